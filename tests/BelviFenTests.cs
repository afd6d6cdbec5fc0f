/*
 * Tests BelviFen.DAL against a live shared database: an employee created with needpush is queued
 * for the terminals, a reboot is queued for one terminal only, punches outside a time range are
 * left out, and a daily detail comes back with its employee loaded. Other runs may write to the
 * same tables, so tests either note the last push-queue id first and look only above it, or use a
 * random pin or day that no other row is likely to have. Punch and LastId are small helpers shared
 * by the tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DomainModel.Entities;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DAL = BelviFen.DAL.DLL;

namespace OBMEVAN.Tests
{
    /// <summary>
    /// BelviFen.DAL on the database of .ci/belvifen-db.sh, where what 006 does not check. 006's
    /// tests may run at the same time, so each test looks only at the rows it made.
    /// </summary>
    [TestClass]
    public class BelviFenTests
    {
        [TestMethod]
        public void CreateWithNeedpushQueuesTheEmployeeForTheTerminals()
        {
            DAL.DalManager<Pushqueue> queue = new DAL.DalManager<Pushqueue>();
            // Taken before the create, so that any queue row with a higher id came from this test
            // or a parallel one. The content filter below narrows it further.
            int before = LastId(queue);
            // Random.Next excludes the upper bound, so the pin is always six digits (100000 to
            // 999999). The card number is built from it so that it is unique too.
            int pin = new Random().Next(100000, 1000000);
            Employee employee = new Employee { emp_pin = pin, emp_cardNumber = "C" + pin, emp_Name = new EmployeeName { emp_firstname = "Push" } };

            Assert.IsTrue(new DAL.Employee.Employee().Create(employee, true));

            // The tab after the pin ends the field, so a longer pin that starts with these digits
            // does not match.
            var pushed = queue.FindAll().Where(q => q.id > before && q.pushqueue_content.Contains("PIN=" + pin + "\t")).ToList();
            Assert.IsTrue(pushed.Any(q => q.pushqueue_sn == "BF0002"));
            // No terminal may get the same employee twice: if BF0002 had two rows, Count would be
            // one more than the distinct count.
            Assert.AreEqual(pushed.Count, pushed.Select(q => q.pushqueue_sn).Distinct().Count());
        }

        [TestMethod]
        public void PushcommandrebootQueuesForThatTerminalOnly()
        {
            DAL.DalManager<Pushqueue> queue = new DAL.DalManager<Pushqueue>();
            DAL.system.PushqueueDAL dal = new DAL.system.PushqueueDAL();
            int before = LastId(queue);

            Assert.IsTrue(dal.Pushcommandreboot("BF0002"));
            // An unknown terminal gives false rather than queuing a command for it.
            Assert.IsFalse(dal.Pushcommandreboot("no such terminal"));

            var reboots = queue.FindAll().Where(q => q.id > before && q.pushqueue_content == "REBOOT").ToList();
            Assert.AreEqual(1, reboots.Count(q => q.pushqueue_sn == "BF0002"));
            // The reboot must not spread to another terminal or be queued for the unknown one.
            Assert.IsFalse(reboots.Any(q => q.pushqueue_sn == "BF0003" || q.pushqueue_sn == "no such terminal"));
        }

        [TestMethod]
        public void GetEmployeePunchesLeavesOutPunchesOutsideTheRange()
        {
            DAL.Employee.PunchesDAL dal = new DAL.Employee.PunchesDAL();
            // Takes the first employee whose card is 123456, so that row must already exist in the
            // database.
            Employee employee = new DAL.Employee.Employee().GetEmpByCard("123456")[0];
            // A random noon within 365 days of a fixed start. The window searched is noon ± 1
            // hour, so with noon at 12:00 it runs from 11:00 to 13:00, and the punches a day
            // before and after fall outside it.
            DateTime noon = new DateTime(2000, 1, 1).AddDays(new Random().Next(365)).AddHours(12);
            Punches inside = Punch(employee, noon), early = Punch(employee, noon.AddDays(-1)), late = Punch(employee, noon.AddDays(1));
            foreach (Punches punch in new[] { inside, early, late })
                Assert.IsTrue(dal.Create(punch));

            var found = dal.GetEmployeePunches(employee.id, noon.AddHours(-1), noon.AddHours(1)).Select(p => p.id).ToList();
            CollectionAssert.Contains(found, inside.id);
            CollectionAssert.DoesNotContain(found, early.id);
            CollectionAssert.DoesNotContain(found, late.id);
        }

        [TestMethod]
        public void GetEmployeesDailyDetailGivesTheLinkedEmployeeToRead()
        {
            int pin = new Random().Next(100000, 1000000);
            Employee employee = new Employee { emp_pin = pin, emp_cardNumber = "D" + pin, emp_Name = new EmployeeName { emp_firstname = "Detail" + pin } };
            // The second argument is false here, so this create should not add to the push queue.
            Assert.IsTrue(new DAL.Employee.Employee().Create(employee, false));
            DateTime day = new DateTime(2001, 1, 1);
            Assert.IsTrue(new DAL.DalManager<DayDetails>().Create(new DayDetails { employee = employee, att_date = day }));

            // Single fails if the day range gives no detail or more than one for this employee.
            // The name check then shows that the employee was read in full, not just linked by id.
            DayDetails detail = new DAL.Attendance.DailyDetail().GetEmployeesDailyDetail(new List<Employee> { employee }, day, day).Single();
            Assert.AreEqual("Detail" + pin, detail.employee.emp_Name.emp_firstname);
        }

        static Punches Punch(Employee employee, DateTime time)
        {
            return new Punches { employee = employee, punch_time = time, punch_type = "0" };
        }

        static int LastId(DAL.DalManager<Pushqueue> queue)
        {
            // An empty queue gives 0, so that every later row has a higher id.
            Pushqueue last = queue.FindAll().LastOrDefault();
            return last == null ? 0 : last.id;
        }
    }
}
