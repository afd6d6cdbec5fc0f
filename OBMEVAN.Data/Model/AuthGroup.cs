/*
 * Holds one auth_group row: a named group with a Permission string and a remark.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类auth_group
    /// </summary>
    [Serializable]
    public class AuthGroup
    {
        public int id { get; set; }
        public string name { get; set; }
        public string Permission { get; set; }
        public string Remark { get; set; }
    }
}
