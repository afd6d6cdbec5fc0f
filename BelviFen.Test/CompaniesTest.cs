/*
 * Checks that Companies.GetMaxCode matches the largest id, found by loading every company through
 * FindAll and taking the maximum in memory.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DomainModel.Entities;
using System.Linq;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 CompaniesTest 的测试类，旨在
    ///包含所有 CompaniesTest 单元测试
    ///</summary>
    [TestClass()]
    public class CompaniesTest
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
        /// GetMaxCode 的测试
        ///</summary>
        [TestMethod()]
        public void GetMaxCodeTest()
        {
            Companies target = new Companies(); 
            int expected = 0;
            // Max throws InvalidOperationException on an empty sequence, so this test needs at
            // least one company row. With ids 2, 5 and 3 the expected value is 5.
            expected = target.FindAll().ToList().Select(q => q.id).ToList().Max();
            int actual;
            actual = target.GetMaxCode();
            Assert.AreEqual(expected, actual);
           
        }
    }
}
