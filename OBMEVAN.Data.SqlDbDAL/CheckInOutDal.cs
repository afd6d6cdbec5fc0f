/*
 * Reads and writes rows of the CHECKINOUT table through the static DbHelperSQL helper, mapping
 * each row to and from a CheckInOut model. Single-row inserts and updates bind typed SqlParameters
 * in a fixed order, and GetModel converts its row through DataConvert. Exists, GetModel, Update
 * and Delete are keyed on USERID alone, so they act on every row carrying that USERID, and
 * GetModel converts whichever such row comes back first. The list overload of Add inserts each
 * item through the two-argument Add with isCloseConnection false, then calls DbHelperSQL.Close
 * once at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// 数据访问类:CheckInOutDal
    /// </summary>
    public class CheckInOutDal : ICheckInOut
    {
        public CheckInOutDal()
        { }

        public int GetMaxId()
        {
            return DbHelperSQL.GetMaxID("USERID", "CHECKINOUT");
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int USERID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from CHECKINOUT");
            strSql.Append(" where USERID=@p_USERID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_USERID", SqlDbType.Int,4)			};
            parameters[0].Value = USERID;

            // Passes the count(1) query to DbHelperSQL.Exists, which decides from the count
            // whether any row has this USERID.
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.CheckInOut model)
        {
            // Inserts one row with all nine columns supplied, USERID included, and returns the
            // affected-row count from ExecuteSql.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into CHECKINOUT(");
            strSql.Append("USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt)");
            strSql.Append(" values (");
            strSql.Append("@p_USERID,@p_CHECKTIME,@p_CHECKTYPE,@p_VERIFYCODE,@p_SENSORID,@p_Memoinfo,@p_WorkCode,@p_sn,@p_UserExtFmt)");
            SqlParameter[] parameters = {
					new SqlParameter("@p_USERID", SqlDbType.Int,4),
					new SqlParameter("@p_CHECKTIME", SqlDbType.DateTime),
					new SqlParameter("@p_CHECKTYPE", SqlDbType.VarChar,1),
					new SqlParameter("@p_VERIFYCODE", SqlDbType.Int,4),
					new SqlParameter("@p_SENSORID", SqlDbType.VarChar,5),
					new SqlParameter("@p_Memoinfo", SqlDbType.VarChar,30),
					new SqlParameter("@p_WorkCode", SqlDbType.Int,4),
					new SqlParameter("@p_sn", SqlDbType.VarChar,20),
					new SqlParameter("@p_UserExtFmt", SqlDbType.SmallInt)};
            // Values are assigned by array index, so they must follow the order of the
            // declarations above. The VarChar sizes cap what is sent: CHECKTYPE holds one
            // character, SENSORID five and sn twenty.
            parameters[0].Value = model.USERID;
            parameters[1].Value = model.CHECKTIME;
            parameters[2].Value = model.CHECKTYPE;
            parameters[3].Value = model.VERIFYCODE;
            parameters[4].Value = model.SENSORID;
            parameters[5].Value = model.Memoinfo;
            parameters[6].Value = model.WorkCode;
            parameters[7].Value = model.sn;
            parameters[8].Value = model.UserExtFmt;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.CheckInOut model, bool isCloseConnection)
        {
            // Runs the same insert as Add(model) but passes isCloseConnection through to the
            // ExecuteSql overload that takes it and discards the row count. The list overload
            // calls it with false and closes the connection itself afterwards.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into CHECKINOUT(");
            strSql.Append("USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt)");
            strSql.Append(" values (");
            strSql.Append("@p_USERID,@p_CHECKTIME,@p_CHECKTYPE,@p_VERIFYCODE,@p_SENSORID,@p_Memoinfo,@p_WorkCode,@p_sn,@p_UserExtFmt)");
            SqlParameter[] parameters = {
					new SqlParameter("@p_USERID", SqlDbType.Int,4),
					new SqlParameter("@p_CHECKTIME", SqlDbType.DateTime),
					new SqlParameter("@p_CHECKTYPE", SqlDbType.VarChar,1),
					new SqlParameter("@p_VERIFYCODE", SqlDbType.Int,4),
					new SqlParameter("@p_SENSORID", SqlDbType.VarChar,5),
					new SqlParameter("@p_Memoinfo", SqlDbType.VarChar,30),
					new SqlParameter("@p_WorkCode", SqlDbType.Int,4),
					new SqlParameter("@p_sn", SqlDbType.VarChar,20),
					new SqlParameter("@p_UserExtFmt", SqlDbType.SmallInt)};
            parameters[0].Value = model.USERID;
            parameters[1].Value = model.CHECKTIME;
            parameters[2].Value = model.CHECKTYPE;
            parameters[3].Value = model.VERIFYCODE;
            parameters[4].Value = model.SENSORID;
            parameters[5].Value = model.Memoinfo;
            parameters[6].Value = model.WorkCode;
            parameters[7].Value = model.sn;
            parameters[8].Value = model.UserExtFmt;

            DbHelperSQL.ExecuteSql(strSql.ToString(), isCloseConnection, parameters);
        }

        /// <summary>
        /// 批量插入数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int Add(List<Model.CheckInOut> list)
        {
            // Stays false unless some insert throws.
            bool failed = false;
            if (list != null && list.Count > 0)
            {
                // Each model is inserted on its own. An exception only marks the batch as failed
                // and the loop continues, so rows before and after a bad one are still inserted
                // and nothing is rolled back.
                for (var r = 0; r < list.Count; r++)
                {
                    var model = list[r];

                    try
                    {
                        Add(model, false);
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }
                }
                // Close runs once after the loop, and only when the list had items, because each
                // insert passed false for isCloseConnection.
                DbHelperSQL.Close();
            }
            // Returns 1 when every insert succeeded or the list was null or empty, and 0 when any
            // failed. For example, with three models where the second throws, the result is 0
            // while the first and third stay inserted.
            return failed ? 0 : 1;
        }

        public bool Update(Model.CheckInOut model)
        {
            // Writes every column except USERID on all rows whose USERID equals model.USERID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update CHECKINOUT set ");
            strSql.Append("CHECKTIME=@p_CHECKTIME,");
            strSql.Append("CHECKTYPE=@p_CHECKTYPE,");
            strSql.Append("VERIFYCODE=@p_VERIFYCODE,");
            strSql.Append("SENSORID=@p_SENSORID,");
            strSql.Append("Memoinfo=@p_Memoinfo,");
            strSql.Append("WorkCode=@p_WorkCode,");
            strSql.Append("sn=@p_sn,");
            strSql.Append("UserExtFmt=@p_UserExtFmt");
            strSql.Append(" where USERID=@p_USERID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_CHECKTIME", SqlDbType.DateTime),
					new SqlParameter("@p_CHECKTYPE", SqlDbType.VarChar,1),
					new SqlParameter("@p_VERIFYCODE", SqlDbType.Int,4),
					new SqlParameter("@p_SENSORID", SqlDbType.VarChar,5),
					new SqlParameter("@p_Memoinfo", SqlDbType.VarChar,30),
					new SqlParameter("@p_WorkCode", SqlDbType.Int,4),
					new SqlParameter("@p_sn", SqlDbType.VarChar,20),
					new SqlParameter("@p_UserExtFmt", SqlDbType.SmallInt),
					new SqlParameter("@p_USERID", SqlDbType.Int,4)			};
            parameters[0].Value = model.CHECKTIME;
            parameters[1].Value = model.CHECKTYPE;
            parameters[2].Value = model.VERIFYCODE;
            parameters[3].Value = model.SENSORID;
            parameters[4].Value = model.Memoinfo;
            parameters[5].Value = model.WorkCode;
            parameters[6].Value = model.sn;
            parameters[7].Value = model.UserExtFmt;
            // USERID comes last, matching its place in the where clause after the set list.
            parameters[8].Value = model.USERID;

            // True when at least one row was updated, false when no row has this USERID.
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
        public bool Delete(int USERID)
        {

            // Removes every row with this USERID and returns true when at least one was deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from CHECKINOUT ");
            strSql.Append(" where USERID=@p_USERID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_USERID", SqlDbType.Int,4)			};
            parameters[0].Value = USERID;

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
        public bool DeleteList(string USERIDlist)
        {
            // USERIDlist goes inside in (...) exactly as given, so it must already be a
            // comma-separated list of integers such as 5,9; the result is true when at least one
            // row was deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from CHECKINOUT ");
            strSql.Append(" where USERID in (" + USERIDlist + ")  ");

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
        public OBMEVAN.Data.Model.CheckInOut DataConvert(System.Data.DataRow dr)
        {
            // Each column is copied only when its text form is non-empty. DBNull converts to an
            // empty string, so a null column leaves the model's default. The row must contain all
            // nine columns, or the indexer throws.
            Model.CheckInOut model = new Model.CheckInOut();
            if (dr["USERID"] != null && dr["USERID"].ToString() != "")
            {
                model.USERID = int.Parse(dr["USERID"].ToString());
            }
            if (dr["CHECKTIME"] != null && dr["CHECKTIME"].ToString() != "")
            {
                model.CHECKTIME = DateTime.Parse(dr["CHECKTIME"].ToString());
            }
            if (dr["CHECKTYPE"] != null && dr["CHECKTYPE"].ToString() != "")
            {
                model.CHECKTYPE = dr["CHECKTYPE"].ToString();
            }
            if (dr["VERIFYCODE"] != null && dr["VERIFYCODE"].ToString() != "")
            {
                model.VERIFYCODE = int.Parse(dr["VERIFYCODE"].ToString());
            }
            if (dr["SENSORID"] != null && dr["SENSORID"].ToString() != "")
            {
                model.SENSORID = dr["SENSORID"].ToString();
            }
            if (dr["Memoinfo"] != null && dr["Memoinfo"].ToString() != "")
            {
                model.Memoinfo = dr["Memoinfo"].ToString();
            }
            if (dr["WorkCode"] != null && dr["WorkCode"].ToString() != "")
            {
                model.WorkCode = int.Parse(dr["WorkCode"].ToString());
            }
            if (dr["sn"] != null && dr["sn"].ToString() != "")
            {
                model.sn = dr["sn"].ToString();
            }
            if (dr["UserExtFmt"] != null && dr["UserExtFmt"].ToString() != "")
            {
                // UserExtFmt is parsed as Int16, matching the SmallInt parameter used when writing
                // it.
                model.UserExtFmt = Int16.Parse(dr["UserExtFmt"].ToString());
            }

            return model;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.CheckInOut GetModel(int USERID)
        {

            // USERID is an int, so the where clause holds only its digits. When several rows share
            // it, only the first row returned is converted, and null comes back when none match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt ");
            strSql.Append(" from CHECKINOUT ");
            strSql.Append(" where USERID=" + USERID);

            DataSet ds = DbHelperSQL.Query(strSql.ToString());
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
            // When strWhere is not blank after trimming, it follows where as SQL text, so
            // "USERID=5" gives where USERID=5; a blank string returns the whole table, and a null
            // one throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt ");
            strSql.Append(" FROM CHECKINOUT ");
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
            // Truncate removes every CHECKINOUT row in one statement, and the method reports no
            // count back to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("truncate table CHECKINOUT");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
    }
}
