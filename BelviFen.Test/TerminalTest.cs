/*
 * Tests the Terminal DAL by checking its lookups against FindAll. The count test compares
 * GetTerminalCount with the size of the full list. The serial-number test takes the last terminal
 * listed and expects the first result of GetTerminalsBySN to have the same id.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Terminal;
using BelviFen.DomainModel.Entities;
using System.Linq;

namespace BelviFen.Test
{
    /// <summary>
    ///这是 TerminalTest 的测试类，旨在
    ///包含所有 TerminalTest 单元测试
    ///</summary>
    [TestClass()]
    public class TerminalTest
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
        /// GetTerminalCount 的测试
        ///</summary>
        [TestMethod()]
        public void GetTerminalCountTest()
        {
            BelviFen.DAL.DLL.Terminal.Terminal target = new BelviFen.DAL.DLL.Terminal.Terminal(); 
             int Terminal_count = 0; // 初始为 0
            int actual;

            actual = target.GetTerminalCount();
            // The list is read after GetTerminalCount runs, so a terminal added or removed between
            // the two calls would make the values differ.
            Terminal_count = target.FindAll().Count;
            Assert.AreEqual(Terminal_count, actual);
            
        }

        /// <summary>
        ///GetTerminalsBySN 的测试
        ///</summary>
        [TestMethod()]
        public void GetTerminalsBySNTest()
        {
            BelviFen.DAL.DLL.Terminal.Terminal target = new BelviFen.DAL.DLL.Terminal.Terminal();
            string sn = string.Empty;
            BelviFen.DomainModel.Entities.Terminal ter = null;
            //取表Terminal中最后一行 记录的终端序列号  
            ter = target.FindAll().LastOrDefault();

            BelviFen.DomainModel.Entities.Terminal actual;
            // On an empty table LastOrDefault gives null, and reading terminal_sn then throws. If
            // several terminals share that serial number, FirstOrDefault may return a different
            // one and the id comparison fails.
            actual = target.GetTerminalsBySN(ter.terminal_sn).FirstOrDefault();
            Assert.AreEqual(ter.id, actual.id);
           
        }
    }
}
