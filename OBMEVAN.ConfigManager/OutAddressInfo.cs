/*
 * Maps auxiliary-output ids to display names. The map is filled once with built-in defaults, which
 * are then replaced by any values found under the "OutAddress" XML node through initLang. Ids with
 * no value there get their default written back, and the file is saved. GetDic and GetInfo both
 * call Load first, so callers need no setup step. An unknown id yields the text ShowMsgInfos
 * returns for "SUnknownError".
 */
using System.Collections.Generic;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    public class OutAddressInfo
    {
        private static Dictionary<int, string> m_dic = new Dictionary<int, string>();

        public static void Load()
        {
            // A non-empty map means Load already ran, so later calls return at once; if the XML
            // root is missing, the defaults stay as loaded.
            if (m_dic.Count == 0)
            {
                m_dic.Add(-1, "无");
                m_dic.Add(1, "辅助输出1");
                m_dic.Add(2, "辅助输出2");
                m_dic.Add(3, "辅助输出3");
                m_dic.Add(4, "辅助输出4");
                m_dic.Add(9, "辅助输出9");
                m_dic.Add(10, "辅助输出10");

                XmlNode root = initLang.GetRootNode("OutAddress");
                if (root != null)
                {
                    // Results are gathered in a separate dictionary because assigning into m_dic
                    // while enumerating it would throw InvalidOperationException.
                    Dictionary<int, string> items = new Dictionary<int, string>();
                    foreach (KeyValuePair<int, string> kv in m_dic)
                    {
                        int id = kv.Key;
                        string value =initLang.GetAddNodeValueByName(id.ToString(), root);
                        if (!string.IsNullOrEmpty(value))
                        {
                            items.Add(kv.Key, value);
                        }
                        else
                        {
                            items.Add(kv.Key, kv.Value);
                            // Writing the default back adds the missing entry to the XML, and the
                            // Save below persists every such addition at once.
                            initLang.SetAddNodeValue(kv.Key.ToString(), kv.Value, root);
                        }
                    }
                    initLang.Save();

                    foreach (KeyValuePair<int,string> item in items)
                    {
                        m_dic[item.Key] = item.Value;
                    }
                }
            }
        }

        public static Dictionary<int, string> GetDic()
        {
            Load();
            // The shared instance is returned, so any change a caller makes is seen by all later
            // lookups.
            return m_dic;
        }
        public static string GetInfo(int outAddressInfoId)
        {
            int key = outAddressInfoId;
            Load();

            if (m_dic.ContainsKey(key))
            {
                return m_dic[key];
            }
            else
            {
                return OBMEVAN.ConfigManager.ShowMsgInfos.GetInfo("SUnknownError", "未知错误");
            }
        }
    }

    public enum DataType
    {
        Access = 0,
        /// <summary>
        /// Implicitly 1, following Access = 0.
        /// </summary>
        SqlServer,
    }


}
