/*
 * Stores and reads system log entries in the SystemLog table for Model.SystemLog objects, running
 * each statement through DbHelperSQL. Inserts, updates and deletes pass values as typed
 * SqlParameters. GetModel and the two GetList overloads splice their key, condition or ordering
 * into the SQL text, and single rows come back through DataConvert. InitTable empties the whole
 * table.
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
	/// 数据访问类:SystemLog
	/// </summary>
	public class SystemLogDal:ISystemLog
	{
		/// <summary>
		/// Holds no state; every method builds its own command independently.
		/// </summary>
		public SystemLogDal()
		{}
		#region  BasicMethod
				/// <summary>
				/// 功能： 得到当前最大的ID值。
				/// 参数： 无
				/// 返回： 一个大于零的数字
				/// </summary>
				public int GetMaxId()
				{
			// The value comes entirely from DbHelperSQL.GetMaxID, given the ID column and the
			// SystemLog table.
			return DbHelperSQL.GetMaxID("ID", "SystemLog"); 
						}

				/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			// DbHelperSQL.Exists turns the count of rows with this ID into the boolean result.
			strSql.Append("select count(1) from SystemLog");
			strSql.Append(" where ID=@p_ID");
						SqlParameter[] parameters = {
					new SqlParameter("@p_ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(OBMEVAN.Data.Model.SystemLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SystemLog(");
			// ID is left out, so the database assigns it. The five columns, the placeholders and
			// the parameter indexes below must stay in the same order.
			strSql.Append("Operator,LogTime,MachineAlias,LogTag,LogDescr)");
			strSql.Append(" values (");
			strSql.Append("@p_Operator,@p_LogTime,@p_MachineAlias,@p_LogTag,@p_LogDescr)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_Operator", SqlDbType.VarChar,20),
					new SqlParameter("@p_LogTime", SqlDbType.DateTime),
					new SqlParameter("@p_MachineAlias", SqlDbType.VarChar,20),
					new SqlParameter("@p_LogTag", SqlDbType.SmallInt),
					new SqlParameter("@p_LogDescr", SqlDbType.VarChar,50)};
			parameters[0].Value = model.Operator;
			parameters[1].Value = model.LogTime;
			parameters[2].Value = model.MachineAlias;
			parameters[3].Value = model.LogTag;
			parameters[4].Value = model.LogDescr;

			// Returns what ExecuteSql returns, which Update and Delete in this class treat as a
			// count of affected rows.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.SystemLog model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SystemLog set ");
			// Rewrites all five data columns of the row with the given ID; only ID itself is left
			// unchanged.
			strSql.Append("Operator=@p_Operator,");
			strSql.Append("LogTime=@p_LogTime,");
			strSql.Append("MachineAlias=@p_MachineAlias,");
			strSql.Append("LogTag=@p_LogTag,");
			strSql.Append("LogDescr=@p_LogDescr");
			strSql.Append(" where ID=@p_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_Operator", SqlDbType.VarChar,20),
					new SqlParameter("@p_LogTime", SqlDbType.DateTime),
					new SqlParameter("@p_MachineAlias", SqlDbType.VarChar,20),
					new SqlParameter("@p_LogTag", SqlDbType.SmallInt),
					new SqlParameter("@p_LogDescr", SqlDbType.VarChar,50),
					new SqlParameter("@p_ID", SqlDbType.Int,4)};
			parameters[0].Value = model.Operator;
			parameters[1].Value = model.LogTime;
			parameters[2].Value = model.MachineAlias;
			parameters[3].Value = model.LogTag;
			parameters[4].Value = model.LogDescr;
			parameters[5].Value = model.ID;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// An ID with no row gives false, not an exception.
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
			strSql.Append("delete from SystemLog ");
			strSql.Append(" where ID=@p_ID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			// True only when a row with this ID existed and was removed.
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
		public bool DeleteList(string IDlist )
		{
			string names;
			SqlParameter[] parameters = BuildIdParameters(IDlist, out names);
			// An empty or comma-only list yields no parameters, so false is returned without
			// sending an empty "in ()" list.
			if (parameters.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SystemLog ");
			strSql.Append(" where ID in ("+names + ")  ");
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

		private static SqlParameter[] BuildIdParameters(string idlist, out string names)
		{
			string[] items = idlist.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			SqlParameter[] parameters = new SqlParameter[items.Length];
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < items.Length; i++)
			{
				if (i > 0)
				{
					sb.Append(",");
				}
				sb.Append("@p_ID" + i);
				parameters[i] = new SqlParameter("@p_ID" + i, SqlDbType.Int, 4);
				parameters[i].Value = int.Parse(items[i].Trim());
			}
			names = sb.ToString();
			return parameters;
		}
        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// The row must hold all six columns named here. A NULL or empty value leaves the model's
        /// default value in place.
        /// </summary>
        public OBMEVAN.Data.Model.SystemLog DataConvert(DataRow dr)
        {
            OBMEVAN.Data.Model.SystemLog model = new OBMEVAN.Data.Model.SystemLog();
            if (dr["ID"] != null && dr["ID"].ToString() != "")
            {
                model.ID = int.Parse(dr["ID"].ToString());
            }
            if (dr["Operator"] != null && dr["Operator"].ToString() != "")
            {
                model.Operator = dr["Operator"].ToString();
            }
            if (dr["LogTime"] != null && dr["LogTime"].ToString() != "")
            {
                model.LogTime = DateTime.Parse(dr["LogTime"].ToString());
            }
            if (dr["MachineAlias"] != null && dr["MachineAlias"].ToString() != "")
            {
                model.MachineAlias = dr["MachineAlias"].ToString();
            }
            if (dr["LogTag"] != null && dr["LogTag"].ToString() != "")
            {
                // LogTag is parsed as a short, matching the SmallInt parameter used on insert and
                // update.
                model.LogTag = short.Parse(dr["LogTag"].ToString());
            }
            if (dr["LogDescr"] != null && dr["LogDescr"].ToString() != "")
            {
                model.LogDescr = dr["LogDescr"].ToString();
            }
            return model;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBMEVAN.Data.Model.SystemLog GetModel(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" ID,Operator,LogTime,MachineAlias,LogTag,LogDescr ");
            strSql.Append(" from SystemLog ");
            strSql.Append(" where ID=" + ID);
            DataSet result = DbHelperSQL.Query(strSql.ToString());

            // Returns null when no dataset, table or row comes back; otherwise only the first row
            // is converted.
            if (null != result)
            {
                if (result.Tables.Count > 0)
                {
                    if (result.Tables[0].Rows.Count > 0)
                    {
                        return this.DataConvert(result.Tables[0].Rows[0]);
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
            strSql.Append("select ID,Operator,LogTime,MachineAlias,LogTag,LogDescr ");
            strSql.Append(" FROM SystemLog ");
            // strWhere must be a complete SQL condition, or empty or whitespace to return every
            // log row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top of zero or less adds no limit. For example, Top 10, an empty strWhere and
            // filedOrder "LogTime desc" give "select  top 10 ID,... FROM SystemLog  order by
            // LogTime desc".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,Operator,LogTime,MachineAlias,LogTag,LogDescr ");
            strSql.Append(" FROM SystemLog ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The order clause is always appended, so filedOrder must hold a valid column list
            // even when no sorting is wanted.
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 初始化数据表，清空所有记录内容
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every log row in one statement.
            strSql.Append("truncate table SystemLog");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }

        #endregion  ExtensionMethod
	}
}
