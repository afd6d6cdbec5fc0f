/*
 * Maps in/out state codes 0, 1 and 2 to display text. It starts from built-in labels and, on first
 * use, replaces each one with any non-empty text found for its code under the "InOutState" node of
 * initLang. Codes with no custom text get their built-in label written back under that node before
 * initLang.Save runs. GetDic and GetInfo both call Load first, so either one may be the first
 * call.
 */
using System.Collections.Generic;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    public class InOutStateInfo
    {
        static Dictionary<int, string> m_dic = new Dictionary<int, string>();

        public static void Load()
        {
            // The empty check makes this a one-time load: once the defaults are added the count is
            // never zero again, so later calls return at once.
            if (m_dic.Count == 0)
            {
                #region 初始化
                m_dic.Add(0, "入");
                m_dic.Add(1, "出");
                m_dic.Add(2, "无");
                #endregion

                #region 自定义的语言
                XmlNode node = initLang.GetRootNode("InOutState");
                if (node != null)
                {
                    Dictionary<int, string> retDic = new Dictionary<int, string>();
                    foreach (KeyValuePair<int, string> val in m_dic)
                    {
                        string temp = initLang.GetAddNodeValueByName(val.Key.ToString(), node);
                        if (!string.IsNullOrEmpty(temp))
                        {
                            retDic.Add(val.Key, temp);
                        }
                        else
                        {
                            retDic.Add(val.Key, val.Value);
                            initLang.SetAddNodeValue(val.Key.ToString(), val.Value, node);
                        }
                    }
                    initLang.Save();
                    foreach (KeyValuePair<int, string> val in retDic)
                    {
                        m_dic[val.Key] = val.Value;
                    }
                }
                #endregion
            }
        }

        public static Dictionary<int, string> GetDic()
        {
            Load();
            return m_dic;
        }

        public static string GetInfo(int inoutstateId)
        {
            int id = inoutstateId;
            Load();
            if (m_dic.ContainsKey(id))
            {
                return m_dic[id];
            }
            return ShowMsgInfos.GetInfo("SUnknownError", "未知错误");
        }
    }
}
