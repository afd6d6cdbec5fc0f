/*
 * Tests the Setups HolidayDetails DAL in three ways: construction, lookup of holidays for one
 * month of a year, and lookup for a whole year. The whole-year test passes only if the configured
 * database holds at least one holiday in the hard-coded year.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 HolidayDetailsTest 的测试类，旨在
    ///包含所有 HolidayDetailsTest 单元测试
    ///</summary>
    [TestClass()]
    public class HolidayDetailsTest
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
        ///HolidayDetails 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void HolidayDetailsConstructorTest()
        {
            BelviFen.DAL.DLL.Setups.HolidayDetails target = new BelviFen.DAL.DLL.Setups.HolidayDetails();
           // In C#, a constructor that returns normally always yields a non-null reference. This
           // assertion therefore passes whenever construction does not throw.
           Assert.IsNotNull(target);
        }

        /// <summary>
        ///GetHolidayBy 的测试
        ///</summary>
        [TestMethod()]
        public void GetHolidayByTest()
        {
            BelviFen.DAL.DLL.Setups.HolidayDetails target = new BelviFen.DAL.DLL.Setups.HolidayDetails(); 
            int year = 2014; 
            int month = 1; 
            IList<BelviFen.DomainModel.Entities.HolidayDetails> actual;
            actual = target.GetHolidayBy(year, month);
            // The month-1 result only has to be non-null. After that check the test reports
            // inconclusive.
            Assert.IsNotNull(actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///GetHolidays 的测试
        ///</summary>
        [TestMethod()]
        public void GetHolidaysTest()
        {
            BelviFen.DAL.DLL.Setups.HolidayDetails target = new BelviFen.DAL.DLL.Setups.HolidayDetails();
            int year = 2014;

            var actual = target.GetHolidays(year);
            // Count != 0 requires at least one holiday row in that year. A null return would throw
            // here and fail the test.
            Assert.IsTrue(actual.Count != 0);
        }
    }
}
