/*
 * Entity for one system log row: operator, time, machine alias, text and a short tag.
 * [Serializable] lets instances go through binary serialization.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类SystemLog
    /// </summary>
    [Serializable]
    public class SystemLog
    {
        public int ID { get; set; }
        public string Operator { get; set; }
        public DateTime LogTime { get; set; }
        public string MachineAlias { get; set; }
        public string LogDescr { get; set; }
        public short LogTag { get; set; }
    }
}
