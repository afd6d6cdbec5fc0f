/*
 * Holds one named parameter whose type and value are both kept as strings.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类AttParam
    /// </summary>
    [Serializable]
    public class AttParam
    {
        public string PARANAME { get; set; }
        public string PARATYPE { get; set; }
        public string PARAVALUE { get; set; }
    }
}
