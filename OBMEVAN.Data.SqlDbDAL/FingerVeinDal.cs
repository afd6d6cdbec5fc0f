/*
 * Stores and loads FingerVein records, each holding a binary Template together with user, finger,
 * size, duress flag and user code values, through the IFingerVein interface. The single-record
 * methods call the static DbHelperSQL once per statement. The list overloads of Add and Update
 * open DbHelperSqlDbEx once, run the same parameterised statement for each item, then close it.
 * The key FVID is supplied by the caller on insert rather than left out. GetModel converts its
 * first row through DataConvert, and GetList returns the raw DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.DBUtility;//Please add references
using OBMEVAN.Data.IDAL;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:FingerVein
	/// </summary>
	public class FingerVeinDal:IFingerVein
	{

		public FingerVeinDal()
		{}
        #region  BasicMethod
        public int GetMaxId()
		{
		// In this table the key column passed to the helper is FVID rather than id.
		return DbHelperSQL.GetMaxID("FVID", "FingerVein"); 
		}


		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int FVID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from FingerVein");
			strSql.Append(" where FVID=@p_FVID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_FVID", SqlDbType.Int,4)			};
			parameters[0].Value = FVID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.FingerVein model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into FingerVein(");
			// FVID is inserted explicitly, so the caller chooses the key. Size is bracketed in the
			// SQL text, while DataConvert reads the result column under the plain name "Size".
			strSql.Append("FVID,UserID,FingerID,Template,[Size],DuressFlag,UserCode)");
			strSql.Append(" values (");
			strSql.Append("@FVID,@UserID,@FingerID,@Template,@Size,@DuressFlag,@UserCode)");
			SqlParameter[] parameters = {
					new SqlParameter("@FVID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@FingerID", SqlDbType.Int,4),
					new SqlParameter("@Template", SqlDbType.Image),
					new SqlParameter("@Size", SqlDbType.Int,4),
					new SqlParameter("@DuressFlag", SqlDbType.Int,4),
					new SqlParameter("@UserCode",SqlDbType.VarChar,20)};
			parameters[0].Value = model.FVID;
			parameters[1].Value = model.UserID;
			parameters[2].Value = model.FingerID;
			parameters[3].Value = model.Template;
			parameters[4].Value = model.Size;
			parameters[5].Value = model.DuressFlag;
			parameters[6].Value = model.UserCode;

			// Returns the helper's result for this one insert.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}

        public void Add(List<OBMEVAN.Data.Model.FingerVein> list)
        {
            // A null or empty list does nothing and never opens DbHelperSqlDbEx.
            if (list != null && list.Count >0)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into FingerVein(");
                strSql.Append("FVID,UserID,FingerID,Template,[Size],DuressFlag,UserCode)");
                strSql.Append(" values (");
                strSql.Append("@FVID,@UserID,@FingerID,@Template,@Size,@DuressFlag,@UserCode)");
                // One parameter array is built once and its values are overwritten for each item,
                // so each execution carries only the current model's values.
                SqlParameter[] parameters = {
					new SqlParameter("@FVID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@FingerID", SqlDbType.Int,4),
					new SqlParameter("@Template", SqlDbType.Image),
					new SqlParameter("@Size", SqlDbType.Int,4),
					new SqlParameter("@DuressFlag", SqlDbType.Int,4),
					new SqlParameter("@UserCode",SqlDbType.VarChar,20)};

                // Open comes before the loop and Close after it, so every per-item ExecuteSql on
                // DbHelperSqlDbEx falls between one Open and one Close.
                DbHelperSqlDbEx.Open();
                for (int i = 0; i < list.Count; i++)
                {
                    var model = list[i];
                    parameters[0].Value = model.FVID;
                    parameters[1].Value = model.UserID;
                    parameters[2].Value = model.FingerID;
                    parameters[3].Value = model.Template;
                    parameters[4].Value = model.Size;
                    parameters[5].Value = model.DuressFlag;
                    parameters[6].Value = model.UserCode;

                    // strSql.ToString() produces the same text on every pass, and only the
                    // parameter values differ between items.
                    DbHelperSqlDbEx.ExecuteSql(strSql.ToString(), parameters);
                }
                DbHelperSqlDbEx.Close();
            }
        }



        /// <summary>
        /// The list is read without a null check, so it must not be null; an empty list still opens
        /// and closes DbHelperSqlDbEx.
        /// </summary>
        public void Update(List<OBMEVAN.Data.Model.FingerVein> list)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update FingerVein set ");
            strSql.Append("FVID=@FVID,");
            strSql.Append("UserID=@UserID,");
            strSql.Append("FingerID=@FingerID,");
            strSql.Append("Template=@Template,");
            strSql.Append("[Size]=@Size,");
            strSql.Append("DuressFlag=@DuressFlag,");
            strSql.Append("UserCode=@UserCode");
            // FVID is both assigned and matched through the same parameter, so the key never
            // changes and rows are located by it. An item whose FVID has no row updates nothing.
            strSql.Append(" where FVID=@FVID");
            SqlParameter[] parameters = {
					new SqlParameter("@FVID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@FingerID", SqlDbType.Int,4),
					new SqlParameter("@Template", SqlDbType.Image),
					new SqlParameter("@Size", SqlDbType.Int,4),
					new SqlParameter("@DuressFlag", SqlDbType.Int,4),
                    new SqlParameter("@UserCode",SqlDbType.VarChar,20)};
            DbHelperSqlDbEx.Open();
            for (int i = 0; i < list.Count; i++)
            {
                var model = list[i];
                parameters[0].Value = model.FVID;
                parameters[1].Value = model.UserID;
                parameters[2].Value = model.FingerID;
                parameters[3].Value = model.Template;
                parameters[4].Value = model.Size;
                parameters[5].Value = model.DuressFlag;
                parameters[6].Value = model.UserCode;

                // Per-item results are not examined, so the method does not report which items
                // matched a row.
                DbHelperSqlDbEx.ExecuteSql(strSql.ToString(), parameters);
            }
            DbHelperSqlDbEx.Close();
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(OBMEVAN.Data.Model.FingerVein model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update FingerVein set ");
			strSql.Append("FVID=@FVID,");
			strSql.Append("UserID=@UserID,");
			strSql.Append("FingerID=@FingerID,");
			strSql.Append("Template=@Template,");
			strSql.Append("[Size]=@Size,");
			strSql.Append("DuressFlag=@DuressFlag,");
            strSql.Append("UserCode=@UserCode");
            strSql.Append(" where FVID=@FVID");
			SqlParameter[] parameters = {
					new SqlParameter("@FVID", SqlDbType.Int,4),
					new SqlParameter("@UserID", SqlDbType.Int,4),
					new SqlParameter("@FingerID", SqlDbType.Int,4),
					new SqlParameter("@Template", SqlDbType.Image),
					new SqlParameter("@Size", SqlDbType.Int,4),
					new SqlParameter("@DuressFlag", SqlDbType.Int,4),
                    new SqlParameter("@UserCode",SqlDbType.VarChar,20)};
			parameters[0].Value = model.FVID;
			parameters[1].Value = model.UserID;
			parameters[2].Value = model.FingerID;
			parameters[3].Value = model.Template;
			parameters[4].Value = model.Size;
			parameters[5].Value = model.DuressFlag;
            parameters[6].Value = model.UserCode;
            // Zero affected rows means no record with model.FVID, which is returned as false.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int FVID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from FingerVein ");
			strSql.Append(" where FVID=@p_FVID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_FVID", SqlDbType.Int,4)			};
			// The key is bound as @p_FVID, unlike the unprefixed parameter names used by Add and
			// Update.
			parameters[0].Value = FVID;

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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string FVIDlist )
		{
			List<string> ids = new List<string>();
			// Only pieces that parse as integers survive, so "10,abc, 11" gives "delete from
			// FingerVein where FVID in (10,11)". A null or all-invalid list returns false without
			// running SQL.
			foreach (string item in (FVIDlist ?? "").Split(','))
			{
				int value;
				if (int.TryParse(item.Trim(), out value))
				{
					ids.Add(value.ToString());
				}
			}
			if (ids.Count == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from FingerVein ");
			strSql.Append(" where FVID in ("+string.Join(",", ids) + ")  ");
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
        ///将Datar转换成实体
		/// </summary>
		public OBMEVAN.Data.Model.FingerVein DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.FingerVein model=new OBMEVAN.Data.Model.FingerVein();
			if (dr["FVID"]!=null && dr["FVID"].ToString()!="")
			{
				model.FVID=int.Parse(dr["FVID"].ToString());
			}
			if (dr["UserID"]!=null && dr["UserID"].ToString()!="")
			{
				model.UserID=int.Parse(dr["UserID"].ToString());
			}
			if (dr["FingerID"]!=null && dr["FingerID"].ToString()!="")
			{
				model.FingerID=int.Parse(dr["FingerID"].ToString());
			}
			// DBNull renders as an empty string and is skipped, which avoids a failing cast; a
			// byte array renders as its type name, passes the check and is cast back to byte[].
			if (dr["Template"]!=null && dr["Template"].ToString()!="")
			{
				model.Template= (byte[])dr["Template"];
			}
			if (dr["Size"]!=null && dr["Size"].ToString()!="")
			{
				model.Size=int.Parse(dr["Size"].ToString());
			}
			if (dr["DuressFlag"]!=null && dr["DuressFlag"].ToString()!="")
			{
				model.DuressFlag=int.Parse(dr["DuressFlag"].ToString());
			}
            // UserCode is copied as text only when the column is neither DBNull nor empty.
            if (dr["UserCode"] != null && dr["UserCode"].ToString() != "")
			{
				model.UserCode= dr["UserCode"].ToString();
			}
			return model;

		}
        

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.FingerVein GetModel(int FVID)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select FVID,UserID,FingerID,Template,[Size],DuressFlag,UserCode from FingerVein ");
			// FVID is an int, so only its digits are concatenated into the statement.
			strSql.Append(" where FVID="+FVID);
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			// Only the first matching row is converted; with no row, or no table, the result is
			// null.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
            strSql.Append("select FVID,UserID,FingerID,Template,[Size],DuressFlag,UserCode ");
            strSql.Append(" FROM FingerVein ");
			// strWhere must not be null because of the Trim call, and blank means all rows. Every
			// returned row includes the Template column, so the DataSet carries each binary
			// template.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // Truncates FingerVein, removing all stored templates; the helper's result is not
            // used.
            strSql.Append("truncate table FingerVein");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
	}
}
