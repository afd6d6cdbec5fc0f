/*
 * Reads and writes rows of the acc_firstopen_emp table, where each row links an accfirstopen_id to
 * an employee_id, through the static DBUtility.DbHelperSQL helper. The single-row insert, update,
 * delete and existence check bind typed SqlParameters. The batch insert, the list deletes and the
 * id lookup build SQL text directly; the list deletes first pass their comma-separated input
 * through SafeIdList. GetList returns a DataSet, and GetModel turns the first row it finds into an
 * AccFirstOpenEmp through DataConvert. The class has no fields, so every call stands alone and no
 * call order is required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using OBMEVAN.Data.Model;

namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// 多门首开常开人员
    /// </summary>
    public class AccFirstOpenEmpDal : OBMEVAN.Data.IDAL.IAccFirstOpenEmp
    {
        /// <summary>
        /// Passes the id column and this table's name to DbHelperSQL.GetMaxID and returns its
        /// result unchanged.
        /// </summary>
        public int GetMaxId()
        {
            return DBUtility.DbHelperSQL.GetMaxID("id", "acc_firstopen_emp");
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            // Builds a count query on id and hands it to DbHelperSQL.Exists, whose result is
            // returned as is.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from acc_firstopen_emp");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)};
            parameters[0].Value = id;
            return DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加多条数据
        /// </summary>
        public int Add(List<AccFirstOpenEmp> list)
        {
            // A null or empty list skips all database work and still returns 1.
            if (list != null)
            {
                if (list.Count > 0)
                {
                    // Statements accumulate in one builder and go to the database in batches of
                    // many inserts per call, rather than one round trip per row.
                    StringBuilder strSql = new StringBuilder();
                    for (int i = 0; i < list.Count; i++)
                    {
                        AccFirstOpenEmp model = list[i];
                        strSql.Append(" insert into acc_firstopen_emp(");
                        strSql.Append("accfirstopen_id,employee_id ) ");
                        strSql.Append(" values (");
                        // Both ids are written into the text as quoted literals, so these batched
                        // inserts carry no parameters.
                        strSql.Append("'" + model.accfirstopen_id + "',");
                        strSql.Append("'" + model.employee_id + "');");
                        // A batch is sent when the index reaches a nonzero multiple of 2000. With
                        // 4500 items, the first call sends indexes 0 to 2000 (2001 statements) and
                        // the second sends 2001 to 4000; the remaining 499 go after the loop.
                        if (i > 0 && (i % 2000 == 0))
                        {
                            // A negative result from ExecuteSql stops the loop and returns -1;
                            // earlier batches were already sent in their own calls.
                            if (DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString()) >= 0)
                            {
                                // A fresh builder starts the next batch, so statements that were
                                // already sent are not sent again.
                                strSql = new StringBuilder();
                            }
                            else
                            {
                                return -1;
                            }
                        }
                    }
                    // Sends whatever is left after the last full batch. With exactly 2001 items,
                    // the flush at index 2000 empties the builder and nothing more runs.
                    if (!string.IsNullOrEmpty(strSql.ToString()))
                    {
                        DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
                    }
                }
            }
            // 1 is returned once the loop completes, whatever the final call produced.
            return 1;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(AccFirstOpenEmp model)
        {
            // Only the two link columns are inserted and id is left out of the column list; the
            // value from ExecuteSql is returned unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into acc_firstopen_emp(");
            strSql.Append("accfirstopen_id,employee_id)");
            strSql.Append(" values (");
            strSql.Append("@p_accfirstopen_id,@p_employee_id)");
            SqlParameter[] parameters = {
					new SqlParameter("@p_accfirstopen_id", SqlDbType.Int,4),
					new SqlParameter("@p_employee_id", SqlDbType.Int,4)};
            parameters[0].Value = model.accfirstopen_id;
            parameters[1].Value = model.employee_id;

            return DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(AccFirstOpenEmp model)
        {
            // Overwrites both link columns of the row whose id matches model.id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update acc_firstopen_emp set ");
            strSql.Append("accfirstopen_id=@p_accfirstopen_id,");
            strSql.Append("employee_id=@p_employee_id");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_accfirstopen_id", SqlDbType.Int,4),
					new SqlParameter("@p_employee_id", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
            parameters[0].Value = model.accfirstopen_id;
            parameters[1].Value = model.employee_id;
            parameters[2].Value = model.id;

            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            // true only when at least one row changed; an id that matches no row gives false.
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

            // Removes the row with this id, returning false when no row had it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_firstopen_emp ");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)};
            parameters[0].Value = id;

            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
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
        /// 删除该用户的所有首开常开权限
        /// </summary>
        public bool DeleteByUserID(int uid)
        {
            // Removes every link for one employee. An employee with no links gives false rather
            // than an error.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_firstopen_emp ");
            strSql.Append(" where employee_id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)};
            parameters[0].Value = uid;

            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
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
        /// 删除该首开常开的所有人员
        /// </summary>
        public bool DeleteByOpenID(int fid)
        {
            // Removes every employee link for one accfirstopen_id, with the same true or false
            // rule on affected rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_firstopen_emp ");
            strSql.Append(" where accfirstopen_id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)};
            parameters[0].Value = fid;

            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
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
        /// 删除该用户的该首开常开权限
        /// </summary>
        public bool DeleteByUserAndOpenID(int uid, int fid)
        {
            // Both conditions must match, so only the pairing of this employee with this
            // accfirstopen_id is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_firstopen_emp ");
            strSql.Append(" where employee_id=@p_uid and accfirstopen_id=@p_fid");
            SqlParameter[] parameters = {
					new SqlParameter("@p_uid", SqlDbType.Int,4),
					new SqlParameter("@p_fid", SqlDbType.Int,4)};
            parameters[0].Value = uid;
            parameters[1].Value = fid;
            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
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
        public bool Delete(string strWhere)
        {
            // A null or empty condition returns false without running anything, so this overload
            // never empties the whole table; InitTable does that.
            if (!string.IsNullOrEmpty(strWhere))
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from acc_firstopen_emp ");
                // strWhere is appended after where as raw SQL, so the caller supplies the complete
                // condition text.
                strSql.Append(" where " + strWhere);
                int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
                if (rows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteByOpenIDAndUserList(int fid, string uidlist)
        {
            // The user list is normalized first. If any entry is not an integer, the whole call
            // returns false before any SQL is built.
            string ids = SafeIdList(uidlist);
            if (ids == null)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_firstopen_emp ");
            // fid is an int, so it enters the text as a plain number, and ids holds only integers
            // rejoined by SafeIdList.
            strSql.Append(" where accfirstopen_id=" + fid + " and  employee_id in (" + ids + ")  ");
            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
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
        public bool DeleteList(string idlist)
        {
            // Same validation as above: if any entry fails to parse, the method returns false and
            // nothing is deleted.
            string ids = SafeIdList(idlist);
            if (ids == null)
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_firstopen_emp ");
            strSql.Append(" where id in (" + ids + ")  ");
            int rows = DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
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
        /// 校验逗号分隔的编号列表，含非数字时返回null
        /// </summary>
        private static string SafeIdList(string idlist)
        {
            // Each comma-separated piece is trimmed of spaces and then of single quotes, parsed as
            // an int, and written back out. For example, "3, '7' ,012" becomes "3,7,12".
            List<string> ids = new List<string>();
            // Null input is treated as empty. An empty string splits into one empty piece, which
            // fails to parse, so it yields null, as do "1,,2" or any non-numeric piece.
            foreach (string part in (idlist ?? "").Split(','))
            {
                int value;
                if (!int.TryParse(part.Trim().Trim('\''), out value))
                {
                    return null;
                }
                ids.Add(value.ToString());
            }
            // Rejoining the parsed values means only digits, minus signs and commas reach the
            // caller's SQL.
            return string.Join(",", ids);
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        public AccFirstOpenEmp DataConvert(DataRow dr)
        {
            // Columns holding DBNull print as an empty string, so these checks leave those fields
            // at their defaults. A non-numeric value makes int.Parse throw, and a row that lacks
            // one of the three columns makes the indexer throw.
            AccFirstOpenEmp model = new AccFirstOpenEmp();
            if (dr["id"] != null && dr["id"].ToString() != "")
            {
                model.id = int.Parse(dr["id"].ToString());
            }
            if (dr["accfirstopen_id"] != null && dr["accfirstopen_id"].ToString() != "")
            {
                model.accfirstopen_id = int.Parse(dr["accfirstopen_id"].ToString());
            }
            if (dr["employee_id"] != null && dr["employee_id"].ToString() != "")
            {
                model.employee_id = int.Parse(dr["employee_id"].ToString());
            }

            return model;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>

        public AccFirstOpenEmp GetModel(int id)
        {
            // id is an int, so concatenating it produces only a numeric literal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,accfirstopen_id,employee_id ");
            strSql.Append(" from acc_firstopen_emp ");
            strSql.Append(" where id=" + id);
            DataSet ds = DBUtility.DbHelperSQL.Query(strSql.ToString());
            // null comes back when there is no DataSet, no table or no row; otherwise only the
            // first row is converted.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        return DataConvert(ds.Tables[0].Rows[0]);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,accfirstopen_id,employee_id ");
            strSql.Append(" FROM acc_firstopen_emp ");
            // strWhere must not be null because Trim is called on it; an empty or blank string
            // returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 清空表
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // truncate clears every row at once instead of deleting by condition.
            strSql.Append("truncate table acc_firstopen_emp");
            DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
        }
    }
}
