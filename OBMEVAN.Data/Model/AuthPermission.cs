/*
 * Holds one auth_permission row: a permission with a display name, a code name and a content type
 * id.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类auth_permission
    /// </summary>
    [Serializable]
    public class AuthPermission
    {
        public int id { get; set; }
        public string name { get; set; }
        public int content_type_id { get; set; }
        public string codename { get; set; }
    }
}
