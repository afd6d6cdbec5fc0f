/*
 * Maps ActionLog models to and from rows of the action_log table through the static DbHelperOleDb
 * helper, as the IActionLog implementation. Writes (Add, Update, Delete, DeleteList, InitTable)
 * build SQL text in a StringBuilder and pass it to ExecuteSql, together with an OleDbParameter
 * array where one is needed. Reads (GetModel, GetList) go through Query, and GetModel hands the
 * first DataRow to DataConvert to build the model. The class keeps no state between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;//Please add references
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:ActionLogDal
	/// </summary>
    public class ActionLogDal : IActionLog
	{
		public ActionLogDal()
		{}
		#region  BasicMethod

		public int GetMaxId()
		{
		// Passes the key column and table names to the helper; how the maximum is found, and what
		// an empty table gives, is decided inside DbHelperOleDb.GetMaxID.
		return OBMEVAN.Data.DBUtility.DbHelperOleDb.GetMaxID("id", "action_log"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) counts the rows with this id; DbHelperOleDb.Exists decides how that count
			// becomes the bool result.
			strSql.Append("select count(1) from action_log");
			strSql.Append(" where id=@p_id");
			// OLE DB binds parameters by position rather than by name, so each array entry must
			// line up with its placeholder in the SQL text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(OBMEVAN.Data.Model.ActionLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into action_log(");
			// The id column is not in the insert list, so model.id is never sent and any value it
			// holds is ignored here.
			strSql.Append("action_time,user_id,content_type_id,object_id,object_repr,action_flag,change_message)");
			strSql.Append(" values (");
			strSql.Append("@p_action_time,@p_user_id,@p_content_type_id,@p_object_id,@p_object_repr,@p_action_flag,@p_change_message)");
			// The array order must match the placeholder order in the values list because binding
			// is positional; adding a column means adding its parameter at the same index in both
			// places.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_action_time", OleDbType.Date),
					new OleDbParameter("@p_user_id", OleDbType.Integer,4),
					new OleDbParameter("@p_content_type_id", OleDbType.Integer,4),
					new OleDbParameter("@p_object_id", OleDbType.Integer,4),
					new OleDbParameter("@p_object_repr", OleDbType.VarChar,50),
					new OleDbParameter("@p_action_flag", OleDbType.Integer,4),
					new OleDbParameter("@p_change_message", OleDbType.VarChar,50)};
			// Each index matches the declaration above; a shifted index could put a value into the
			// wrong column without an error when the types are compatible.
			parameters[0].Value = model.action_time;
			parameters[1].Value = model.user_id;
			parameters[2].Value = model.content_type_id;
			parameters[3].Value = model.object_id;
			parameters[4].Value = model.object_repr;
			parameters[5].Value = model.action_flag;
			parameters[6].Value = model.change_message;

			// The helper's return value is passed straight back; Update and Delete read the same
			// value as a count of affected rows.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(OBMEVAN.Data.Model.ActionLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update action_log set ");
			strSql.Append("action_time=@p_action_time,");
			strSql.Append("user_id=@p_user_id,");
			strSql.Append("content_type_id=@p_content_type_id,");
			strSql.Append("object_id=@p_object_id,");
			strSql.Append("object_repr=@p_object_repr,");
			strSql.Append("action_flag=@p_action_flag,");
			strSql.Append("change_message=@p_change_message");
			strSql.Append(" where id=@p_id");
			// @p_id comes last because the where clause holds the last placeholder in the text;
			// moving it would bind model.id to one of the set columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_action_time", OleDbType.Date),
					new OleDbParameter("@p_user_id", OleDbType.Integer,4),
					new OleDbParameter("@p_content_type_id", OleDbType.Integer,4),
					new OleDbParameter("@p_object_id", OleDbType.Integer,4),
					new OleDbParameter("@p_object_repr", OleDbType.VarChar,50),
					new OleDbParameter("@p_action_flag", OleDbType.Integer,4),
					new OleDbParameter("@p_change_message", OleDbType.VarChar,50),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
			parameters[0].Value = model.action_time;
			parameters[1].Value = model.user_id;
			parameters[2].Value = model.content_type_id;
			parameters[3].Value = model.object_id;
			parameters[4].Value = model.object_repr;
			parameters[5].Value = model.action_flag;
			parameters[6].Value = model.change_message;
			parameters[7].Value = model.id;

			// Zero affected rows, for instance when no row has model.id, gives false rather than
			// an exception.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from action_log ");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			// True when at least one row with this id was removed.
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
		public bool DeleteList(string idlist )
		{
			StringBuilder strSql=new StringBuilder();
			// Example: "3, '7',,12" splits into "3", " '7'" and "12", because the empty entry
			// between the two commas is dropped.
			string[] items = idlist.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			OleDbParameter[] parameters = new OleDbParameter[items.Length];
			StringBuilder names = new StringBuilder();
			for (int i = 0; i < items.Length; i++)
			{
				// Each id gets its own numbered parameter, so the IN list holds placeholders
				// rather than the caller's text; int.Parse throws FormatException on a non-numeric
				// item before any SQL runs.
				parameters[i] = new OleDbParameter("@p_id" + i, OleDbType.Integer, 4);
				parameters[i].Value = int.Parse(items[i].Trim(' ', '\''));
				// Commas go only between names, so three items give @p_id0,@p_id1,@p_id2.
				names.Append(i > 0 ? "," : "").Append("@p_id" + i);
			}
			strSql.Append("delete from action_log ");
			strSql.Append(" where id in ("+names.ToString() + ")  ");
			// True when any listed id matched a row, even if some of the others did not.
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
		/// 得到一个对象实体
		/// </summary>
        public OBMEVAN.Data.Model.ActionLog DataConvert(DataRow dr)
		{
            OBMEVAN.Data.Model.ActionLog model = new OBMEVAN.Data.Model.ActionLog();
             // A DBNull value turns into an empty string, so this test skips database nulls and
             // leaves the field as the model constructor set it.
             if (dr["id"] != null && dr["id"].ToString() != "")
             {
                 // The numeric and date parses work on the text form and throw on malformed
                 // values; DateTime.Parse follows the current culture.
                 model.id = int.Parse(dr["id"].ToString());
             }
             if (dr["action_time"] != null && dr["action_time"].ToString() != "")
             {
                 model.action_time = DateTime.Parse(dr["action_time"].ToString());
             }
             if (dr["user_id"] != null && dr["user_id"].ToString() != "")
             {
                 model.user_id = int.Parse(dr["user_id"].ToString());
             }
             if (dr["content_type_id"] != null && dr["content_type_id"].ToString() != "")
             {
                 model.content_type_id = int.Parse(dr["content_type_id"].ToString());
             }
             if (dr["object_id"] != null && dr["object_id"].ToString() != "")
             {
                 model.object_id = int.Parse(dr["object_id"].ToString());
             }
             if (dr["object_repr"] != null && dr["object_repr"].ToString() != "")
             {
                 model.object_repr = dr["object_repr"].ToString();
             }
             if (dr["action_flag"] != null && dr["action_flag"].ToString() != "")
             {
                 model.action_flag = int.Parse(dr["action_flag"].ToString());
             }
             if (dr["change_message"] != null && dr["change_message"].ToString() != "")
             {
                 model.change_message = dr["change_message"].ToString();
             }
             return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public OBMEVAN.Data.Model.ActionLog GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,action_time,user_id,content_type_id,object_id,object_repr,action_flag,change_message ");
			strSql.Append(" from action_log ");
			// id is an int, so the added text is always a plain number: 42 gives where id=42.
			strSql.Append(" where id="+id+"" );
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is used; with no table or no rows the caller gets null.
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
			strSql.Append("select id,action_time,user_id,content_type_id,object_id,object_repr,action_flag,change_message ");
			strSql.Append(" FROM action_log ");
			// strWhere is added as it is after where, so it must be a complete SQL condition on
			// action_log columns; a blank string lists every row, and a null one throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Newest entries come first.
			strSql.Append(" order by action_time desc  " );
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 清空表
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
		    // No condition, so every row is removed, unlike the personnel_area version, which
		    // keeps its top-level rows.
		    strSql.Append("delete from action_log");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
