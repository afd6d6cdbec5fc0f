/*
 * Maps SDK and communication result codes to display text. Negative codes are failures grouped by
 * range: -1 to -27 are command, data and file errors, -99 to -108 are table and data-parsing
 * errors, -201 to -206 cover library and port setup, -301 to -307 are TCP/IP and socket errors,
 * and -999 to -1100 are device and service states. The positive codes 1000 and 1001 are progress
 * states. Labels load once and are then overridden from the "PullSDKError" node of initLang, and
 * any code without custom text is written back and saved.
 */
using System.Collections.Generic;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    public class PullSDkErrorInfos
    {
        static Dictionary<int, string> m_dic = new Dictionary<int, string>();

        public static void Load()
        {
            // GetDic and GetInfo call Load on every use, but the initialization runs only while
            // the map is empty, so after the first call they only read.
            if (m_dic.Count == 0)
            {
                #region 初始化
                m_dic.Add(-1, "命令发送失败");
                m_dic.Add(-2, "命令超时");
                m_dic.Add(-3, "需要的缓存不足");
                m_dic.Add(-4, "解压失败");
                m_dic.Add(-5, "读取数据长度错误");
                m_dic.Add(-6, "解压的长度和期望的长度不一致");
                m_dic.Add(-7, "命令重复");
                m_dic.Add(-8, "连接尚未授权");
                m_dic.Add(-9, "数据错误，CRC校验失败");
                m_dic.Add(-10, "数据错误，PullSDK无法解析");
                m_dic.Add(-11, "数据参数错误");
                m_dic.Add(-12, "命令执行错误");
                m_dic.Add(-13, "命令错误，没有此命令");
                m_dic.Add(-14, "通信密码错误");
                m_dic.Add(-15, "写文件失败");
                m_dic.Add(-16, "读文件失败");
                m_dic.Add(-17, "文件不存在");
                // -18 shares the label of -3, and -1000 shares that of -999, but each code is its
                // own key and can receive its own custom text.
                m_dic.Add(-18, "需要的缓存不足");
                m_dic.Add(-19, "校验和出错");
                m_dic.Add(-20, "接受到的数据长度与给出的数据长度不一致");
                m_dic.Add(-21, "没有设置平台参数");
                m_dic.Add(-22, "固件平台不一致");
                m_dic.Add(-23, "升级的固件版本过旧");
                m_dic.Add(-24, "升级文件标识出错");
                m_dic.Add(-25, "固件升级，传来的文件名不对，即不是emfw.cfg");
                m_dic.Add(-26, "指纹模板长度不能为0");
                m_dic.Add(-27, "找不到指纹模板对应人员");

                // -99 carries the same text that GetInfo returns for an unmatched id, so while -99
                // keeps its default label a caller cannot tell the two apart from the string
                // alone.
                m_dic.Add(-99, "未知错误");
                m_dic.Add(-100, "表结构不存在");
                m_dic.Add(-101, "表结构中，条件字段不存在");
                m_dic.Add(-102, "字段总数不一致");
                m_dic.Add(-103, "字段排序不一致");
                m_dic.Add(-104, "实时事件数据错误");
                m_dic.Add(-105, "解析数据时，数据错误");
                m_dic.Add(-106, "数据溢出，下发数据超出4M");
                m_dic.Add(-107, "获取表结构失败");

                m_dic.Add(-108, "无效OPTIONS选项");

                m_dic.Add(-201, "LoadLibrary失败");
                m_dic.Add(-202, "调用接口失败");
                m_dic.Add(-203, "通讯初始化失败");
                m_dic.Add(-206, "串口被占用或串口不存在");

                m_dic.Add(-301, "获取TCP/IP版本失败");
                m_dic.Add(-302, "错误的TCP/IP版本号");
                m_dic.Add(-303, "获取协议类型失败");
                m_dic.Add(-304, "无效SOCKET");
                m_dic.Add(-305, "SOCKET错误");
                m_dic.Add(-306, "HOST错误");
                m_dic.Add(-307, "连接超时");

                m_dic.Add(-999, "设备未初始化");
                m_dic.Add(-1000, "设备未初始化");
                m_dic.Add(-1001, "连接断开");
                m_dic.Add(-1002, "禁用");
                m_dic.Add(-1003, "服务未启动");
                m_dic.Add(-1004, "设备线程暂停");
                m_dic.Add(-1005, "后台处理命令失败");
                m_dic.Add(-1006, "未知命令");
                m_dic.Add(-1007, "重连超过次数");
                m_dic.Add(-1008, "设备参数获取异常");

                m_dic.Add(-1100, "队列异常! 请取消队列后重新同步数据");
                m_dic.Add(1000, "获取新记录");
                m_dic.Add(1001, "正在连接");
                #endregion

                #region 自定义的语言
                XmlNode node = initLang.GetRootNode("PullSDKError");
                if (node != null)
                {
                    Dictionary<int, string> retDic = new Dictionary<int, string>();
                    foreach (KeyValuePair<int, string> val in m_dic)
                    {
                        // The lookup uses the code's decimal string with the minus sign included,
                        // so -1 is looked up under the name "-1".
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

        public static string GetInfo(int id)
        {
            Load();
            if (m_dic.ContainsKey(id))
            {
                return m_dic[id];
            }
            // For example, GetInfo(-28) or GetInfo(0) finds no key and returns this fixed literal,
            // which no custom language text replaces.
            return "未知错误";
        }
    }
}
