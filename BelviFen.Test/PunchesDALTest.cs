/*
 * Tests the employee PunchesDAL against live data. One test reads the newest stored punch and
 * checks that punchExists finds it again. The other writes a punch stamped with the current time
 * and then reads back today's punches for that employee. The second test adds a row through Create
 * each time it runs and does not delete it.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Employee;
using System.Linq;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 PunchesDALTest 的测试类，旨在
    ///包含所有 PunchesDALTest 单元测试
    ///</summary>
    [TestClass()]
    public class PunchesDALTest
    {


        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }


        /// <summary>
        ///punchExists 的测试
        ///</summary>
        [TestMethod()]
        public void punchExistsTest()
        {
            BelviFen.DAL.DLL.Employee.PunchesDAL target = new PunchesDAL();
            // LastOrDefault returns null on an empty punch table, and the next line then throws
            // NullReferenceException. This test therefore needs at least one stored punch.
            Punches ch = target.FindAll().LastOrDefault();
            int employeeID = ch.employee.id; 
            DateTime punchTime = ch.punch_time; 
            bool expected = true;
            bool actual;
            // The employee ID and the exact punch_time come from a stored row, so a match is
            // expected.
            actual = target.punchExists(employeeID, punchTime);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///GetEmployeePunches 的测试
        ///</summary>
        [TestMethod()]
        public void GetEmployeePunchesTest()
        {
            DateTime DateToday = System.DateTime.Now;
            BelviFen.DAL.DLL.Employee.PunchesDAL target = new PunchesDAL();
            BelviFen.DAL.DLL.Employee.Employee emp =new BelviFen.DAL.DLL.Employee.Employee();
           // The last employee from FindAll owns the inserted punch. An empty employee table makes
           // mpee null, and reading its id then throws.
           BelviFen.DomainModel.Entities.Employee mpee  = emp.FindAll().LastOrDefault();
           int employeeID = mpee.id;
            DateTime start = DateToday.Date;
            // The end is one second before the next midnight. For example, a run at 14:30 gives
            // the range 00:00:00 to 23:59:59 of the same day, which contains DateToday.
            DateTime end = start.AddDays(1).AddSeconds(-1);

            //预添加假考勤记录
            target.Create(new Punches
            {
                employee = mpee,
                punch_type = "0",
                punch_time = DateToday
            });
            // The punch just created lies inside start..end, so at least one row is expected.
            var punsheslist = target.GetEmployeePunches(employeeID, start, end);
            Assert.AreEqual(true, punsheslist.Count > 0);
        }

        
    }
}
