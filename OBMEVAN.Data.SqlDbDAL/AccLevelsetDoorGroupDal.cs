/*
 * Reads and writes the acc_levelset_door_group table, whose rows link a level set to a door, that
 * door's device and a time segment. Single-row operations build SQL for DbHelperSQL, and
 * DataConvert turns each DataRow from GetModel or GetList into an AccLevelsetDoorGroup. Rows can
 * be deleted by id, by acclevelset_id or by accdoor_id. AccLevelsetDoorGroup_Addnew inserts a
 * whole list through its own ADODB connection, derived from DbHelperSQL's connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;//Please add references
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using ADODB;


namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// 数据访问类:AccLevelsetDoor
    /// </summary>
    public class AccLevelsetDoorGroupDal : IAccLevelsetDoorGroup
    {
        public AccLevelsetDoorGroupDal()
        { }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The id column and table name are handed to DbHelperSQL, which decides the result.
            return DbHelperSQL.GetMaxID("id", "acc_levelset_door_group");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql=new StringBuilder();
            // The id is bound as @p_id, and DbHelperSQL.Exists turns the count into the bool.
            strSql.Append("select count(1) from acc_levelset_door_group");
            strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int  Add(OBMEVAN.Data.Model.AccLevelsetDoorGroup model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into acc_levelset_door_group(");
            // id is not inserted, so the table supplies it and model.id is ignored.
            strSql.Append(
                "acclevelset_id,accdoor_id,accdoor_no_exp,accdoor_device_id,level_timeseg_id)");
            strSql.Append(" values (");
            // These names lack the @p_ prefix used elsewhere; they only need to match the names
            // declared in the array below.
            strSql.Append("@acclevelset_id,@accdoor_id,@accdoor_no_exp,@accdoor_device_id,@level_timeseg_id)");
            SqlParameter[] parameters = {
					new SqlParameter("@acclevelset_id", SqlDbType.Int,4),
					new SqlParameter("@accdoor_id", SqlDbType.Int,4),
                    new SqlParameter("@accdoor_no_exp", SqlDbType.Int,4),
                    new SqlParameter("@accdoor_device_id", SqlDbType.Int,4),
                    new SqlParameter("@level_timeseg_id", SqlDbType.Int, 4)};
             
			// Indexes follow the array order above, so adding a parameter there means renumbering
			// these assignments.
			parameters[0].Value = model.acclevelset_id;
			parameters[1].Value = model.accdoor_id;
            parameters[2].Value = model.accdoor_no_exp;
            parameters[3].Value = model.accdoor_device_id;
            parameters[4].Value = model.level_timeseg_id;
            // The helper's result is returned unchanged, and any exception from it reaches the
            // caller.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(OBMEVAN.Data.Model.AccLevelsetDoorGroup model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update acc_levelset_door_group set ");
            // id is set to @p_id, the same value the where clause matches on, so the row's id
            // stays unchanged.
            strSql.Append("id=@p_id,");
            strSql.Append("acclevelset_id=@p_acclevelset_id,");
            strSql.Append("accdoor_id=@p_accdoor_id,");
            strSql.Append("accdoor_no_exp=@accdoor_no_exp,");
            strSql.Append("accdoor_device_id=@accdoor_device_id,");
            strSql.Append("level_timeseg_id=@level_timeseg_id ");
            strSql.Append(" where id=@p_id");

			// Names mix the @p_ and unprefixed forms to match the SQL text, and parameter 0 serves
			// both places @p_id appears.
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4),
					new SqlParameter("@p_acclevelset_id", SqlDbType.Int,4),
					new SqlParameter("@p_accdoor_id", SqlDbType.Int,4),
                    new SqlParameter("@accdoor_no_exp", SqlDbType.Int,4),
                    new SqlParameter("@accdoor_device_id", SqlDbType.Int,4),
                    new SqlParameter("@level_timeseg_id", SqlDbType.Int, 4)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.acclevelset_id;
			parameters[2].Value = model.accdoor_id;
            parameters[3].Value = model.accdoor_no_exp;
            parameters[4].Value = model.accdoor_device_id;
            parameters[5].Value = model.level_timeseg_id;

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // Zero affected rows means no row had model.id, which is reported as false.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from acc_levelset_door_group ");
            strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 通过AccLevelsetID删除子表信息
        /// </summary>
        public bool DeleteByAcclevelsetID(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_door_group ");
            // Filters on acclevelset_id, so every door link of that level set goes in one
            // statement; false means the level set had none.
            strSql.Append(" where acclevelset_id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 通过门ID进行删除
        /// </summary>
        public bool DeleteByDoorID(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_door_group ");
            // Filters on accdoor_id, removing that door from every level set that references it.
            strSql.Append(" where accdoor_id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist )
        {
            // Only parts that parse as integers, after trimming spaces and single quotes, are
            // kept. For "4,'9', " this gives where id in (4,9).
            List<string> ids = new List<string>();
            foreach (string part in (idlist ?? "").Split(','))
            {
                int value;
                if (int.TryParse(part.Trim().Trim('\''), out value))
                {
                    ids.Add(value.ToString());
                }
            }
            // With no usable id, false is returned and no SQL runs.
            if (ids.Count == 0)
            {
                return false;
            }
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from acc_levelset_door_group ");
            strSql.Append(" where id in ("+string.Join(",", ids) + ")  ");
            int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBMEVAN.Data.Model.AccLevelsetDoorGroup DataConvert(DataRow dr)
        {
            // DBNull columns print as empty strings and leave the model's defaults; int.Parse
            // throws on any non-integer text.
            OBMEVAN.Data.Model.AccLevelsetDoorGroup model = new OBMEVAN.Data.Model.AccLevelsetDoorGroup();
            if (dr["id"] != null && dr["id"].ToString() != "")
            {
                model.id = int.Parse(dr["id"].ToString());
            }
            if (dr["acclevelset_id"] != null && dr["acclevelset_id"].ToString() != "")
            {
                model.acclevelset_id = int.Parse(dr["acclevelset_id"].ToString());
            }
            if (dr["accdoor_id"] != null && dr["accdoor_id"].ToString() != "")
            {
                model.accdoor_id = int.Parse(dr["accdoor_id"].ToString());
            }
            if (dr["accdoor_no_exp"] != null && dr["accdoor_no_exp"].ToString() != "")
            {
                model.accdoor_no_exp = int.Parse(dr["accdoor_no_exp"].ToString());
            }
            if (dr["accdoor_device_id"] != null && dr["accdoor_device_id"].ToString() != "")
            {
                model.accdoor_device_id = int.Parse(dr["accdoor_device_id"].ToString());
            }
            if (dr["level_timeseg_id"] != null && dr["level_timeseg_id"].ToString() != "")
            {
                model.level_timeseg_id = int.Parse(dr["level_timeseg_id"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBMEVAN.Data.Model.AccLevelsetDoorGroup GetModel(int id)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,acclevelset_id,accdoor_id,accdoor_no_exp,accdoor_device_id,level_timeseg_id ");
            strSql.Append(" from acc_levelset_door_group ");
            // id is an int, so only digits and an optional minus sign enter the SQL.
            strSql.Append(" where id="+id);
            DataSet ds=DbHelperSQL.Query(strSql.ToString());
            // Only the first matching row is converted; no match returns null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return DataConvert(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select id,acclevelset_id,accdoor_id,accdoor_no_exp,accdoor_device_id,level_timeseg_id ");
            strSql.Append(" FROM acc_levelset_door_group ");
            // strWhere is appended as raw SQL after where; blank returns all rows, and null throws
            // on Trim.
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 初始化表
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // truncate empties the whole table and, on SQL Server, resets an identity seed.
            strSql.Append("truncate table acc_levelset_door_group");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 另一个门禁权限组添加时，与门禁权限组-门绑定的进行添加
        /// </summary>
        public bool AccLevelsetDoorGroup_Addnew(List<OBMEVAN.Data.Model.AccLevelsetDoorGroup> list)
        {
            // The OLE DB string is derived from DbHelperSQL.connectionString. SQLOLEDB is
            // prefixed, the exact text "Integrated Security=false;" is removed, and each
            // case-sensitive occurrence of Database becomes Initial Catalog. For example, "Data
            // Source=s;Database=d;" becomes "Provider=SQLOLEDB;Data Source=s;Initial Catalog=d;".
            string connectionString = DbHelperSQL.connectionString;

            var objConnection = new ConnectionClass();
            var objRst = new RecordsetClass();
            string strConnectionString = connectionString;
            try
            {
                strConnectionString = "Provider=SQLOLEDB;" + strConnectionString
                .Replace("Integrated Security=false;", "")
                .Replace("Database", "Initial Catalog");
                objConnection.ConnectionString = strConnectionString;

                // Open receives null user, password and options, so credentials must come from the
                // connection string. The recordset below opens the table by name with a keyset
                // cursor and optimistic locking, which lets AddNew append rows.
                objConnection.Open(null, null, null, 0);
                //打开一个连接，并执行一个指定的查询。
                objRst.Open("acc_levelset_door_group", objConnection, CursorTypeEnum.adOpenKeyset, LockTypeEnum.adLockOptimistic,
                            Convert.ToInt32(CommandTypeEnum.adCmdTable));
                // Missing.Value fills the optional COM arguments of AddNew and Update so ADODB
                // uses their defaults.
                object missing = System.Reflection.Missing.Value;
                // An empty list skips the loop, and the method still returns true.
                for (int i = 0; i < list.Count; i++)
                {
                    var model = list[i];
                    // AddNew starts a blank row whose field values are written only when Update
                    // runs, so each iteration sends one insert; id is never set and is left to the
                    // table.
                    objRst.AddNew(missing, missing);
                    objRst.Fields["acclevelset_id"].Value = model.acclevelset_id;
                    objRst.Fields["accdoor_id"].Value = model.accdoor_id;
                    objRst.Fields["accdoor_no_exp"].Value = model.accdoor_no_exp;
                    objRst.Fields["accdoor_device_id"].Value = model.accdoor_device_id;
                    objRst.Fields["level_timeseg_id"].Value = model.level_timeseg_id;

                    objRst.Update(missing, missing);
                }

                // The recordset is closed before its connection.
                objRst.Close();

                objConnection.Close();
                return true;
            }
            catch (Exception)
            {
                // Any failure, from opening the connection to a single row's Update, yields false.
                // Rows written by earlier Update calls remain, since no transaction wraps the
                // loop.
                return false;
            }
        }
    }
}
