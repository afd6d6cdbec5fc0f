/*
 * Maps verification mode codes (fingerprint, card, password, finger vein and their combinations,
 * plus 200 for other) to display text. Built-in labels are loaded once and replaced per code from
 * the "PullSDKVerifyType" node of initLang. Codes that lack custom text are written back and
 * saved.
 */
using System.Collections.Generic;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    public class PullSDKVerifyTypeInfos
    {
        static Dictionary<int, string> m_dic = new Dictionary<int, string>();

        public static void Load()
        {
            if (m_dic.Count == 0)
            {
                #region 初始化
                m_dic.Add(0, "指纹或卡或密码");
                m_dic.Add(1, "仅指纹");
                m_dic.Add(3, "仅密码");
                m_dic.Add(4, "仅卡");
                m_dic.Add(6, "卡或指纹");
                m_dic.Add(10, "卡加指纹");
                m_dic.Add(11, "卡加密码");
                m_dic.Add(21, "仅指静脉");
                m_dic.Add(22, "指静脉加密码");
                m_dic.Add(23, "指静脉加射频卡");
                m_dic.Add(24, "指静脉加射频卡加密码");
                m_dic.Add(200, "其他");
                #endregion

                #region 自定义的语言
                XmlNode node = initLang.GetRootNode("PullSDKVerifyType");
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
                            // Only codes whose lookup returned null or empty are written back;
                            // codes that already have custom text are left as they are in the
                            // node.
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

        public static string GetInfo(int id)
        {
            Load();
            if (m_dic.ContainsKey(id))
            {
                return m_dic[id];
            }
            // Unlike the in/out and event maps, an unmatched id returns this literal directly
            // rather than a text looked up through ShowMsgInfos, so custom language text never
            // replaces it; GetInfo(2) is one such case.
            return "未知错误";
        }
    }
}
