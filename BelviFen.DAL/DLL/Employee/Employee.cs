using System.Collections.Generic;
using BelviFen.DAL.DLL.system;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Employee
{
    public class Employee : DalManager<E.Employee>
    {
        // Saves the employee. With needpush, the same transaction also queues the employee's
        // record for every terminal, so the terminals learn of the new employee.
        public bool Create(E.Employee employee, bool needpush = false)
        {
            if (employee == null)
                return false;
            if (!needpush)
                return base.Create(employee);
            return NHibernateDaoHelper.Execute(session =>
            {
                session.Save(employee);
                foreach (string sn in session.CreateQuery("select t.terminal_sn from Terminal t").List<string>())
                    session.Save(PushqueueDAL.NewCommand(sn, PushqueueDAL.UserInfoCommand(employee)));
            });
        }

        public IList<E.Employee> GetEmpByCard(string card)
        {
            return FindByKey("from Employee e where e.emp_cardNumber = :card order by e.id", "card", card);
        }
    }
}
