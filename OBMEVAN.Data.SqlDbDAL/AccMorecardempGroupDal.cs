/*
 * Reads and writes rows of the acc_morecardempgroup table through the static DbHelperSQL helper,
 * mapping each row to and from an AccMorecardempGroup model. Inserts and updates bind every column
 * as a typed SqlParameter. GetModel and GetList also count, per group, the USERINFO rows whose
 * morecard_group_id points at it, return that count as the acount column, and pass each row
 * through DataConvert, which copies it into Acount. Delete is the only method that changes other
 * tables: once the group row is gone it calls AccMorecardGroupDal to remove that group's entries
 * and resets the matching USERINFO rows to group 0.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// 数据访问类:AccMorecardempGroupDal
    /// </summary>
    public class AccMorecardempGroupDal : IAccMorecardempGroup
    {
        public AccMorecardempGroupDal()
        { }
        #region  BasicMethod

        public int GetMaxId()
        {
            // Passes the id column and this table's name to DbHelperSQL.GetMaxID, so the result is
            // whatever that helper computes for acc_morecardempgroup.
            return DbHelperSQL.GetMaxID("id", "acc_morecardempgroup");
        }

        /// <summary>
        /// Returns the id of a group whose group_name equals strdata, or -1 when no row matches or
        /// the value is DB null. A null strdata throws on Trim before any query runs.
        /// </summary>
        public int Search(string strdata)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id ");
            strSql.Append(" FROM acc_morecardempgroup ");
            if (strdata.Trim() != "")
            {
                // Single quotes are doubled before the name goes into the SQL text, so a'b is sent
                // as 'a''b'; when strdata is blank this clause is skipped and the query has no
                // filter.
                strSql.Append(" where group_name='" + strdata.Replace("'", "''") + "'");
            }
            object ob = DbHelperSQL.GetSingle(strSql.ToString());
            if (ob == null || ob == DBNull.Value)
            {
                return -1;
            }
            else
            {
                // The scalar is turned back into an int through its text form, so a value that
                // does not parse as an int throws here.
                return int.Parse(ob.ToString());
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from acc_morecardempgroup");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            // Passes the count(1) query to DbHelperSQL.Exists, which decides from the count
            // whether any row has this id.
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string name)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from acc_morecardempgroup");
            strSql.Append(" where group_name=@p_group_name");
            SqlParameter[] parameters = {
					new SqlParameter("@p_group_name", SqlDbType.VarChar)			};
            parameters[0].Value = name;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(OBMEVAN.Data.Model.AccMorecardempGroup model)
        {
            // Inserts one row. No id value is supplied, and the method returns the affected-row
            // count from ExecuteSql, not the new id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into acc_morecardempgroup(");
            strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,[status],group_name,[memo])");
            strSql.Append(" values (");
            strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_group_name,@p_memo)");
            SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_group_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_memo", SqlDbType.VarChar,50)};
            // Values are assigned by array position, so they must follow the order of the
            // declarations above; moving one without the other binds a value to the wrong column.
            parameters[0].Value = model.change_operator;
            parameters[1].Value = model.change_time;
            parameters[2].Value = model.create_operator;
            parameters[3].Value = model.create_time;
            parameters[4].Value = model.delete_operator;
            parameters[5].Value = model.delete_time;
            parameters[6].Value = model.status;
            parameters[7].Value = model.group_name;
            parameters[8].Value = model.memo;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(OBMEVAN.Data.Model.AccMorecardempGroup model)
        {
            // Overwrites every column of the row whose id is model.id, including the create_ and
            // delete_ fields, with the model's values. It returns true when at least one row
            // changed and false when no row has that id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update acc_morecardempgroup set ");
            strSql.Append("change_operator=@p_change_operator,");
            strSql.Append("change_time=@p_change_time,");
            strSql.Append("create_operator=@p_create_operator,");
            strSql.Append("create_time=@p_create_time,");
            strSql.Append("delete_operator=@p_delete_operator,");
            strSql.Append("delete_time=@p_delete_time,");
            strSql.Append("[status]=@p_status,");
            strSql.Append("group_name=@p_group_name,");
            strSql.Append("[memo]=@p_memo");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_group_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_memo", SqlDbType.VarChar,50),
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = model.change_operator;
            parameters[1].Value = model.change_time;
            parameters[2].Value = model.create_operator;
            parameters[3].Value = model.create_time;
            parameters[4].Value = model.delete_operator;
            parameters[5].Value = model.delete_time;
            parameters[6].Value = model.status;
            parameters[7].Value = model.group_name;
            parameters[8].Value = model.memo;
            // The id parameter comes last, matching its place in the where clause after the set
            // list.
            parameters[9].Value = model.id;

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
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {

            // The group row is deleted first, and the cleanup below runs only when that delete
            // affected a row, so an unknown id changes nothing else.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardempgroup ");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                //删除相应的组里的所有门对应信息
                var dal = new AccMorecardGroupDal();
                // Each follow-up runs as its own call after the group row is already gone; if one
                // throws, the exception leaves Delete with the group row removed.
                dal.DeleteByGroupID(id);
                //使用此组的人员变为无组
                DbHelperSQL.ExecuteSql(" update USERINFO set morecard_group_id=0 where morecard_group_id=" + id);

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
        public bool DeleteList(string idlist)
        {
            // The whole list is rejected, returning false before any SQL runs, when any
            // comma-separated item fails to parse as an int after trimming. For example, "3, 7"
            // passes, while "3,x" fails, and so do an empty or null list, because "" does not
            // parse.
            foreach (string idItem in (idlist ?? "").Split(','))
            {
                int idValue;
                if (!int.TryParse(idItem.Trim(), out idValue))
                {
                    return false;
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardempgroup ");
            // Only a list that passed the check reaches this point, and it is embedded as given,
            // spaces included, giving for example where id in (3, 7). Unlike Delete, this removes
            // only group rows and leaves related entries and USERINFO as they are.
            strSql.Append(" where id in (" + idlist + ")  ");

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
        public OBMEVAN.Data.Model.AccMorecardempGroup DataConvert(DataRow dr)
        {
            // Each column is copied only when its text form is non-empty. DBNull converts to an
            // empty string, so a null column leaves the model's default in place. The row must
            // carry an acount column, which GetModel and GetList supply through their join; on a
            // row without it, the indexer throws.
            Model.AccMorecardempGroup model = new Model.AccMorecardempGroup();
            if (dr["id"] != null && dr["id"].ToString() != "")
            {
                model.id = int.Parse(dr["id"].ToString());
            }
            if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
            {
                model.change_operator = dr["change_operator"].ToString();
            }
            if (dr["change_time"] != null && dr["change_time"].ToString() != "")
            {
                model.change_time = DateTime.Parse(dr["change_time"].ToString());
            }
            if (dr["create_operator"] != null && dr["create_operator"].ToString() != "")
            {
                model.create_operator = dr["create_operator"].ToString();
            }
            if (dr["create_time"] != null && dr["create_time"].ToString() != "")
            {
                model.create_time = DateTime.Parse(dr["create_time"].ToString());
            }
            if (dr["delete_operator"] != null && dr["delete_operator"].ToString() != "")
            {
                model.delete_operator = dr["delete_operator"].ToString();
            }
            if (dr["delete_time"] != null && dr["delete_time"].ToString() != "")
            {
                model.delete_time = DateTime.Parse(dr["delete_time"].ToString());
            }
            if (dr["status"] != null && dr["status"].ToString() != "")
            {
                model.status = int.Parse(dr["status"].ToString());
            }
            if (dr["group_name"] != null && dr["group_name"].ToString() != "")
            {
                model.group_name = dr["group_name"].ToString();
            }
            if (dr["memo"] != null && dr["memo"].ToString() != "")
            {
                model.memo = dr["memo"].ToString();
            }
            // acount is null for a group with no USERINFO members, because the left join finds no
            // count row, so Acount keeps its default instead of being set to 0.
            if (dr["acount"] != null && dr["acount"].ToString() != "")
            {
                model.Acount = int.Parse(dr["acount"].ToString());
            }
            return model;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBMEVAN.Data.Model.AccMorecardempGroup GetModel(int id)
        {

            // The subquery counts USERINFO rows per morecard_group_id above 0, and the left join
            // attaches that count, so a group with 3 users gets acount 3 and a group with none
            // gets null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,group_name,memo,aa.acount ");
            strSql.Append(" from acc_morecardempgroup left join (select morecard_group_id,count(1) as acount from USERINFO where morecard_group_id>0 group by morecard_group_id ) as aa on  aa.morecard_group_id=acc_morecardempgroup.id ");
            // id is an int, so only its decimal digits are appended to the where clause.
            strSql.Append(" where id=" + id);

            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is converted; null comes back when no row has this id.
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
            // Uses the same columns and member-count join as GetModel. When strWhere is not blank
            // it follows where as SQL text, for example status=1, and may also refer to the joined
            // aa columns. A null strWhere throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,group_name,memo,aa.acount ");
            strSql.Append(" FROM acc_morecardempgroup left join (select morecard_group_id,count(1) as acount from USERINFO where morecard_group_id>0 group by morecard_group_id  ) as aa on  aa.morecard_group_id=acc_morecardempgroup.id ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 初始化表
        /// </summary>
        public void InitTable()
        {
            // Truncate empties acc_morecardempgroup entirely but leaves USERINFO and the group
            // entries that Delete would remove, so users can keep morecard_group_id values that
            // match no group.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("truncate table acc_morecardempgroup");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
