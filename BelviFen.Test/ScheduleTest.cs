/*
 * Checks that Setups.Schedule.GetScheduleByID, asked for id 1, returns a list whose first item has
 * id 1.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 ScheduleTest 的测试类，旨在
    ///包含所有 ScheduleTest 单元测试
    ///</summary>
    [TestClass()]
    public class ScheduleTest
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
        ///GetScheduleByID 的测试
        ///</summary>
        [TestMethod()]
        public void GetScheduleByIDTest()
        {
            BelviFen.DAL.DLL.Setups.Schedule target1 = new BelviFen.DAL.DLL.Setups.Schedule();
            int id = 1;
            System.Collections.Generic.IList<BelviFen.DomainModel.Entities.Schedule> actual;
            actual = target1.GetScheduleByID(id);
            // An empty or null list makes this line throw, so the test errors out rather than
            // failing the assertion.
            Assert.AreEqual(1, actual[0].id);
        }
    }
}
