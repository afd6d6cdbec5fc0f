/*
 * Keeps process-wide state for the logged-in user: the user record, area and department strings,
 * admin ids and a permission string. It answers permission checks from that state. PermissionList
 * builds, once, seven permission keys in fixed order, maps each key to its position, and takes
 * display names from the "PermissionList" XML node, writing defaults for missing entries.
 * GetPermission reads the single digit of UserPermission at a key's position, and the two IsOwer
 * checks compare that level against thresholds. GetPermission reads PermissionList itself, so the
 * key map is built before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using OBMEVAN.Data.Model;

namespace OBMEVAN.ConfigManager
{
    public class SysInfos
    {
        /// <summary>
        /// 添加
        /// </summary>
        public const int add = 1;
        /// <summary>
        /// 删除
        /// </summary>
        public const int delete = 2;
        /// <summary>
        /// 修改
        /// </summary>
        public const int modify = 3;
        /// <summary>
        /// 系统管理
        /// </summary>
        public const int systemManager = 5;

        /// <summary>
        /// Starts as null until a user logs in, so GetPermission returns 0 before login.
        /// </summary>
        private static AuthUser m_sysUser = null;

        /// <summary>
        /// 获取所对应的权限
        /// </summary>
        public static AuthUser SysUserInfo
        {
            get { return SysInfos.m_sysUser; }
            set { SysInfos.m_sysUser = value; }
        }
        private static string m_areas = string.Empty;
        /// <summary>
        /// 区域编号
        /// </summary>
        public static string Areas
        {
            get { return m_areas; }
            set { m_areas = value; }
        }
        private static string m_depts = string.Empty;
        /// <summary>
        /// 部门编号
        /// </summary>
        public static string Depts
        {
            get { return m_depts; }
            set { m_depts = value; }
        }

        /// <summary>
        /// 管理员Id
        /// </summary>
        public static int AdminID { get; set; }
        /// <summary>
        /// 管理员角色Id
        /// </summary>
        public static int AdminRoleID { get; set; }
        /// <summary>
        /// 全部权限
        /// </summary>
        public static string UserPermission { get; set; }

        /// <summary>
        /// Key order here fixes which character of UserPermission belongs to each permission, so
        /// reordering keys changes every user's rights.
        /// </summary>
        private static List<string> m_permissionList = new List<string>();
        public readonly static string Personnel = "personnel";
        public readonly static string Device = "device";
        public readonly static string AccessLevel = "accessLevel";
        public readonly static string Monitoring = "monitoring";
        public readonly static string Report = "report";
        public readonly static string SysUser = "sysUser";
        public readonly static string SysSet = "sysSet";
        /// <summary>
        /// Display names run parallel to m_permissionList, and m_permissionDic maps each key to its
        /// index in both lists.
        /// </summary>
        private static List<string> m_permissionShowList = new List<string>();
        private static Dictionary<string, int> m_permissionDic = new Dictionary<string, int>();
        public static List<string> PermissionList
        {
            get
            {
                // Runs only on first access; items holds the default name for the key at the same
                // index.
                if (m_permissionList.Count == 0)
                {
                    List<string> items = new List<string>();
                    m_permissionList.Add(Personnel);
                    m_permissionList.Add(Device);
                    m_permissionList.Add(AccessLevel);
                    m_permissionList.Add(Monitoring);
                    m_permissionList.Add(Report);
                    m_permissionList.Add(SysUser);
                    m_permissionList.Add(SysSet);
                    items.Add("人员");
                    items.Add("设备");
                    items.Add("门禁权限");
                    items.Add("实时监控");
                    items.Add("报表");
                    items.Add("系统用户");
                    items.Add("系统设置");

                    XmlNode root = initLang.GetRootNode("PermissionList");
                    if (root != null)
                    {
                        for (int i = 0; i < m_permissionList.Count; i++)
                        {
                            m_permissionDic.Add(m_permissionList[i], i);
                            // A name found in the XML wins; otherwise the default is used and
                            // written into the XML so it can be edited later.
                            string showName = initLang.GetAddNodeValueByName(m_permissionList[i], root);
                            if (string.IsNullOrEmpty(showName))
                            {
                                showName = items[i];
                                initLang.SetAddNodeValue(m_permissionList[i], showName, root);
                            }
                            m_permissionShowList.Add(showName);
                        }
                        initLang.Save();
                    }
                    else
                    {
                        for (int i = 0; i < m_permissionList.Count; i++)
                        {
                            m_permissionDic.Add(m_permissionList[i], i);
                            m_permissionShowList.Add(items[i]);
                        }
                    }
                }
                // Display names are returned, not keys; GetPermission reads this property only to
                // force the lists to be built.
                return m_permissionShowList;
            }
        }

        public static bool IsOwerShowPermission(string permissionName)
        {
            int permission = GetPermission(permissionName);
            // Level 1 or higher means the area is shown.
            if (permission > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool IsOwerControlPermission(string permissionName)
        {
            int permission = GetPermission(permissionName);
            // Level 2 or higher allows changes; the level 3 given to admin or to an empty
            // permission string passes both checks.
            if (permission > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static int GetPermission(string permissionName)
        {
            //0不显示 1显示 2 可修改
            if (SysUserInfo != null)
            {
                // A user named "admin" gets level 3 whatever UserPermission holds.
                if (SysUserInfo.username == "admin")
                {
                    return 3;
                }

                if (!(String.IsNullOrEmpty(UserPermission)))
                {
                    // Reading the property fills m_permissionDic if this is the first lookup.
                    int count = PermissionList.Count;
                    if (count > 0 && m_permissionDic.ContainsKey(permissionName))
                    {
                        int index = m_permissionDic[permissionName];
                        if (UserPermission.Length > index)
                        {
                            // Example: with UserPermission "2100000", "device" has index 1, so "1"
                            // is read and the result is 1, shown but not editable. A non-digit
                            // character at that position makes int.Parse throw FormatException.
                            string permission = UserPermission.Substring(index, 1);
                            return int.Parse(permission);
                        }
                    }
                }
                else
                {
                    // A logged-in user with a null or empty permission string gets level 3.
                    return 3;
                }
            }
            // Reached with no logged-in user, an unknown key, or a string too short for the index,
            // such as "21" for "accessLevel" at index 2.
            return 0;
        }
    }
}
