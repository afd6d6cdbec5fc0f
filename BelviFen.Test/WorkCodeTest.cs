/*
 * Tests the Setups WorkCode DAL in two ways. GetMaxCode is checked against the largest id from
 * FindAll. IsExist is checked against one fixed long code that must already be stored.
 */
using BelviFen.DAL.DLL.Setups;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;
using System.Linq;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 WorkCodeTest 的测试类，旨在
    ///包含所有 WorkCodeTest 单元测试
    ///</summary>
    [TestClass()]
    public class WorkCodeTest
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
        ///GetMaxCode 的测试
        ///</summary>
        [TestMethod()]
        public void GetMaxCodeTest()
        {
            WorkCode target = new WorkCode();
            int expected = 0;
            List<Workcode> actual_list = target.FindAll().ToList();


            // An empty table is handled by leaving expected at 0 rather than calling Max, which
            // throws on an empty sequence. With ids 3, 9 and 5, expected becomes 9.
            if (actual_list.Count > 0)
                expected = actual_list.Select(w => w.id).ToList().Max();
            int actual;
            actual = target.GetMaxCode();
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///IsExist 的测试
        ///</summary>
        [TestMethod()]
        public void IsExistTest()
        {
            WorkCode target = new WorkCode();
            // IsExist takes a long, and this literal has to match a stored work code for the
            // expected true to hold.
            long code =6486918477568272384; 
            bool expected = true;
            bool actual;
            actual = target.IsExist(code);
            Assert.AreEqual(expected, actual);
        }
    }
}
