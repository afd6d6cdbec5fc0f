/*
 * Buffers timestamped log lines in a static StringBuilder and appends them, UTF-8 encoded, to an
 * hourly file under a Logs folder beside the executable. LogFile works out the current path on
 * demand. WriteLog flushes the buffer through it once the buffer passes 1000 characters or the
 * caller asks for a save.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
namespace OBMEVAN.ConfigManager
{
    public class SysLogServer
    {
        static string m_logFile = string.Empty;
        static DateTime m_lastDate = DateTime.Now;
        static StringBuilder sb = new StringBuilder();

        protected static string LogFile
        {
            get
            {
                // The path is rebuilt only when the hour differs from the last one used or no path
                // exists yet; the first access always builds it because m_logFile starts empty.
                if (DateTime.Now.Hour != m_lastDate.Hour || string.IsNullOrEmpty(m_logFile))
                {
                    m_lastDate = DateTime.Now;
                    DirectoryInfo dirInfo = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\Logs");
                    if (!dirInfo.Exists)
                    {
                        dirInfo.Create();
                    }
                    dirInfo = new DirectoryInfo(dirInfo.FullName + "\\" + m_lastDate.Day.ToString(""));
                    if (!dirInfo.Exists)
                    {
                        dirInfo.Create();
                    }
                    // The hour is zero-padded to two digits, so 9 o'clock writes to ex09.txt.
                    m_logFile = dirInfo.FullName + "\\ex" + m_lastDate.Hour.ToString("00") + ".txt";

                    // Folders are named by day of month only, so a file at this path last written
                    // before the current hour is deleted rather than appended to.
                    if (File.Exists(m_logFile) && File.GetLastWriteTime(m_logFile) < new DateTime(m_lastDate.Year, m_lastDate.Month, m_lastDate.Day, m_lastDate.Hour, 0, 0))
                    {
                        File.Delete(m_logFile);
                    }
                }
                return m_logFile;
            }
        }

        #region 输出日志
        public static void WriteLog(string msg)
        {
            WriteLog(msg, false);
        }
        /// <summary>
        /// 输出日志
        /// </summary>
        public static void WriteLog(string msg,bool issave)
        {
            sb.Append(DateTime.Now.ToString()+" "+msg + "\r\n");
            // Without issave, lines reach disk only once the buffer exceeds 1000 characters, so a
            // short message may stay in memory until later calls fill the buffer.
            if (sb.Length > 1000 || issave)
            {
                try
                {
                    string fileURL = LogFile;
                    FileInfo fileInfo = new FileInfo(fileURL);
                    StreamWriter sw = new StreamWriter(fileInfo.FullName, true, System.Text.Encoding.UTF8);
                    sw.Write(sb.ToString());
                    sw.Flush();
                    sw.Close();
                    sw = null;
                    // The buffer is replaced only after a successful write; if opening or writing
                    // the file throws, the catch ignores it and the text stays buffered for the
                    // next flush.
                    sb = new StringBuilder();
                }
                catch { }
            }
        }


        #endregion
    }
}
