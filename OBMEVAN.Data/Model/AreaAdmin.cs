/*
 * Join row that links one user id to one area id.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类areaadmin
    /// </summary>
    [Serializable]
    public class AreaAdmin
    {
        public int id { get; set; }
        public int user_id { get; set; }
        public int area_id { get; set; }
    }
}
