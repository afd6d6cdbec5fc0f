/*
 * Stores and fetches finger-vein templates in the FingerVein table, keyed by FVID and holding the
 * owning UserID and UserCode, the finger number, the binary template, its Size and a DuressFlag.
 * Single-record methods each run one statement through the static DbHelperOleDb helper. The list
 * overloads of Add and Update instead call DbHelperOleDbEx.Open once, run every statement through
 * DbHelperOleDbEx and call Close in a finally block, so the helper is opened before the loop and
 * closed after it even when a statement throws. GetModel passes the first row of its result to
 * DataConvert, which maps the columns back onto a model.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using System.Collections.Generic;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:FingerVeinDal
	/// </summary>
	public class FingerVeinDal:IFingerVein
	{
		public FingerVeinDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column and table name; the result comes entirely from
		// DbHelperOleDb.GetMaxID.
		return DbHelperOleDb.GetMaxID("FVID", "FingerVein"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int FVID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from FingerVein");
			strSql.Append(" where FVID=@FVID");
			// OleDb binds parameters by position, so this one parameter fills the single
			// placeholder.
			OleDbParameter[] parameters = {
					new OleDbParameter("@FVID", OleDbType.Integer,4)			};
			parameters[0].Value = FVID;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.FingerVein model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into FingerVein(");
			// [Size] is bracketed so the name is read as a column identifier; FVID is not
			// inserted, so its value comes from the table itself.
			strSql.Append("UserID,FingerID,Template,[Size],DuressFlag,UserCode)");
			strSql.Append(" values (");
			strSql.Append("@UserID,@FingerID,@Template,@Size,@DuressFlag,@UserCode)");
			// This array must keep the same order as the values list because OleDb binds by
			// position; the Binary parameter is given no size, so its size is left to be inferred
			// from the template value.
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.Integer,4),
					new OleDbParameter("@FingerID", OleDbType.Integer,4),
					new OleDbParameter("@Template", OleDbType.Binary),
					new OleDbParameter("@Size", OleDbType.Integer,4),
					new OleDbParameter("@DuressFlag", OleDbType.Integer,4),
                    new OleDbParameter("@UserCode",OleDbType.VarChar,20)};
			parameters[0].Value = model.UserID;
			parameters[1].Value = model.FingerID;
			parameters[2].Value = model.Template;
			parameters[3].Value = model.Size;
			parameters[4].Value = model.DuressFlag;
            parameters[5].Value = model.UserCode;

			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}

		/// <summary>
		/// Inserts each model in list order through DbHelperOleDbEx, opened once before the loop,
		/// instead of running a separate single-row Add for each.
		/// </summary>
		public void Add(List<OBMEVAN.Data.Model.FingerVein> list)
		{

			// A null or empty list returns at once without opening DbHelperOleDbEx.
			if ((list != null) && (list.Count > 0))
			{
				DbHelperOleDbEx.Open();
				try
				{
				for (int i = 0; i < list.Count; i++)
				{
					OBMEVAN.Data.Model.FingerVein model = list[i];
					StringBuilder strSql = new StringBuilder();
					strSql.Append("insert into FingerVein(");
					strSql.Append("UserID,FingerID,Template,[Size],DuressFlag,UserCode)");
					strSql.Append(" values (");
					strSql.Append("@UserID,@FingerID,@Template,@Size,@DuressFlag,@UserCode)");
					OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.Integer,4),
					new OleDbParameter("@FingerID", OleDbType.Integer,4),
					new OleDbParameter("@Template", OleDbType.Binary),
					new OleDbParameter("@Size", OleDbType.Integer,4),
					new OleDbParameter("@DuressFlag", OleDbType.Integer,4),
                    new OleDbParameter("@UserCode",OleDbType.VarChar,20)};
					parameters[0].Value = model.UserID;
					parameters[1].Value = model.FingerID;
					parameters[2].Value = model.Template;
					parameters[3].Value = model.Size;
					parameters[4].Value = model.DuressFlag;
					parameters[5].Value = model.UserCode;
					int ret = DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
					// A negative result stops the loop, so models after the failing one are not
					// inserted, and rows already inserted are not undone here.
					if (ret < 0)
					{
						break;
					}
				}
				}
				finally
				{
				// Reached after a normal finish, a break or an exception thrown inside the loop.
				DbHelperOleDbEx.Close();
				}
			}

		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.FingerVein model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update FingerVein set ");
			strSql.Append("UserID=@UserID,");
			strSql.Append("FingerID=@FingerID,");
			strSql.Append("Template=@Template,");
			strSql.Append("[Size]=@Size,");
			strSql.Append("DuressFlag=@DuressFlag,");
			strSql.Append("UserCode=@UserCode");
			strSql.Append(" where FVID=@FVID");
			// Placeholder order puts the six set values first and FVID last for the where clause,
			// and the parameters follow that order.
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.Integer,4),
					new OleDbParameter("@FingerID", OleDbType.Integer,4),
					new OleDbParameter("@Template", OleDbType.Binary),
					new OleDbParameter("@Size", OleDbType.Integer,4),
					new OleDbParameter("@DuressFlag", OleDbType.Integer,4),
					new OleDbParameter("@UserCode", OleDbType.VarChar,20),
					new OleDbParameter("@FVID", OleDbType.Integer,4)};
			parameters[0].Value = model.UserID;
			parameters[1].Value = model.FingerID;
			parameters[2].Value = model.Template;
			parameters[3].Value = model.Size;
			parameters[4].Value = model.DuressFlag;
			parameters[5].Value = model.UserCode;
			parameters[6].Value = model.FVID;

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
		/// Updates each model's row by its FVID, reusing one SQL string and one parameter array
		/// between DbHelperOleDbEx.Open and Close; the result of each statement is ignored, so
		/// nothing tells the caller which rows changed.
		/// </summary>
		public void Update(List<OBMEVAN.Data.Model.FingerVein> list)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update FingerVein set ");
			strSql.Append("UserID=@UserID,");
			strSql.Append("FingerID=@FingerID,");
			strSql.Append("Template=@Template,");
			strSql.Append("[Size]=@Size,");
			strSql.Append("DuressFlag=@DuressFlag,");
			strSql.Append("UserCode=@UserCode");
			strSql.Append(" where FVID=@FVID");
			DbHelperOleDbEx.Open();
			try
			{
			// Built once outside the loop; every Value is overwritten on each pass, so no value
			// from an earlier model carries over.
			OleDbParameter[] parameters = {
					new OleDbParameter("@UserID", OleDbType.Integer,4),
					new OleDbParameter("@FingerID", OleDbType.Integer,4),
					new OleDbParameter("@Template", OleDbType.Binary),
					new OleDbParameter("@Size", OleDbType.Integer,4),
					new OleDbParameter("@DuressFlag", OleDbType.Integer,4),
					new OleDbParameter("@UserCode", OleDbType.VarChar,20),
					new OleDbParameter("@FVID", OleDbType.Integer,4)};
			for (int i = 0; i < list.Count; i++)
			{
				OBMEVAN.Data.Model.FingerVein model =  list[i];
				parameters[0].Value = model.UserID;
				parameters[1].Value = model.FingerID;
				parameters[2].Value = model.Template;
				parameters[3].Value = model.Size;
				parameters[4].Value = model.DuressFlag;
				parameters[5].Value = model.UserCode;
				parameters[6].Value = model.FVID;

				DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
			}
			}
			finally
			{
			DbHelperOleDbEx.Close();
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int FVID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from FingerVein ");
			strSql.Append(" where FVID=@FVID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@FVID", OleDbType.Integer,4)			};
			parameters[0].Value = FVID;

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
		public bool DeleteList(string FVIDlist )
		{
			StringBuilder ids = new StringBuilder();
			// Same filtering as the single-table helper: "10,,abc,12" is rebuilt as "10,12" before
			// it enters the in list.
			foreach (string part in (FVIDlist ?? "").Split(','))
			{
				int id;
				if (int.TryParse(part.Trim(), out id))
				{
					if (ids.Length > 0)
					{
						ids.Append(",");
					}
					ids.Append(id);
				}
			}
			// Nothing numeric left means no statement is run and false is returned.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from FingerVein ");
			strSql.Append(" where FVID in ("+ids.ToString() + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.FingerVein DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.FingerVein model=new OBMEVAN.Data.Model.FingerVein();
			// Each column is copied only when its text is non-empty, so a DBNull value leaves the
			// model's default in place.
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
			if (dr["Template"]!=null && dr["Template"].ToString()!="")
			{
				// Unlike the numeric columns, the template is cast straight to byte[] rather than
				// parsed from text.
				model.Template=(byte[])dr["Template"];
			}
			if (dr["Size"]!=null && dr["Size"].ToString()!="")
			{
				model.Size=int.Parse(dr["Size"].ToString());
			}
			if (dr["DuressFlag"]!=null && dr["DuressFlag"].ToString()!="")
			{
				model.DuressFlag=int.Parse(dr["DuressFlag"].ToString());
			}
			if (dr["UserCode"] != null && dr["UserCode"].ToString() != "")
			{
				// UserCode is kept as text, so no parsing can fail for it.
				model.UserCode = (dr["UserCode"].ToString());
			}
			return model;
		}

		public OBMEVAN.Data.Model.FingerVein GetModel(int FVID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Lists the same columns that DataConvert reads, so each lookup in it finds its
			// column.
			strSql.Append("select FVID,UserID,FingerID,Template,[Size],DuressFlag,UserCode from FingerVein ");
			strSql.Append(" where FVID=@FVID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@FVID", OleDbType.Integer,4)			};
			parameters[0].Value = FVID;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row of the first table is converted; when no row matches FVID the
			// caller gets null.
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
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select FVID,UserID,FingerID,Template,[Size],DuressFlag,UserCode ");
			strSql.Append(" FROM FingerVein ");
			// strWhere is appended as written after where and must not be null, since Trim is
			// called on it; a blank string returns every template.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 清空指静脉表
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql = new StringBuilder();
			// With no where clause every finger-vein row is deleted, and the result of ExecuteSql
			// is discarded.
			strSql.Append("delete from FingerVein");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
