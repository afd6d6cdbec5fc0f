/*
 * Calls PushqueueDAL.Pushcommandreboot for a fixed terminal serial number and expects true. No
 * data is set up first, so the result depends on what the DAL finds for that serial number.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 PushqueueDALTest 的测试类，旨在
    ///包含所有 PushqueueDALTest 单元测试
    ///</summary>
    [TestClass()]
    public class PushqueueDALTest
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
        ///Pushcommandreboot 的测试
        ///</summary>
        [TestMethod()]
        public void PushcommandrebootTest()
        {
            BelviFen.DAL.DLL.system.PushqueueDAL dao = new BelviFen.DAL.DLL.system.PushqueueDAL();
            string sn = "8888";
            bool expected = true;
            // The serial number is the only input, and the boolean result must equal true.
            bool actual = dao.Pushcommandreboot(sn);
            Assert.AreEqual(expected, actual);

            
        }
    }
}
