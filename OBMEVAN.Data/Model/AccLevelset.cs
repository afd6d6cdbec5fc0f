/*
 * Holds one acc_levelset row: a named access level with a time segment id and a list of doors. The
 * door list has no initializer, so it stays null until assigned, and callers must check it before
 * iterating.
 */
using System;
using System.Collections.Generic;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类acc_levelset
    /// </summary>
    [Serializable]
    public class AccLevelset
    {
        public int id { get; set; }
        public string change_operator { get; set; }
        public DateTime change_time { get; set; }
        public string create_operator { get; set; }
        public DateTime create_time { get; set; }
        public string delete_operator { get; set; }
        public DateTime delete_time { get; set; }
        public int status { get; set; }
        public string level_name { get; set; }
        public int level_timeseg_id { get; set; }
        /// <summary>
        /// "设备ID_门号" 列表
        /// </summary>
        public List<string> device_door_exp { get; set; }
    }
}
