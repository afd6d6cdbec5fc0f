/*
 * Carries one auth_user row between AuthUserDal and its callers; AuthUserDal fills password with
 * decrypted text on read and encrypts it again on every write.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类auth_user
    /// </summary>
    [Serializable]
    public class AuthUser
    {
        public int id { get; set; }
        public string username { get; set; }
        /// <summary>
        /// 明文密码，存库时加密
        /// </summary>
        public string password { get; set; }
        public int Status { get; set; }
        public DateTime last_login { get; set; }
        public int RoleID { get; set; }
        public string Remark { get; set; }
    }
}
