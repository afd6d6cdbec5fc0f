/*
 * Maps device event codes to display text, covering door openings by card, fingerprint, password
 * or remote command, refused or invalid verifications, alarms, and door or auxiliary input states.
 * The built-in labels are loaded once and then overridden per code from the "LinkAgeIO" node of
 * initLang. Codes with no entry there are written back and saved. GetDic and GetInfo each trigger
 * that load.
 */
using System.Collections.Generic;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    public class LinkAgeIOInfo
    {
        static Dictionary<int, string> m_dic = new Dictionary<int, string>();

        public static void Load()
        {
            if (m_dic.Count == 0)
            {
                #region 初始化
                // The codes are sparse, not consecutive: -1 means none, and gaps such as 6, 7, 10
                // to 13, 38 to 100, 104 to 199 and 206 to 219 have no entry, so they fall through
                // to the unknown-error text in GetInfo.
                m_dic.Add(-1, "无");
                m_dic.Add(0, "正常开门");
                m_dic.Add(1, "常开时间段内刷卡");
                m_dic.Add(2, "首卡开门(刷卡)");
                m_dic.Add(3, "多卡开门(刷卡)");
                m_dic.Add(4, "紧急状态密码开门");
                m_dic.Add(5, "门常开时段开门");
                m_dic.Add(8, "远程开门");
                m_dic.Add(9, "远程关门");
                m_dic.Add(14, "正常按指纹开门");
                m_dic.Add(15, "多卡开门(按指纹)");
                m_dic.Add(16, "常开时间段内按指纹");
                m_dic.Add(17, "卡加指纹开门");
                m_dic.Add(18, "首卡开门(按指纹)");
                m_dic.Add(19, "首卡开门(卡加指纹)");

                m_dic.Add(20, "刷卡间隔太短");
                m_dic.Add(21, "门非有效时段内刷卡");
                m_dic.Add(22, "非法时间段");
                m_dic.Add(23, "非法访问");
                m_dic.Add(24, "反潜");
                m_dic.Add(25, "互锁");
                m_dic.Add(26, "多卡验证(刷卡)");
                m_dic.Add(27, "卡未注册");
                m_dic.Add(28, "门开超时");
                m_dic.Add(29, "卡已过有效期");

                m_dic.Add(30, "密码错误");
                m_dic.Add(31, "按指纹间隔太短");
                m_dic.Add(32, "多卡验证(按指纹)");
                m_dic.Add(33, "指纹已过有效期");
                m_dic.Add(34, "指纹未注册");
                m_dic.Add(35, "门非有效时间段(按指纹)");
                m_dic.Add(36, "门非有效时间段(按出门按钮)");
                m_dic.Add(37, "常开时间段无法关门");

                m_dic.Add(101, "胁迫密码开门");
                m_dic.Add(102, "门被意外打开");
                m_dic.Add(103, "胁迫指纹开门");

                m_dic.Add(200, "门已打开");
                m_dic.Add(201, "门已关闭");
                m_dic.Add(202, "出门按钮开门");
                m_dic.Add(203, "多卡开门(卡加指纹)");
                m_dic.Add(204, "常开时间段结束");
                m_dic.Add(205, "远程开门常开");
                m_dic.Add(220, "辅助输入点断开");
                m_dic.Add(221, "辅助输入点短路");


                #endregion

                #region 自定义的语言
                XmlNode node = initLang.GetRootNode("LinkAgeIO");
                if (node != null)
                {
                    // Results are gathered in retDic and applied after the loop so that m_dic is
                    // not modified while it is being enumerated.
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
                    // Save runs once per load whenever the node exists, even if every code already
                    // had custom text.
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
            // The caller receives the shared static dictionary itself, so any change it makes
            // alters what later GetInfo calls return.
            return m_dic;
        }

        public static string GetInfo(int LinkAgeIOId)
        {
            int id = LinkAgeIOId;
            Load();
            if (m_dic.ContainsKey(id))
            {
                return m_dic[id];
            }
            // For example, GetInfo(6) finds no key and returns whatever ShowMsgInfos gives for
            // "SUnknownError".
            return ShowMsgInfos.GetInfo("SUnknownError", "未知错误");
        }
    }
}
