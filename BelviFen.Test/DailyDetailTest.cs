/*
 * Tests the attendance DailyDetail data-access class using degenerate arguments: empty strings,
 * null lists and default DateTime values. Each test compares the return value with a fixed
 * expectation of null, 0 or false and then calls Assert.Inconclusive. A passing comparison
 * therefore still reports the test as inconclusive, while a failing one reports a failure. No test
 * creates data first, so each outcome rests on how the method handles these inputs.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Attendance;
using BelviFen.DomainModel.Entities;
using System.Data;
using System.Collections.Generic;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 DailyDetailTest 的测试类，旨在
    ///要包含所有 DailyDetailTest 单元测试
    ///</summary>
    [TestClass()]
    public class DailyDetailTest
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
        ///GetEmployeeDailyDetails 的测试
        ///</summary>
        [TestMethod()]
        public void GetEmployeeDailyDetailsTest()
        {
            DailyDetail target = new DailyDetail();
            string strEmpID = string.Empty; 
            object IDs = null; 
            DataTable expected = null;
            DataTable actual;
            // Passes an empty employee ID string and a null IDs object, and expects a null
            // DataTable back.
            actual = target.GetEmployeeDailyDetails(strEmpID, IDs);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///GetEmployeesDailyDetail 的测试
        ///</summary>
        [TestMethod()]
        public void GetEmployeesDailyDetailTest()
        {
            DailyDetail target = new DailyDetail(); 
            List<Employee> employees = null; 
            // A parameterless DateTime is DateTime.MinValue (midnight of the first day of year 1).
            // Start and end are therefore equal and describe a zero-length range.
            System.DateTime start= new System.DateTime(); 
            System.DateTime end= new System.DateTime();
            IList<DayDetails> expected = null; 
            IList<DayDetails> actual;
            // The null employee list goes straight to the method, and a null result list is
            // expected. An exception thrown by the method fails the test instead.
            actual = target.GetEmployeesDailyDetail(employees, start, end);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///GetEmployeesDailySummary 的测试
        ///</summary>
        [TestMethod()]
        public void GetEmployeesDailySummaryTest()
        {
            DailyDetail target = new DailyDetail();
            List<Employee> employees = null;
            System.DateTime start= new System.DateTime();
            System.DateTime end= new System.DateTime();

            IList<DaySummary> expected = null; 
            IList<DaySummary> actual;
            // Uses the same inputs as the detail test above, this time against the summary method,
            // and again expects a null list.
            actual = target.GetEmployeesDailySummary(employees, start, end);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///DailyDetail 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void DailyDetailConstructorTest()
        {
            DailyDetail target = new DailyDetail();
            Assert.Inconclusive("TODO: 实现用来验证目标的代码");
        }

        /// <summary>
        ///DeleteEmployeesDailyDetail 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteEmployeesDailyDetailTest()
        {
            DailyDetail target = new DailyDetail();
            string IDs = string.Empty;
            System.DateTime start = new System.DateTime();
            System.DateTime end = new System.DateTime();
            int expected = 0;
            int actual;
            // With no IDs and the MinValue range, the expected count of affected rows is 0.
            actual = target.DeleteEmployeesDailyDetail(IDs, start, end);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///DeleteEmployeesDailySummary 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteEmployeesDailySummaryTest()
        {
            DailyDetail target = new DailyDetail(); 
            string IDs = string.Empty; 
            System.DateTime start= new System.DateTime();
            System.DateTime end= new System.DateTime(); 
            int expected = 0; 
            int actual;
            // Repeats the detail deletion against the summary method, also expecting 0 rows.
            actual = target.DeleteEmployeesDailySummary(IDs, start, end);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///AddBatchEntities 的测试
        ///</summary>
        [TestMethod()]
        public void AddBatchEntitiesTest()
        {
            DailyDetail target = new DailyDetail(); 
            List<object> objs = null; 
            bool expected = false;
            bool actual;
            // A null object list is expected to give false rather than throw.
            actual = target.AddBatchEntities(objs);
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }
    
    }

    
}
