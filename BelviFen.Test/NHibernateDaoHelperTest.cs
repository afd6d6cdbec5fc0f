/*
 * Tests NHibernateDaoHelper.AddEntity by adding an Employee and then a Terminal built from one
 * random number, expecting true for each; if the first add fails, the second is not tried.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 NHibernateDaoHelperTest 的测试类，旨在
    ///包含所有 NHibernateDaoHelperTest 单元测试
    ///</summary>
    [TestClass()]
    public class NHibernateDaoHelperTest
    {
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，该上下文提供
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
        ///AddEntity 的测试
        ///</summary>
        [TestMethod()]
        public void AddEntityTest()
        {
            Random r = new Random();
            // i is 1 to 9999 and reused for pin, serial and name, e.g. 42 gives pin 42 and serial
            // "42".
            int i = r.Next(1, 10000);
            object enti = new Employee() { emp_Name = new EmployeeName { emp_firstname = "Test" }, emp_pin = i,payclass=new Payclass { id = 1} };
            AddEntityTestHelper(enti);
            
            enti = new Terminal { terminal_sn = i.ToString(),terminal_tcpip="127.0.0.1",terminal_name=i.ToString(), terminal_connecttype=1};
            AddEntityTestHelper(enti);
        }

        /// <summary>
        ///AddEntity 的测试
        ///</summary>
        private void AddEntityTestHelper(object enti)
        {
            // AddEntity takes a plain object, so one helper serves any entity type.
            object helper = enti;
            bool expected = true;
            bool actual;
            actual = NHibernateDaoHelper.AddEntity(helper);
            Assert.AreEqual(expected, actual);
        }
    }
}
