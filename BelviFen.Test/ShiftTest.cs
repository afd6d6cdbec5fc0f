/*
 * Calls Shift.GetShiftByID for shift id 1, compares the returned list with null, and then reports
 * inconclusive.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Setups;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 ShiftTest 的测试类，旨在
    ///包含所有 ShiftTest 单元测试
    ///</summary>
    [TestClass()]
    public class ShiftTest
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
        /// GetShiftByID 的测试
        ///</summary>
        [TestMethod()]
        public void GetShiftByIDTest()
        {
            BelviFen.DAL.DLL.Setups.Shift target = new BelviFen.DAL.DLL.Setups.Shift(); 
            int sid = 1; 

            IList<BelviFen.DomainModel.Entities.Shift> expected = null;
            IList<BelviFen.DomainModel.Entities.Shift> actual;
            actual = target.GetShiftByID(sid);
            // AreEqual(null, actual) passes only when the method returns null. A non-null list,
            // even an empty one, fails here before Assert.Inconclusive is reached.
            Assert.AreEqual(expected, actual);
            Assert.Inconclusive("验证此测试方法的正确性。");
        }
    }

}
