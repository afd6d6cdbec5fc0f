using System;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.system
{
    // The commands waiting for the terminals, each for the terminal with one serial number.
    public class PushqueueDAL : DalManager<E.Pushqueue>
    {
        private const string Command_REBOOT = "REBOOT";
        private const string Command_UPDATE_USERINFO = "UPDATE USER";

        // Queues a reboot for the terminal with serial number sn; false when there is no such terminal.
        public bool Pushcommandreboot(string sn)
        {
            if (new Terminal.Terminal().GetTerminalsBySN(sn) == null)
                return false;
            return Create(NewCommand(sn, Command_REBOOT));
        }

        internal static E.Pushqueue NewCommand(string sn, string content)
        {
            return new E.Pushqueue { pushqueue_sn = sn, pushqueue_content = content, pushqueue_time = DateTime.Now };
        }

        // The command that adds or updates the employee on a terminal, its fields tab-separated.
        internal static string UserInfoCommand(E.Employee employee)
        {
            E.EmployeeName name = employee.emp_Name ?? new E.EmployeeName();
            return string.Format("{0} PIN={1}\tName={2} {3}\tCard={4}", Command_UPDATE_USERINFO,
                employee.emp_pin, name.emp_firstname, name.emp_lastname, employee.emp_cardNumber);
        }
    }
}
