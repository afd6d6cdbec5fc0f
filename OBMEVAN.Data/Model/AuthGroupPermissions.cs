/*
 * Join row that links one group id to one permission id, with its own id.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类auth_group_permissions
    /// </summary>
    [Serializable]
    public class AuthGroupPermissions
    {
        public int id { get; set; }
        public int group_id { get; set; }
        public int permission_id { get; set; }
    }
}
