/*
 * Reads and writes rows of the CHECKINOUT table through OleDb for the ICheckInOut interface, using
 * USERID as the lookup key for Exists, Update, Delete, DeleteList and GetModel. Single-row
 * statements go through the static DbHelperOleDb helper. The list overload of Add instead opens a
 * connection on DbHelperOleDbEx, runs one insert per item and then closes it. Reads return either
 * a raw DataSet from GetList or, through GetModel, a CheckInOut model built by DataConvert from
 * the first matching row.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;

namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:CheckInOut
	/// </summary>
	public class CheckInOutDal : ICheckInOut
	{
		public CheckInOutDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the USERID column and CHECKINOUT table to the shared helper and returns whatever
		// number it computes.
		return DbHelperOleDb.GetMaxID("USERID", "CHECKINOUT"); 
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int USERID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from CHECKINOUT");
			strSql.Append(" where USERID=@p_USERID");
			// The id is bound as a 4-byte integer parameter rather than written into the text; the
			// result is the helper's answer for the count query.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)			};
			parameters[0].Value = USERID;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.CheckInOut model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CHECKINOUT(");
			strSql.Append("USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt)");
			strSql.Append(" values (");
			strSql.Append("@p_USERID,@p_CHECKTIME,@p_CHECKTYPE,@p_VERIFYCODE,@p_SENSORID,@p_Memoinfo,@p_WorkCode,@p_sn,@p_UserExtFmt)");
			// OleDb binds parameters by position, not by name, so this array must list values in
			// the same order as the placeholders in the values clause; the sizes (1 for CHECKTYPE,
			// 5 for SENSORID, 30 for Memoinfo, 20 for sn) declare the column lengths.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4),
					new OleDbParameter("@p_CHECKTIME", OleDbType.Date),
					new OleDbParameter("@p_CHECKTYPE", OleDbType.VarChar,1),
					new OleDbParameter("@p_VERIFYCODE", OleDbType.Integer,4),
					new OleDbParameter("@p_SENSORID", OleDbType.VarChar,5),
					new OleDbParameter("@p_Memoinfo", OleDbType.VarChar,30),
					new OleDbParameter("@p_WorkCode", OleDbType.Integer,4),
					new OleDbParameter("@p_sn", OleDbType.VarChar,20),
					new OleDbParameter("@p_UserExtFmt", OleDbType.SmallInt)};
			parameters[0].Value = model.USERID;
			parameters[1].Value = model.CHECKTIME;
			parameters[2].Value = model.CHECKTYPE;
			parameters[3].Value = model.VERIFYCODE;
			parameters[4].Value = model.SENSORID;
			parameters[5].Value = model.Memoinfo;
			parameters[6].Value = model.WorkCode;
			parameters[7].Value = model.sn;
			parameters[8].Value = model.UserExtFmt;
			// The helper's return value for the insert is passed straight back to the caller.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 批量增加
        /// </summary>
        public int Add(System.Collections.Generic.List<OBMEVAN.Data.Model.CheckInOut> list)
        {
            // A null or empty list skips all work, opens no connection and still returns 1.
            if (list != null && list.Count > 0)
            {
                // Open must come before the per-item ExecuteSql calls on DbHelperOleDbEx, and
                // Close follows the last of them.
                DbHelperOleDbEx.Open();
                for (int i = 0; i < list.Count; i++)
                {
                    OBMEVAN.Data.Model.CheckInOut model = list[i];
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into CHECKINOUT(");
                    strSql.Append("USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt)");
                    strSql.Append(" values (");
                    strSql.Append("@p_USERID,@p_CHECKTIME,@p_CHECKTYPE,@p_VERIFYCODE,@p_SENSORID,@p_Memoinfo,@p_WorkCode,@p_sn,@p_UserExtFmt) ");
                    // The statement and the positional order match the single-row Add; a new
                    // parameter array is built for each item.
                    OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4),
					new OleDbParameter("@p_CHECKTIME", OleDbType.Date),
					new OleDbParameter("@p_CHECKTYPE", OleDbType.VarChar,1),
					new OleDbParameter("@p_VERIFYCODE", OleDbType.Integer,4),
					new OleDbParameter("@p_SENSORID", OleDbType.VarChar,5),
					new OleDbParameter("@p_Memoinfo", OleDbType.VarChar,30),
					new OleDbParameter("@p_WorkCode", OleDbType.Integer,4),
					new OleDbParameter("@p_sn", OleDbType.VarChar,20),
					new OleDbParameter("@p_UserExtFmt", OleDbType.SmallInt)};
                    parameters[0].Value = model.USERID;
                    parameters[1].Value = model.CHECKTIME;
                    parameters[2].Value = model.CHECKTYPE;
                    parameters[3].Value = model.VERIFYCODE;
                    parameters[4].Value = model.SENSORID;
                    parameters[5].Value = model.Memoinfo;
                    parameters[6].Value = model.WorkCode;
                    parameters[7].Value = model.sn;
                    parameters[8].Value = model.UserExtFmt;
                    DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
                }
                DbHelperOleDbEx.Close();
            }

            // The result is 1 however many rows were inserted, so callers cannot read a row count
            // from it.
            return 1;
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.CheckInOut model)
		{
			StringBuilder strSql=new StringBuilder();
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
			// Because binding is positional, @p_USERID comes last here to match the where clause
			// that follows the set list.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_CHECKTIME", OleDbType.Date),
					new OleDbParameter("@p_CHECKTYPE", OleDbType.VarChar,1),
					new OleDbParameter("@p_VERIFYCODE", OleDbType.Integer,4),
					new OleDbParameter("@p_SENSORID", OleDbType.VarChar,5),
					new OleDbParameter("@p_Memoinfo", OleDbType.VarChar,30),
					new OleDbParameter("@p_WorkCode", OleDbType.Integer,4),
					new OleDbParameter("@p_sn", OleDbType.VarChar,20),
					new OleDbParameter("@p_UserExtFmt", OleDbType.SmallInt),
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)};
			parameters[0].Value = model.CHECKTIME;
			parameters[1].Value = model.CHECKTYPE;
			parameters[2].Value = model.VERIFYCODE;
			parameters[3].Value = model.SENSORID;
			parameters[4].Value = model.Memoinfo;
			parameters[5].Value = model.WorkCode;
			parameters[6].Value = model.sn;
			parameters[7].Value = model.UserExtFmt;
			parameters[8].Value = model.USERID;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row changed; every row with this USERID receives the same
			// values, and an unknown USERID gives false.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CHECKINOUT ");
			strSql.Append(" where USERID=@p_USERID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)			};
			parameters[0].Value = USERID;

			// Removes every row with this USERID; false means nothing matched.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		public bool DeleteList(string USERIDlist )
		{
			// The in list is rebuilt from parsed integers; if no item parses, nothing is run and
			// false is returned.
			string idList = ToIdList(USERIDlist);
			if (idList == "")
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from CHECKINOUT ");
			strSql.Append(" where USERID in ("+idList + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		/// Splits on commas, trims spaces and then single quotes from each piece, and keeps only
		/// pieces that parse as int. For example " 3,'7',abc,,9" gives "3,7,9"; duplicates are
		/// kept, values outside the int range are dropped, and null input gives an empty string.
		/// </summary>
		private static string ToIdList(string idList)
		{
			StringBuilder ids = new StringBuilder();
			if (idList == null)
			{
				return "";
			}
			foreach (string item in idList.Split(','))
			{
				int id;
				if (int.TryParse(item.Trim().Trim('\''), out id))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					ids.Append(id);
				}
			}
			return ids.ToString();
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.CheckInOut DataConvert(DataRow dr)
		{
			// Each column is copied only when it is non-null and its text is non-empty;
			// DBNull.ToString() returns an empty string, so database nulls leave the model's
			// default. A column missing from the row makes the DataRow indexer throw.
			OBMEVAN.Data.Model.CheckInOut model=new OBMEVAN.Data.Model.CheckInOut();
			if(dr["USERID"]!=null && dr["USERID"].ToString()!="")
			{
				model.USERID=int.Parse(dr["USERID"].ToString());
			}
			if(dr["CHECKTIME"]!=null && dr["CHECKTIME"].ToString()!="")
			{
				// The date is turned into text and parsed back under the current culture;
				// int.Parse, short.Parse and DateTime.Parse throw on text they cannot read.
				model.CHECKTIME=DateTime.Parse(dr["CHECKTIME"].ToString());
			}
			if(dr["CHECKTYPE"]!=null && dr["CHECKTYPE"].ToString()!="")
			{
				model.CHECKTYPE=dr["CHECKTYPE"].ToString();
			}
			if(dr["VERIFYCODE"]!=null && dr["VERIFYCODE"].ToString()!="")
			{
				model.VERIFYCODE=int.Parse(dr["VERIFYCODE"].ToString());
			}
			if(dr["SENSORID"]!=null && dr["SENSORID"].ToString()!="")
			{
				model.SENSORID=dr["SENSORID"].ToString();
			}
			if(dr["Memoinfo"]!=null && dr["Memoinfo"].ToString()!="")
			{
				model.Memoinfo=dr["Memoinfo"].ToString();
			}
			if(dr["WorkCode"]!=null && dr["WorkCode"].ToString()!="")
			{
				model.WorkCode=int.Parse(dr["WorkCode"].ToString());
			}
			if(dr["sn"]!=null && dr["sn"].ToString()!="")
			{
				model.sn=dr["sn"].ToString();
			}
			if(dr["UserExtFmt"]!=null && dr["UserExtFmt"].ToString()!="")
			{
				model.UserExtFmt=short.Parse(dr["UserExtFmt"].ToString());
			}
			return model;
		}
		public OBMEVAN.Data.Model.CheckInOut GetModel(int USERID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt ");
			strSql.Append(" from CHECKINOUT ");
			// USERID is an int, so only digits and a sign reach the text; only the first returned
			// row is converted, and null comes back when there is none.
			strSql.Append(" where USERID="+USERID);
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
		public System.Data.DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select USERID,CHECKTIME,CHECKTYPE,VERIFYCODE,SENSORID,Memoinfo,WorkCode,sn,UserExtFmt ");
			strSql.Append(" FROM CHECKINOUT ");
			// strWhere is inserted verbatim after "where", so it must be a complete condition; a
			// blank string returns every row and a null one throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // No condition is given, so every CHECKINOUT row is removed; the helper's row count is
            // not used.
            strSql.Append("delete from CHECKINOUT");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

		#endregion  BasicMethod
    }
}
