/*
 * Looks up employees by card number through the Employee DAL. It passes only if at least one row
 * matches the hard-coded card number, so that card has to exist in the configured database.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Employee;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 EmployeeTest 的测试类，旨在
    ///包含所有 EmployeeTest 单元测试
    ///</summary>
    [TestClass()]
    public class EmployeeTest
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
        ///GetEmpByCard 的测试
        ///</summary>
        [TestMethod()]
        public void GetEmpByCardTest()
        {
            BelviFen.DAL.DLL.Employee.Employee target = new BelviFen.DAL.DLL.Employee.Employee(); 
            string cardno = "123456"; 
            IList<BelviFen.DomainModel.Entities.Employee> actual;
            actual = target.GetEmpByCard(cardno);
            // Only the count is checked, not which employee came back. A null return would throw
            // on Count and fail the test before the assertion.
            Assert.IsTrue(actual.Count >0);
        }
    }
}
