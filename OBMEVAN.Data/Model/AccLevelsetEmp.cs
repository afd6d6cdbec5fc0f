/*
 * Join row that links one employee id to one access level id, with its own id.
 */
using System;

namespace OBMEVAN.Data.Model
{
    /// <summary>
    /// 实体类acc_levelset_emp
    /// </summary>
    [Serializable]
    public class AccLevelsetEmp
    {
        public int id { get; set; }
        public int acclevelset_id { get; set; }
        public int employee_id { get; set; }
    }
}
