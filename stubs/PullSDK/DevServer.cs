// Stand-in for the access-control panel and its pull SDK, which can't be had here.
// It keeps each device table and the parameters of the current panel in memory and answers in the
// formats the device accessors of OBMEVAN.MachinesManager write and read.
using System;
using System.Collections.Generic;
using System.Text;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 当前设备（内存中的门禁控制器）。错误码同PullSDK，文字见PullSDkErrorInfos
    /// </summary>
    public class DevServer : IDeviceServer
    {
        const int BufferTooSmall = -3;   // 需要的缓存不足
        const int BadParam = -11;        // 数据参数错误
        const int NoTable = -100;        // 表结构不存在
        const int BadData = -105;        // 解析数据时，数据错误

        /// <summary>
        /// 设备表及其主键：写入主键相同的记录即替换原记录
        /// </summary>
        static readonly Dictionary<string, string[]> keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "user", new[] { "Pin" } },
            { "userauthorize", new[] { "Pin", "AuthorizeTimezoneId", "AuthorizeDoorId" } },
            { "firstcard", new[] { "Pin", "DoorID", "TimezoneID" } },
            { "holiday", new[] { "Holiday" } },
            { "timezone", new[] { "TimezoneId" } },
            { "inoutfun", new[] { "Index" } },
            { "multimcard", new[] { "Index" } },
            { "templatev10", new[] { "FingerID", "Pin" } },
            { "fvtemplate", new[] { "FingerID", "PIN2" } },
            { "transaction", new[] { "Cardno", "DoorID", "Pin", "EventType", "InOutState", "Time_second", "Verified" } }
        };

        readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> param = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly ObjDevInfo devInfo = new ObjDevInfo();

        public ObjDevInfo DevInfo
        {
            get { return devInfo; }
        }

        public int GetDeviceData(ref byte buffer, int bufferSize, string tableName, string fieldNames, string filter, string options)
        {
            List<Dictionary<string, string>> rows;
            List<KeyValuePair<string, string>[]> conds;
            int ret = Open(tableName, filter, out rows, out conds);
            if (ret < 0)
                return ret;
            List<string> fields = new List<string>();
            if (fieldNames != "*")
                fields.AddRange(fieldNames.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries));
            else
                foreach (Dictionary<string, string> row in rows)
                    foreach (string f in row.Keys)
                        if (!fields.Contains(f))
                            fields.Add(f);
            StringBuilder sb = new StringBuilder(string.Join(",", fields.ToArray()) + "\r\n");
            int count = 0;
            foreach (Dictionary<string, string> row in rows)
            {
                if (!Matches(row, conds))
                    continue;
                string[] values = new string[fields.Count];
                for (int i = 0; i < values.Length; i++)
                    row.TryGetValue(fields[i], out values[i]);
                sb.Append(string.Join(",", values) + "\r\n");
                count++;
            }
            return Answer(ref buffer, bufferSize, sb.ToString(), count);
        }

        public int GetDeviceDataCount(string tableName, string filter, string options)
        {
            List<Dictionary<string, string>> rows;
            List<KeyValuePair<string, string>[]> conds;
            int ret = Open(tableName, filter, out rows, out conds);
            if (ret < 0)
                return ret;
            return rows.FindAll(r => Matches(r, conds)).Count;
        }

        public int SetDeviceData(string tableName, string data, string options)
        {
            List<Dictionary<string, string>> rows;
            List<KeyValuePair<string, string>[]> records;
            int ret = Open(tableName, data, out rows, out records);
            if (ret < 0)
                return ret;
            string[] key = keys[tableName];
            foreach (KeyValuePair<string, string>[] record in records)
            {
                Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (KeyValuePair<string, string> kv in record)
                    row[kv.Key] = kv.Value;
                rows.RemoveAll(r => Array.TrueForAll(key, k => row.ContainsKey(k) && r.ContainsKey(k) && r[k] == row[k]));
                rows.Add(row);
            }
            return 0;
        }

        /// <summary>
        /// 每行一个条件，行内所有Key=Value都相符才删除；空串清空整个表
        /// </summary>
        public int DeleteDeviceData(string tableName, string data, string options)
        {
            List<Dictionary<string, string>> rows;
            List<KeyValuePair<string, string>[]> conds;
            int ret = Open(tableName, data, out rows, out conds);
            if (ret < 0)
                return ret;
            rows.RemoveAll(r => Matches(r, conds));
            return 0;
        }

        /// <summary>
        /// items为逗号分隔的参数名（可带~），回复逗号分隔的Key=Value，未设置的值为空
        /// </summary>
        public int GetDeviceParam(ref byte buffer, int bufferSize, string items)
        {
            List<string> pairs = new List<string>();
            foreach (string item in items.Split(','))
            {
                string value;
                param.TryGetValue(item.TrimStart('~'), out value);
                pairs.Add(item + "=" + value);
            }
            return Answer(ref buffer, bufferSize, string.Join(",", pairs.ToArray()), 0);
        }

        public int SetDeviceParam(string items)
        {
            string[] pairs = items.Split(',');
            foreach (string pair in pairs)
                if (pair.IndexOf('=') <= 0)
                    return BadParam;
            foreach (string pair in pairs)
            {
                int i = pair.IndexOf('=');
                param[pair.Substring(0, i)] = pair.Substring(i + 1);
            }
            return 0;
        }

        /// <summary>
        /// 取表的记录，并把text拆成行（CRLF），每行拆成Tab分隔的Key=Value
        /// </summary>
        int Open(string tableName, string text, out List<Dictionary<string, string>> rows, out List<KeyValuePair<string, string>[]> lines)
        {
            rows = null;
            lines = new List<KeyValuePair<string, string>[]>();
            if (tableName == null || !keys.ContainsKey(tableName))
                return NoTable;
            if (!tables.TryGetValue(tableName, out rows))
                tables[tableName] = rows = new List<Dictionary<string, string>>();
            foreach (string line in (text ?? "").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pairs = line.Split('\t');
                KeyValuePair<string, string>[] parsed = new KeyValuePair<string, string>[pairs.Length];
                for (int i = 0; i < pairs.Length; i++)
                {
                    int eq = pairs[i].IndexOf('=');
                    if (eq <= 0)
                        return BadData;
                    parsed[i] = new KeyValuePair<string, string>(pairs[i].Substring(0, eq), pairs[i].Substring(eq + 1));
                }
                lines.Add(parsed);
            }
            return 0;
        }

        /// <summary>
        /// 没有条件时全部相符；否则任一行的所有Key=Value都相符
        /// </summary>
        static bool Matches(Dictionary<string, string> row, List<KeyValuePair<string, string>[]> conds)
        {
            if (conds.Count == 0)
                return true;
            string value;
            return conds.Exists(line => Array.TrueForAll(line, kv => row.TryGetValue(kv.Key, out value) && value == kv.Value));
        }

        /// <summary>
        /// 以GB2312写入调用方的缓存，其余补0；缓存不足返回-3
        /// </summary>
        static unsafe int Answer(ref byte buffer, int bufferSize, string text, int ret)
        {
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(text);
            if (bytes.Length >= bufferSize)
                return BufferTooSmall;
            fixed (byte* p = &buffer)
            {
                for (int i = 0; i < bufferSize; i++)
                    p[i] = i < bytes.Length ? bytes[i] : (byte)0;
            }
            return ret;
        }
    }
}
