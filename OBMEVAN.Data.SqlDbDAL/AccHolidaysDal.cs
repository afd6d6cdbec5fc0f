/*
 * Reads and writes rows of the acc_holidays table through the static DbHelperSQL helper, and maps
 * each row to an AccHolidays model. Add, Update, Delete, DeleteList and both Exists overloads pass
 * values as SqlParameter objects. GetList and Search instead append the caller's text as the where
 * clause, and GetModel writes the integer id into the SQL. GetModel hands its first row to
 * DataConvert, which reads the same column set that GetModel and GetList select. No state is kept
 * between calls: each method builds its SQL and hands it to DbHelperSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using OBMEVAN.Data.DBUtility; //Please add references
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:AccHolidays
	/// </summary>
	public class AccHolidaysDal:IAccHolidays
	{
		public AccHolidaysDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the id column and the acc_holidays table name to DbHelperSQL.GetMaxID and returns
		// its result unchanged.
		return DbHelperSQL.GetMaxID("id","acc_holidays"); 
		}

		/// <summary>
		/// Selects only the id column and appends strdata verbatim after where. An empty or
		/// whitespace-only strdata leaves the query unfiltered, and a null strdata throws at Trim.
		/// </summary>
		public int Search(string strdata)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id ");
			strSql.Append(" FROM acc_holidays ");
			if(strdata.Trim()!="")
			{
				strSql.Append(" where "+strdata);
			}
			object obj=DbHelperSQL.GetSingle(strSql.ToString());
            // A null result and a DBNull result from GetSingle both map to -1. Any other value
            // goes through its text into int.Parse, which throws if that text is not an integer.
            if ((object.Equals(obj,null))||(object.Equals(obj,DBNull.Value)))
			{
				return -1;
			}
			else
			{
				return int.Parse(obj.ToString());
			}
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string name)
		{
			// Matches holiday_name exactly through a parameter, so the name is never spliced into
			// the SQL text; DbHelperSQL.Exists makes the true/false decision from the count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_holidays");
			strSql.Append(" where holiday_name=@p_name ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_name", SqlDbType.VarChar)			};
			parameters[0].Value = name;
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		public bool Exists(int id)
		{
			// Same count query as the name overload, keyed on the integer id instead.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_holidays");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {new SqlParameter("@p_id", SqlDbType.Int)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AccHolidays model)
		{
			// Inserts the twelve listed columns. Neither id nor status is among them, so model.id
			// and model.status are not written here, whereas Update does write status. The method
			// returns DbHelperSQL.ExecuteSql's value as is.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_holidays(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,holiday_name,holiday_type,start_date,end_date,loop_by_year,[memo])");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_holiday_name,@p_holiday_type,@p_start_date,@p_end_date,@p_loop_by_year,@p_memo)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_holiday_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_holiday_type", SqlDbType.Int,4),
					new SqlParameter("@p_start_date", SqlDbType.DateTime),
					new SqlParameter("@p_end_date", SqlDbType.DateTime),
					new SqlParameter("@p_loop_by_year", SqlDbType.Int,4),
					new SqlParameter("@p_memo", SqlDbType.VarChar,50)};
			// Each assignment index must match the declaration order above, from 0 for
			// @p_change_operator to 11 for @p_memo. A shifted index would store a value under the
			// wrong column.
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.holiday_name;
			parameters[7].Value = model.holiday_type;
			parameters[8].Value = model.start_date;
			parameters[9].Value = model.end_date;
			parameters[10].Value = model.loop_by_year;
			parameters[11].Value = model.memo;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccHolidays model)
		{
			// Writes whatever the model currently holds into every listed column of the row with
			// the matching id, create and delete fields included. The model should therefore carry
			// the full record, for example one loaded through GetModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_holidays set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("holiday_name=@p_holiday_name,");
			strSql.Append("holiday_type=@p_holiday_type,");
			strSql.Append("start_date=@p_start_date,");
			strSql.Append("end_date=@p_end_date,");
			strSql.Append("loop_by_year=@p_loop_by_year,");
			strSql.Append("[memo]=@p_memo,");
			strSql.Append("status=@p_status");
			strSql.Append(" where [id]=@p_id ");
			// SqlClient binds parameters by name, so @p_id and @p_status can sit at the end of the
			// array even though status comes before the where clause in the SQL. Only the indexes
			// used in the assignments below must match this order.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_holiday_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_holiday_type", SqlDbType.Int,4),
					new SqlParameter("@p_start_date", SqlDbType.DateTime),
					new SqlParameter("@p_end_date", SqlDbType.DateTime),
					new SqlParameter("@p_loop_by_year", SqlDbType.Int,4),
					new SqlParameter("@p_memo", SqlDbType.VarChar,50),
					new SqlParameter("@p_id", SqlDbType.Int),
					new SqlParameter("@p_status", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.holiday_name;
			parameters[7].Value = model.holiday_type;
			parameters[8].Value = model.start_date;
			parameters[9].Value = model.end_date;
			parameters[10].Value = model.loop_by_year;
			parameters[11].Value = model.memo;
			parameters[12].Value = model.id;
			parameters[13].Value = model.status;

			// Returns true when at least one row changed; an id that matches no row gives false.
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{return true;}
			else
			{return false;}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			// Deletes by id through a parameter and returns false when no row had that id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_holidays ");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int)			};
			parameters[0].Value = id;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{return true;}
			else
			{return false;}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_holidays ");
			List<SqlParameter> parameters = new List<SqlParameter>();
			StringBuilder inList = new StringBuilder();
			// A null idlist is treated as empty. Each comma-separated item is trimmed of spaces
			// and single quotes, so "3, '7',,9" yields 3, 7 and 9, and the empty item is skipped.
			foreach (string item in (idlist ?? "").Split(','))
			{
				string text = item.Trim().Trim('\'');
				if (text == "")
				{continue;}
				int value;
				// A single non-integer item aborts the whole batch before any SQL runs, so nothing
				// is deleted.
				if (!int.TryParse(text, out value))
				{return false;}
				// Names come from the running count, so the ids above become @p_id0, @p_id1 and
				// @p_id2 and the list reads (@p_id0,@p_id1,@p_id2). Only these generated names
				// enter the SQL text.
				string name = "@p_id" + parameters.Count;
				if (inList.Length > 0)
				{inList.Append(",");}
				inList.Append(name);
				SqlParameter parameter = new SqlParameter(name, SqlDbType.Int);
				parameter.Value = value;
				parameters.Add(parameter);
			}
			// With no usable ids the statement is never sent, since an empty in () list is not
			// valid T-SQL.
			if (parameters.Count == 0)
			{return false;}
			strSql.Append(" where id in ("+inList + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters.ToArray());
			if (rows > 0)
			{return true;}
			else
			{return false;}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccHolidays DataConvert(DataRow dr)
		{
			// Copies a column only when its text is non-empty. DBNull.Value.ToString() returns an
			// empty string, so NULL columns leave the property as constructed. The indexer throws
			// for a column the row lacks, so the row must carry all fourteen columns that GetModel
			// and GetList select.
			OBMEVAN.Data.Model.AccHolidays model=new OBMEVAN.Data.Model.AccHolidays();
				if(dr["id"]!=null && dr["id"].ToString()!="")
				{
					// id is kept in its text form, while status, holiday_type and loop_by_year
					// below go through int.Parse.
					model.id=dr["id"].ToString();
				}
				if(dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
				{
					model.change_operator=dr["change_operator"].ToString();
				}
				if(dr["change_time"]!=null && dr["change_time"].ToString()!="")
				{
					// Dates go to text and back through DateTime.Parse, so both steps use the
					// current culture.
					model.change_time=DateTime.Parse(dr["change_time"].ToString());
				}
				if(dr["create_operator"]!=null && dr["create_operator"].ToString()!="")
				{
					model.create_operator=dr["create_operator"].ToString();
				}
				if(dr["create_time"]!=null && dr["create_time"].ToString()!="")
				{
					model.create_time=DateTime.Parse(dr["create_time"].ToString());
				}
				if(dr["delete_operator"]!=null && dr["delete_operator"].ToString()!="")
				{
					model.delete_operator=dr["delete_operator"].ToString();
				}
				if(dr["delete_time"]!=null && dr["delete_time"].ToString()!="")
				{
					model.delete_time=DateTime.Parse(dr["delete_time"].ToString());
				}
				if(dr["status"]!=null && dr["status"].ToString()!="")
				{
					model.status=int.Parse(dr["status"].ToString());
				}
				if(dr["holiday_name"]!=null && dr["holiday_name"].ToString()!="")
				{
					model.holiday_name=dr["holiday_name"].ToString();
				}
				if(dr["holiday_type"]!=null && dr["holiday_type"].ToString()!="")
				{
					model.holiday_type=int.Parse(dr["holiday_type"].ToString());
				}
				if(dr["start_date"]!=null && dr["start_date"].ToString()!="")
				{
					model.start_date=DateTime.Parse(dr["start_date"].ToString());
				}
				if(dr["end_date"]!=null && dr["end_date"].ToString()!="")
				{
					model.end_date=DateTime.Parse(dr["end_date"].ToString());
				}
				if(dr["loop_by_year"]!=null && dr["loop_by_year"].ToString()!="")
				{
					model.loop_by_year=int.Parse(dr["loop_by_year"].ToString());
				}
				if(dr["memo"]!=null && dr["memo"].ToString()!="")
				{
					model.memo=dr["memo"].ToString();
				}
			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccHolidays GetModel(int id)
		{
			
			// The integer id is written into the SQL text, so id 5 gives "where id=5". Only the
			// first row is converted, and null comes back when there is no table or no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" [id],change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,holiday_name,holiday_type,start_date,end_date,loop_by_year,[memo] ");
			strSql.Append(" from acc_holidays ");
			strSql.Append(" where id="+id+" " );
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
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
			// strWhere is appended verbatim after where: empty or whitespace text returns every
			// row, and null throws at Trim. The selected columns are the ones DataConvert reads,
			// so any returned row can be passed to it.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select [id],change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,holiday_name,holiday_type,start_date,end_date,loop_by_year,[memo] ");
			strSql.Append(" FROM acc_holidays ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}


		#endregion  BasicMethod

		#region  ExtensionMethod

		/// <summary>
		/// Removes every row of acc_holidays in one truncate statement and ignores ExecuteSql's
		/// result.
		/// </summary>
		public void InitTable() {
			StringBuilder sb = new StringBuilder();
			sb.Append("truncate table acc_holidays");
			DbHelperSQL.ExecuteSql(sb.ToString());
		}

		#endregion  ExtensionMethod
	}
}
