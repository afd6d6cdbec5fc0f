/*
 * Join row that links one employee id to one first-open setting id, with its own id.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类acc_firstopen_emp
    /// </summary>
    [Serializable]
    public class AccFirstOpenEmp
    {
        public int id { get; set; }
        public int accfirstopen_id { get; set; }
        public int employee_id { get; set; }
    }
}
