/*
 * Tests the Setups Holiday_Type DAL, which returns HolidayType entities. FindAll has to return at
 * least one row. The max-code and code-lookup tests compare against 0 and null and then report
 * inconclusive. Here the code lookup takes a string, whereas Break's takes an integer.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Setups;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 Holiday_TypeTest 的测试类，旨在
    ///包含所有 Holiday_TypeTest 单元测试
    ///</summary>
    [TestClass()]
    public class Holiday_TypeTest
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
        ///Holiday_Type 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void Holiday_TypeConstructorTest()
        {
            Holiday_Type target = new Holiday_Type();
            Assert.Inconclusive("TODO: 实现用来验证目标的代码");
        }

        /// <summary>
        /// AreEqual(true, ...) behaves like IsTrue, so the test fails on an empty HolidayType
        /// table.
        /// </summary>
        [TestMethod()]
        public void FindAllTest()
        {
            Holiday_Type target = new Holiday_Type();

            IList<HolidayType> actual;
            actual = target.FindAll();
            Assert.AreEqual(true,actual.Count>0);
        }
        /// <summary>
        ///GetMaxCode 的测试
        ///</summary>
        [TestMethod()]
        public void GetMaxCodeTest()
        {
            Holiday_Type target = new Holiday_Type();
            int expected = 0;
            int actual;
            actual = target.GetMaxCode();
            // Expecting 0 passes only for an empty table or one whose highest code is 0. Any other
            // value fails the comparison before Assert.Inconclusive runs.
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }

        /// <summary>
        ///GetModelByCode 的测试
        ///</summary>
        [TestMethod()]
        public void GetModelByCodeTest()
        {
            Holiday_Type target = new Holiday_Type(); 
            string code = string.Empty;

            IList<HolidayType> expected = null;
            IList<HolidayType> actual;
            actual = target.GetModelByCode(code);
            // An empty code string is passed and a null list is expected. AreEqual compares with
            // Equals, so an empty but non-null list also fails.
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }
    }
}
