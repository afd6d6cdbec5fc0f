/*
 * Builds one employee whose pin also sets its card number, stores it through the BelviFen DAL and
 * stops with exit code 1 if Create reports failure. Otherwise it reads the employee back by that
 * same card string, then prints every terminal that FindAll returns and exits with 0.
 */
using System;
using BelviFen.DomainModel.Entities;
using Dal = BelviFen.DAL.DLL;

namespace BelviFen.Example
{
    // BelviFen.DAL on the database of its hibernate.cfg.xml (set up by .ci/belvifen-db.sh):
    // creates an employee with a card, finds the employee by that card and lists the terminals.
    class Program
    {
        static int Main()
        {
            Dal.Employee.Employee employees = new Dal.Employee.Employee();
            // Next's upper bound is exclusive, so pin runs from 100000 to 999999 and the card is
            // always "EX" plus six digits, e.g. 482913 gives "EX482913".
            int pin = new Random().Next(100000, 1000000);
            string card = "EX" + pin;
            Employee created = new Employee { emp_pin = pin, emp_cardNumber = card, emp_Name = new EmployeeName { emp_firstname = "Ada", emp_lastname = "Example" } };
            if (!employees.Create(created))
            {
                Console.WriteLine("Could not create the employee.");
                return 1;
            }
            Console.WriteLine("Created employee {0} with card {1}.", created.id, card);

            // A null result from GetEmpByCard counts as no matches, so the loop is skipped and
            // nothing throws.
            foreach (Employee found in employees.GetEmpByCard(card) ?? new Employee[0])
                Console.WriteLine("Card {0} belongs to employee {1}: {2} {3}, pin {4}.", card, found.id,
                    found.emp_Name.emp_firstname, found.emp_Name.emp_lastname, found.emp_pin);

            Console.WriteLine("Terminals:");
            foreach (Terminal terminal in new Dal.Terminal.Terminal().FindAll())
                Console.WriteLine("  {0}  {1}  {2}", terminal.terminal_sn, terminal.terminal_tcpip, terminal.terminal_name);
            return 0;
        }
    }
}
