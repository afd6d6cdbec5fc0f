/*
 * Tests ConfigManager's settings file, its text lookups with built-in fallbacks, the permission
 * check on the logged-in user, and the hourly log files. The two XML files are written once before
 * any test in the assembly and are shared, so a test that saves or writes back a text leaves it
 * there for the tests that follow. The tests that change static login state put it back in a
 * finally block.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using OBMEVAN.ConfigManager;
using OBMEVAN.Data.Model;

namespace OBMEVAN.Tests
{
    /// <summary>
    /// ConfigManager reads and writes its files beside the executable, which under the test runner
    /// is the test host's folder; the files are put there for the run and removed after it.
    /// </summary>
    [TestClass]
    public class ConfigManagerTests
    {
        static readonly string ExeDir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        /// <summary>
        /// Only these two files are deleted at cleanup. The Logs folder is removed separately.
        /// </summary>
        static readonly string[] Created = { "AppSite.Xml", "Language.xml" };

        /// <summary>
        /// AssemblyInitialize runs once for the whole test assembly, before the DataLayer and
        /// BelviFen tests as well as these ones.
        /// </summary>
        [AssemblyInitialize]
        public static void PutFiles(TestContext context)
        {
            // The mixed-case value of data checks that the data type is parsed without regard to
            // case.
            File.WriteAllText(Path.Combine(ExeDir, "AppSite.Xml"),
                "<root><add name=\"systemName\" value=\"X\"/><add name=\"data\" value=\"sqlSERVER\"/></root>");
            // Each section holds just one entry, so the other keys the tests ask for have to fall
            // back to the built-in texts.
            File.WriteAllText(Path.Combine(ExeDir, "Language.xml"),
                "<root><ShowMsgInfos><add name=\"SIsSuccess\" value=\"OK\"/></ShowMsgInfos>" +
                "<PullSDKError><add name=\"-1\" value=\"send failed\"/></PullSDKError></root>");
        }

        [AssemblyCleanup]
        public static void RemoveFiles()
        {
            foreach (string name in Created)
                File.Delete(Path.Combine(ExeDir, name));
            // WriteLog creates the Logs folder, and the recursive delete also removes its day
            // subfolders.
            if (Directory.Exists(Path.Combine(ExeDir, "Logs")))
                Directory.Delete(Path.Combine(ExeDir, "Logs"), true);
        }

        [TestMethod]
        public void AppSiteReadsSetsAndSavesKeys()
        {
            AppSite site = new AppSite();
            // Asked in upper case, so names must be matched without regard to case.
            Assert.AreEqual("X", site.GetNodeValueByName("SYSTEMNAME"));
            Assert.AreEqual(DataType.SqlServer, site.DataType);

            site.SetNodeValue("systemName", "Y");
            site.SetNodeValue("newKey", "Z");
            site.DataType = DataType.Access;
            // Save writes the changed key, the new key and the data type back to AppSite.Xml, and
            // the second instance below reads them from there.
            site.Save();

            AppSite reread = new AppSite();
            // Constructing an AppSite is expected to make that new object the Instance.
            Assert.AreSame(reread, AppSite.Instance);
            Assert.AreEqual("Y", reread.GetNodeValueByName("systemName"));
            Assert.AreEqual("Z", reread.GetNodeValueByName("newKey"));
            Assert.AreEqual(DataType.Access, reread.DataType);
            // A key that is not in the file gives an empty string, not null.
            Assert.AreEqual("", reread.GetNodeValueByName("missing"));
        }

        [TestMethod]
        public void TextsComeFromTheLanguageFileElseTheDefaultWhichIsWrittenBack()
        {
            // A value in the file wins over any built-in one.
            Assert.AreEqual("OK", ShowMsgInfos.GetInfo("SIsSuccess", "?"));
            // When a built-in text exists and the file lacks the key, the built-in text is given
            // and the second argument is not used.
            Assert.AreEqual("失败", ShowMsgInfos.GetInfo("SIsFail", "?"));
            // With neither a file entry nor a built-in text, the given default is returned.
            Assert.AreEqual("new text", ShowMsgInfos.GetInfo("SNotBuiltIn", "new text"));
            Assert.AreEqual("send failed", PullSDkErrorInfos.GetInfo(-1));
            Assert.AreEqual("命令超时", PullSDkErrorInfos.GetInfo(-2));
            // An error code with no text in the file or among the built-ins gets the generic
            // unknown-error text.
            Assert.AreEqual("未知错误", PullSDkErrorInfos.GetInfo(12345));

            // Reloading the file shows that each fallback used above was added to Language.xml,
            // while the entry that was already there is kept.
            XmlDocument file = new XmlDocument();
            file.Load(Path.Combine(ExeDir, "Language.xml"));
            Assert.AreEqual("失败", file.SelectSingleNode("/root/ShowMsgInfos/add[@name='SIsFail']/@value").Value);
            Assert.AreEqual("new text", file.SelectSingleNode("/root/ShowMsgInfos/add[@name='SNotBuiltIn']/@value").Value);
            Assert.AreEqual("OK", file.SelectSingleNode("/root/ShowMsgInfos/add[@name='SIsSuccess']/@value").Value);
            Assert.AreEqual("命令超时", file.SelectSingleNode("/root/PullSDKError/add[@name='-2']/@value").Value);
        }

        [TestMethod]
        public void PermissionIsNoneBeforeLoginThenAdminFullEmptyFullElseTheAreasDigit()
        {
            // SysInfos is static, so the finally block resets the login and permission string even
            // when an assert fails. This keeps the state from reaching other tests.
            try
            {
                // No user has logged in yet, and no permission string is set.
                Assert.AreEqual(0, SysInfos.GetPermission(SysInfos.Device));

                SysInfos.SysUserInfo = new AuthUser { username = "admin" };
                SysInfos.UserPermission = "0000000";
                // For the admin user the permission string is ignored. All zeros still gives full
                // rights (3).
                Assert.AreEqual(3, SysInfos.GetPermission(SysInfos.Device));

                SysInfos.SysUserInfo = new AuthUser { username = "clerk" };
                SysInfos.UserPermission = "";
                // An empty permission string also gives full rights to a non-admin user.
                Assert.AreEqual(3, SysInfos.GetPermission(SysInfos.Device));

                // Each area reads its own digit of the string. Here Personnel reads 1, Device 2
                // and AccessLevel 0.
                SysInfos.UserPermission = "1200000";
                Assert.AreEqual(1, SysInfos.GetPermission(SysInfos.Personnel));
                Assert.AreEqual(2, SysInfos.GetPermission(SysInfos.Device));
                Assert.AreEqual(0, SysInfos.GetPermission(SysInfos.AccessLevel));
                // Device's 2 is enough for control, and Personnel's 1 allows showing only.
                Assert.IsTrue(SysInfos.IsOwerControlPermission(SysInfos.Device));
                Assert.IsFalse(SysInfos.IsOwerControlPermission(SysInfos.Personnel));
                Assert.IsTrue(SysInfos.IsOwerShowPermission(SysInfos.Personnel));
                // An area name that is not known gives no permission.
                Assert.AreEqual(0, SysInfos.GetPermission("unknown"));
            }
            finally
            {
                SysInfos.SysUserInfo = null;
                SysInfos.UserPermission = null;
            }
        }

        [TestMethod]
        public void WriteLogWithSaveWritesTheLineIntoTheHourFile()
        {
            // The GUID makes the line unique, so an earlier run's log cannot satisfy the check.
            string line = "log line " + Guid.NewGuid();
            SysLogServer.WriteLog(line, true);
            DateTime now = DateTime.Now;
            bool found = false;
            // The previous hour is checked too, because the hour may roll over between WriteLog
            // and DateTime.Now. For example, a write at 9:59:59 goes to ex09.txt, while the clock
            // may already read 10:00.
            foreach (DateTime at in new[] { now, now.AddHours(-1) })
            {
                // Path is Logs/<day of month>/ex<two-digit hour>.txt. At 9 o'clock on the 5th that
                // is Logs/5/ex09.txt.
                string file = Path.Combine(ExeDir, "Logs", at.Day.ToString(), "ex" + at.Hour.ToString("00") + ".txt");
                // The line is expected after a space and ended with CRLF, which rules out a match
                // on part of another line.
                found |= File.Exists(file) && File.ReadAllText(file).Contains(" " + line + "\r\n");
            }
            Assert.IsTrue(found);
        }
    }
}
