/*
 * Reads and writes AlarmLog table rows as AlarmLog models through static DbHelperOleDb calls, with
 * no state kept between calls. Inserts and updates bind the five model fields as positional OleDb
 * parameters. Reads return DataSets whose rows DataConvert turns into models. DeleteList checks
 * the caller's comma list with ToIdList before any statement runs, and InitTable empties the whole
 * table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:AlarmLog
	/// </summary>
	public class AlarmLogDal:IAlarmLog
	{
		public AlarmLogDal()
		{}
        /// <summary>
        /// Forwards the ID column and AlarmLog table names to DbHelperOleDb.GetMaxID and returns
        /// its result.
        /// </summary>
        public int GetMaxId()
        {
            return DbHelperOleDb.GetMaxID("ID", "AlarmLog"); 
		}
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from AlarmLog");
			strSql.Append(" where ID=@p_ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(AlarmLog model)
		{
			// ID is not among the inserted columns, so the model's ID is never written. The result
			// of ExecuteSql is returned unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into AlarmLog(");
			strSql.Append("Operator,EnrollNumber,LogTime,MachineAlias,AlarmType)");
			strSql.Append(" values (");
			strSql.Append("@p_Operator,@p_EnrollNumber,@p_LogTime,@p_MachineAlias,@p_AlarmType)");
			// Parameters bind by position, so this array follows the order of the values list:
			// Operator, EnrollNumber, LogTime, MachineAlias, AlarmType. The VarChar sizes declare
			// lengths of 20, 30 and 20.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_Operator", OleDbType.VarChar,20),
					new OleDbParameter("@p_EnrollNumber", OleDbType.VarChar,30),
					new OleDbParameter("@p_LogTime", OleDbType.Date),
					new OleDbParameter("@p_MachineAlias", OleDbType.VarChar,20),
					new OleDbParameter("@p_AlarmType", OleDbType.Integer,4)};
			parameters[0].Value = model.Operator;
			parameters[1].Value = model.EnrollNumber;
			parameters[2].Value = model.LogTime;
			parameters[3].Value = model.MachineAlias;
			parameters[4].Value = model.AlarmType;

			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(AlarmLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update AlarmLog set ");
			strSql.Append("Operator=@p_Operator,");
			strSql.Append("EnrollNumber=@p_EnrollNumber,");
			strSql.Append("LogTime=@p_LogTime,");
			strSql.Append("MachineAlias=@p_MachineAlias,");
			strSql.Append("AlarmType=@p_AlarmType");
			strSql.Append(" where ID=@p_ID");
			// @p_ID comes last because the where clause holds the last placeholder in the
			// statement.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_Operator", OleDbType.VarChar,20),
					new OleDbParameter("@p_EnrollNumber", OleDbType.VarChar,30),
					new OleDbParameter("@p_LogTime", OleDbType.Date),
					new OleDbParameter("@p_MachineAlias", OleDbType.VarChar,20),
					new OleDbParameter("@p_AlarmType", OleDbType.Integer,4),
					new OleDbParameter("@p_ID", OleDbType.Integer,4)};
			parameters[0].Value = model.Operator;
			parameters[1].Value = model.EnrollNumber;
			parameters[2].Value = model.LogTime;
			parameters[3].Value = model.MachineAlias;
			parameters[4].Value = model.AlarmType;
			parameters[5].Value = model.ID;

			// Returns true only when a row with the model's ID was changed.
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
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AlarmLog ");
			strSql.Append(" where ID=@p_ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			// False means no row had this ID.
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
		public bool DeleteList(string IDlist )
		{
			// A null or empty list, or a non-integer entry anywhere in it, means nothing is
			// deleted and false comes back.
			string safeList = ToIdList(IDlist);
			if (safeList == null)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AlarmLog ");
			strSql.Append(" where ID in ("+safeList + ")  ");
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
		/// Turns "4, 9" into "4,9" by parsing each piece. An empty piece, as in "4,,9", or any
		/// non-integer piece makes it return null.
		/// </summary>
		private static string ToIdList(string idlist)
		{
			if (string.IsNullOrEmpty(idlist))
			{
				return null;
			}
			StringBuilder result = new StringBuilder();
			foreach (string item in idlist.Split(','))
			{
				int value;
				if (!int.TryParse(item.Trim(), out value))
				{
					return null;
				}
				if (result.Length > 0)
				{
					result.Append(",");
				}
				result.Append(value);
			}
			return result.ToString();
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public AlarmLog DataConvert(DataRow dr)
		{
			// Null columns come back as DBNull.Value with empty text, so they are skipped and the
			// field keeps its default. A column missing from the row throws instead.
			AlarmLog model=new AlarmLog();
            if (dr["ID"] != null && dr["ID"].ToString() != "")
            {
                model.ID = int.Parse(dr["ID"].ToString());
            }
            if (dr["Operator"] != null && dr["Operator"].ToString() != "")
            {
                model.Operator = dr["Operator"].ToString();
            }
            if (dr["EnrollNumber"] != null && dr["EnrollNumber"].ToString() != "")
            {
                model.EnrollNumber = dr["EnrollNumber"].ToString();
            }
			if (dr["LogTime"] != null && dr["LogTime"].ToString() != "")
			{
				// LogTime goes through its text form and back through DateTime.Parse in the
				// current culture.
				model.LogTime=DateTime.Parse(dr["LogTime"].ToString());
			}
            if (dr["MachineAlias"] != null && dr["MachineAlias"].ToString() != "")
            {
                model.MachineAlias = dr["MachineAlias"].ToString();
            }
            if (dr["AlarmType"] != null && dr["AlarmType"].ToString() != "")
            {
                model.AlarmType = int.Parse(dr["AlarmType"].ToString());
            }
			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public AlarmLog GetModel(int ID)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,Operator,EnrollNumber,LogTime,MachineAlias,AlarmType ");
			strSql.Append(" from AlarmLog ");
			// ID is an int, so it is concatenated into the statement rather than bound as a
			// parameter.
			strSql.Append(" where ID=" + ID + "");
			DataSet ds = DbHelperOleDb.Query(strSql.ToString());
			// Returns the first matching row as a model, or null when there is none.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				return DataConvert(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Operator,EnrollNumber,LogTime,MachineAlias,AlarmType ");
			strSql.Append(" FROM AlarmLog ");
			// Because Trim is called, strWhere cannot be null. Blank text lists every alarm;
			// otherwise the text follows where exactly as given.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}


		/// <summary>
		/// 初始化表AlarmLog
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from AlarmLog");
            // Removes every alarm row and discards the affected count.
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
	}
}
