/*
 * Reads and writes rows of the AlarmLog table through the static DbHelperSQL helper, mapping them
 * to and from AlarmLog models in the same way as AccMonitorLogDal. Five data columns are bound as
 * positional SqlParameters, and ID serves as the key. Add leaves ID out of the insert, so the
 * table supplies it, while Exists, Update, Delete and GetModel find rows by it. DataConvert reads
 * all six columns by name, so GetModel and GetList must keep selecting each of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:AlarmLogDal
	/// </summary>
	public class AlarmLogDal:IAlarmLog
	{
		public AlarmLogDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获取最大的ID
		/// </summary>
		public int GetMaxId()
		{
		// Uses the ID column of AlarmLog; the result is whatever DbHelperSQL.GetMaxID computes.
		return OBMEVAN.Data.DBUtility.DbHelperSQL.GetMaxID("ID", "AlarmLog"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			// Counts the rows with the given ID; the helper turns the count into the boolean
			// result.
			strSql.Append("select count(1) from AlarmLog");
			strSql.Append(" where ID=@p_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return OBMEVAN.Data.DBUtility.DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AlarmLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into AlarmLog(");
			// ID is absent from the column list, so the stored value comes from the table. The
			// method returns the helper's result, not the new ID.
			strSql.Append("Operator,EnrollNumber,LogTime,MachineAlias,AlarmType)");
			strSql.Append(" values (");
			strSql.Append("@p_Operator,@p_EnrollNumber,@p_LogTime,@p_MachineAlias,@p_AlarmType)");
			// The lengths set the declared parameter sizes: 20 for Operator and MachineAlias, 30
			// for EnrollNumber. Each entry must line up by index with the assignments below.
			SqlParameter[] parameters = {
					new SqlParameter("@p_Operator", SqlDbType.VarChar,20),
					new SqlParameter("@p_EnrollNumber", SqlDbType.VarChar,30),
					new SqlParameter("@p_LogTime", SqlDbType.DateTime),
					new SqlParameter("@p_MachineAlias", SqlDbType.VarChar,20),
					new SqlParameter("@p_AlarmType", SqlDbType.Int,4)};
			parameters[0].Value = model.Operator;
			parameters[1].Value = model.EnrollNumber;
			parameters[2].Value = model.LogTime;
			parameters[3].Value = model.MachineAlias;
			parameters[4].Value = model.AlarmType;

			return OBMEVAN.Data.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AlarmLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update AlarmLog set ");
			strSql.Append("Operator=@p_Operator,");
			strSql.Append("EnrollNumber=@p_EnrollNumber,");
			strSql.Append("LogTime=@p_LogTime,");
			strSql.Append("MachineAlias=@p_MachineAlias,");
			strSql.Append("AlarmType=@p_AlarmType");
			// All five data columns are overwritten; the row is found by model.ID, which is bound
			// at index 5.
			strSql.Append(" where ID=@p_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_Operator", SqlDbType.VarChar,20),
					new SqlParameter("@p_EnrollNumber", SqlDbType.VarChar,30),
					new SqlParameter("@p_LogTime", SqlDbType.DateTime),
					new SqlParameter("@p_MachineAlias", SqlDbType.VarChar,20),
					new SqlParameter("@p_AlarmType", SqlDbType.Int,4),
					new SqlParameter("@p_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Operator;
			parameters[1].Value = model.EnrollNumber;
			parameters[2].Value = model.LogTime;
			parameters[3].Value = model.MachineAlias;
			parameters[4].Value = model.AlarmType;
			parameters[5].Value = model.ID;

			int rows=OBMEVAN.Data.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// False when no row has the given ID.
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
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AlarmLog ");
			strSql.Append(" where ID=@p_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// Returns false when no row has this ID.
			int rows=OBMEVAN.Data.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AlarmLog ");
			List<SqlParameter> parameters = new List<SqlParameter>();
			List<string> names = new List<string>();
			// Uses the same parsing as in AccMonitorLogDal. Trimmed items that fail int.TryParse
			// are dropped, and the rest become @p_ID0, @p_ID1 and so on; for example, "4,9" gives
			// where ID in (@p_ID0,@p_ID1).
			foreach (string item in IDlist.Split(','))
			{
				int value;
				if (int.TryParse(item.Trim(), out value))
				{
					string name = "@p_ID" + parameters.Count;
					names.Add(name);
					parameters.Add(new SqlParameter(name, SqlDbType.Int, 4) { Value = value });
				}
			}
			strSql.Append(" where ID in ("+string.Join(",", names) + ")  ");
			int rows=OBMEVAN.Data.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		public OBMEVAN.Data.Model.AlarmLog DataConvert (DataRow dr)
		{
			OBMEVAN.Data.Model.AlarmLog model=new OBMEVAN.Data.Model.AlarmLog();
            
				// Columns that are null, DBNull or empty keep the model's defaults, and a row
				// missing any of these six columns makes the indexer throw.
				if(dr["ID"]!=null && dr["ID"].ToString()!="")
				{
					model.ID=int.Parse(dr["ID"].ToString());
				}
				if(dr["Operator"]!=null && dr["Operator"].ToString()!="")
				{
					model.Operator=dr["Operator"].ToString();
				}
				if(dr["EnrollNumber"]!=null && dr["EnrollNumber"].ToString()!="")
				{
					model.EnrollNumber=dr["EnrollNumber"].ToString();
				}
				if(dr["LogTime"]!=null && dr["LogTime"].ToString()!="")
				{
					model.LogTime=DateTime.Parse(dr["LogTime"].ToString());
				}
				if(dr["MachineAlias"]!=null && dr["MachineAlias"].ToString()!="")
				{
					model.MachineAlias=dr["MachineAlias"].ToString();
				}
				if(dr["AlarmType"]!=null && dr["AlarmType"].ToString()!="")
				{
					model.AlarmType=int.Parse(dr["AlarmType"].ToString());
				}
			return model;
		}
		public OBMEVAN.Data.Model.AlarmLog GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,Operator,EnrollNumber,LogTime,MachineAlias,AlarmType ");
			strSql.Append(" from AlarmLog ");
			// ID is an int, so it is written into the SQL text as digits.
			strSql.Append(" where ID="+ID);
			DataSet ds = OBMEVAN.Data.DBUtility.DbHelperSQL.Query(strSql.ToString());
			// Returns null when nothing matched; only the first matching row is converted.
			if(ds!=null && ds.Tables !=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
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
			strSql.Append("select ID,Operator,EnrollNumber,LogTime,MachineAlias,AlarmType ");
			strSql.Append(" FROM AlarmLog ");
			// A whitespace-only filter means no where clause. There is no order by, so this query
			// does not fix the row order.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return OBMEVAN.Data.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 初始化表
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql = new StringBuilder();
			// Empties AlarmLog with truncate and ignores the helper's result.
			strSql.Append("truncate table AlarmLog");
			OBMEVAN.Data.DBUtility.DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
