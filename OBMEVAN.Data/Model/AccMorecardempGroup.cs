/*
 * Holds one acc_morecardempgroup row: a named employee group for multi-card opening, with a memo
 * and a member count.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类acc_morecardempgroup
    /// </summary>
    [Serializable]
    public class AccMorecardempGroup
    {
        public int id { get; set; }
        public string change_operator { get; set; }
        public DateTime change_time { get; set; }
        public string create_operator { get; set; }
        public DateTime create_time { get; set; }
        public string delete_operator { get; set; }
        public DateTime delete_time { get; set; }
        public int status { get; set; }
        public string group_name { get; set; }
        /// <summary>
        /// The count below is a stored int; the class does not compute it from any member list.
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 组内人数 (acount)
        /// </summary>
        public int Acount { get; set; }
    }
}
