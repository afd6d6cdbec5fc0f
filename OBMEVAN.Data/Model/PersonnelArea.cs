/*
 * Holds one personnel_area row: an area with a string areaid, a name, a parent id and a remark.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类personnel_area
    /// </summary>
    [Serializable]
    public class PersonnelArea
    {
        public int id { get; set; }
        public string change_operator { get; set; }
        public DateTime change_time { get; set; }
        public string create_operator { get; set; }
        public DateTime create_time { get; set; }
        public string delete_operator { get; set; }
        public DateTime delete_time { get; set; }
        public int status { get; set; }
        public string areaid { get; set; }
        public string areaname { get; set; }
        /// <summary>
        /// parent_id is an int, matching the type of id rather than that of the string areaid.
        /// </summary>
        public int parent_id { get; set; }
        public string remark { get; set; }
    }
}
