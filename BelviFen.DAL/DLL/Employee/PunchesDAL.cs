using System;
using System.Collections;
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Employee
{
    public class PunchesDAL : DalManager<E.Punches>
    {
        // Whether the employee has a punch at exactly this time.
        public bool punchExists(int empID, DateTime punchTime)
        {
            return NHibernateDaoHelper.GetEntities<long>(
                "select count(*) from Punches p where p.employee.id = :emp and p.punch_time = :time",
                new Hashtable { { "emp", empID }, { "time", punchTime } })[0] > 0;
        }

        // The employee's punches from start to end, both included, by time.
        public IList<E.Punches> GetEmployeePunches(int emp_id, DateTime start, DateTime end)
        {
            return NHibernateDaoHelper.GetEntities<E.Punches>(
                "from Punches p where p.employee.id = :emp and p.punch_time between :start and :end order by p.punch_time",
                new Hashtable { { "emp", emp_id }, { "start", start }, { "end", end } });
        }
    }
}
