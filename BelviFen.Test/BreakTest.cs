/*
 * Runs tests against the Setups Break data-access class, reading whatever data the DAL can reach.
 * The max-code test works out the largest id from the full FindAll result and compares it with
 * GetMaxCode. The lookup test expects GetModelByCode(1) to return a row whose id is 1.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;
using System.Linq;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 BreakTest 的测试类，旨在
    ///包含所有 BreakTest 单元测试
    ///</summary>
    [TestClass()]
    public class BreakTest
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
        ///Break 构造函数 的测试
        ///</summary>
        [TestMethod()]
        public void BreakConstructorTest()
        {
            BelviFen.DAL.DLL.Setups.Break target = new BelviFen.DAL.DLL.Setups.Break();
            Assert.Inconclusive("TODO: 实现用来验证目标的代码");
        }

        /// <summary>
        ///GetMaxCode 的测试
        ///</summary>
        [TestMethod()]
        public void GetMaxCodeTest()
        {
            BelviFen.DAL.DLL.Setups.Break target = new BelviFen.DAL.DLL.Setups.Break();
            // Loads every Break row so that the expected maximum is worked out without using
            // GetMaxCode.
            List<BelviFen.DomainModel.Entities.Break> actual_list = target.FindAll().ToList();
            int expected = target.GetMaxCode();
            int actual;
            // An empty table gives 0 here, because Max throws on an empty sequence. With ids 1, 4
            // and 7 the value is 7.
            if (actual_list.Count == 0) actual = 0; else
                actual = actual_list.Select(b => b.id).ToList().Max();
            Assert.AreEqual(actual, expected);

           
        }

        /// <summary>
        ///GetModelByCode 的测试
        ///</summary>
        [TestMethod()]
        public void GetModelByCodeTest()
        {
            BelviFen.DAL.DLL.Setups.Break target = new BelviFen.DAL.DLL.Setups.Break(); 
            int code = 1;
            int expected=1; 
            int actual;

            // A Break row with code 1 has to exist, because an empty list makes the [0] index
            // throw and fail the test before the assertion runs.
            actual =target.GetModelByCode(code)[0].id;
            Assert.AreEqual(expected, actual);

        }
    }
}
