/*
 * Stores and removes links between an access level set and an employee in the acc_levelset_emp
 * table. Single-row work goes through DbHelperSQL with typed parameters. Bulk inserts take one of
 * two routes: Add(list) runs batched INSERT text through DbHelperSqlDbEx, and
 * AccLevelsetEmp_Addnew writes rows one at a time through an ADODB recordset. IsConnectDb exposes
 * the same DbHelperSqlDbEx Open and Close that Add(list) calls around its batches. The class holds
 * no fields, and GetModel turns query rows into models through DataConvert.
 */
using System;
using System.Data;
using System.Collections.Generic;  
using System.Text;
using System.Data.SqlClient;
using ADODB; 
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:AccLevelsetEmp
	/// </summary>
    public class AccLevelsetEmpDal : IAccLevelsetEmp
	{
		public AccLevelsetEmpDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Delegates entirely to DbHelperSQL.GetMaxID with the id column and this table's name;
		// what the number means is decided by that helper.
		return DbHelperSQL.GetMaxID("id", "acc_levelset_emp"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Counts rows with the given id through a typed int parameter, and DbHelperSQL.Exists
			// turns that count query into the bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_levelset_emp");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 增加一批数据
        /// </summary>
        public void Add(List<OBMEVAN.Data.Model.AccLevelsetEmp> list)
        {
            // A null or empty list does nothing and opens no connection, so callers need no guard
            // of their own.
            if (list != null && list.Count > 0)
            {
                StringBuilder strSql = new StringBuilder();
                // The DbHelperSqlDbEx connection is opened once for all batches and closed after
                // the last one, not once per statement.
                DbHelperSqlDbEx.Open();
                for (int i = 0; i < list.Count; i++)
                {
                    OBMEVAN.Data.Model.AccLevelsetEmp model = list[i];
                    strSql.Append("insert into acc_levelset_emp(");
                    strSql.Append("acclevelset_id,employee_id)");
                    strSql.Append(" values (");
                    // Values are written into the text as numbers, so each record becomes a
                    // self-contained INSERT ending in a semicolon, and many of them can share one
                    // batch.
                    strSql.Append(model.acclevelset_id + ",");
                    strSql.Append(model.employee_id + ");");
                    // Sends the batch when i is a nonzero multiple of 2000. The first send, at i =
                    // 2000, carries items 0 to 2000, which is 2001 statements; later sends carry
                    // 2000 each, e.g. items 2001 to 4000. A list of 2000 or fewer items goes out
                    // only in the final send below.
                    if (i > 0 && i % 2000 == 0)
                    {
                        DbHelperSqlDbEx.ExecuteSql(strSql.ToString());
                        // A fresh builder starts the next batch so that statements already sent
                        // are not sent again.
                        strSql = new StringBuilder();

                    }
                }
                // Sends the remainder, which is empty only when the last index was itself a send
                // point, e.g. a list of exactly 2001 items.
                if (!string.IsNullOrEmpty(strSql.ToString()))
                {
                    DbHelperSqlDbEx.ExecuteSql(strSql.ToString());
                }
                DbHelperSqlDbEx.Close();
            } 

        }


        /// <summary>
        /// 增加一批数据
        /// </summary>
        public bool AccLevelsetEmp_Addnew(List<OBMEVAN.Data.Model.AccLevelsetEmp> list)
        {
            // Missing.Value fills the optional COM arguments of AddNew and Update, so no field or
            // value lists are passed there.
            object aaaMiss = System.Reflection.Missing.Value;
            //创建基础数据比表连接
            string connetionString = DbHelperSqlDbEx.ConnectionString;

            ADODB.Connection conn = new ADODB.ConnectionClass();
            ADODB.Recordset rs = new ADODB.RecordsetClass();
            //打开连接
            try
            {
                // Turns the ADO.NET-style string into an OLE DB one: SQLOLEDB is prefixed as
                // provider, the exact text Integrated Security=false; is dropped, and each
                // Database becomes Initial Catalog, so Database=x;… turns into
                // Provider=SQLOLEDB;Initial Catalog=x;….
                connetionString = "Provider=SQLOLEDB;" + connetionString.Replace("Integrated Security=false;", "").Replace("Database", "Initial Catalog");
                conn.ConnectionString = connetionString;
                conn.Open(null, null, null, 0);
                // Opens the whole table as an updatable keyset recordset with optimistic locking;
                // option 2 is adCmdTable, so the first argument is read as a table name.
                rs.Open("acc_levelset_emp", conn, ADODB.CursorTypeEnum.adOpenKeyset,
                ADODB.LockTypeEnum.adLockOptimistic, 2);
                for (int i = 0; i < list.Count; i++)
                {
                    OBMEVAN.Data.Model.AccLevelsetEmp model = list[i];
                    // Each record is appended and saved at once, one row per Update call, with
                    // only the two link columns set.
                    rs.AddNew(aaaMiss, aaaMiss);
                    rs.Fields["acclevelset_id"].Value = model.acclevelset_id;
                    rs.Fields["employee_id"].Value = model.employee_id;
                    rs.Update(aaaMiss, aaaMiss);
                }
                rs.Close();
                conn.Close();
                return true;
            }
            catch (Exception)
            { return false; }
        }
        /// <summary>
        /// Same insert as Add, but run through DbHelperSqlDbEx, whose Open and Close are called by
        /// Add(list) and IsConnectDb, rather than through DbHelperSQL.
        /// </summary>
        public int AddEx(OBMEVAN.Data.Model.AccLevelsetEmp model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into acc_levelset_emp(");
            strSql.Append("acclevelset_id,employee_id)");
            strSql.Append(" values (");
            strSql.Append("@acclevelset_id,@employee_id)");
            SqlParameter[] parameters = {
					new SqlParameter("@acclevelset_id", SqlDbType.Int,4),
					new SqlParameter("@employee_id", SqlDbType.Int,4)};
            parameters[0].Value = model.acclevelset_id;
            parameters[1].Value = model.employee_id;

            return DbHelperSqlDbEx.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(OBMEVAN.Data.Model.AccLevelsetEmp model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_levelset_emp(");
			strSql.Append("acclevelset_id,employee_id)");
			strSql.Append(" values (");
			strSql.Append("@acclevelset_id,@employee_id)");
			SqlParameter[] parameters = {
					new SqlParameter("@acclevelset_id", SqlDbType.Int,4),
					new SqlParameter("@employee_id", SqlDbType.Int,4)};
			parameters[0].Value = model.acclevelset_id;
			parameters[1].Value = model.employee_id;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(OBMEVAN.Data.Model.AccLevelsetEmp model)
		{
			// Rewrites both link columns of the row picked by model.id; the result is true only if
			// at least one row changed, so an unknown id gives false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_levelset_emp set ");
			strSql.Append("acclevelset_id=@p_acclevelset_id,");
			strSql.Append("employee_id=@p_employee_id");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_acclevelset_id", SqlDbType.Int,4),
					new SqlParameter("@p_employee_id", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.acclevelset_id;
			parameters[1].Value = model.employee_id;
			parameters[2].Value = model.id;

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

		public bool DeleteEmployee(int id)
		{
			
			// The argument is an employee id: every link for that employee is removed, and false
			// means the employee had none.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_levelset_emp ");
			strSql.Append(" where employee_id=@employee_id");
			SqlParameter[] parameters = {
					new SqlParameter("@employee_id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;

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
		public bool DeleteByAcclevelsetID(int id)
		{
			
			// Removes every employee link of one level set, and returns false when none existed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_levelset_emp ");
			strSql.Append(" where acclevelset_id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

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
		public bool Delete(int id)
		{
			
			// Deletes by primary id; false when no row matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_levelset_emp ");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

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
		public bool DeleteList(string idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_levelset_emp ");
			// ToIdList rebuilds the text from parsed integers before it is put into the IN clause.
			strSql.Append(" where id in ("+ToIdList(idlist) + ")  ");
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
		/// Splits on commas, trims and parses each part, then rejoins them: " 3, 7 ,12" gives
		/// "3,7,12". An empty string, a trailing comma or any non-numeric part throws
		/// FormatException.
		/// </summary>
		private static string ToIdList(string idlist)
		{
			string[] parts = idlist.Split(',');
			int[] ids = new int[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				ids[i] = int.Parse(parts[i].Trim());
			}
			return string.Join(",", ids);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public OBMEVAN.Data.Model.AccLevelsetEmp DataConvert(DataRow dr)
		{
            // Null database values arrive as DBNull, whose ToString is empty, so those fields keep
            // the model's defaults; all three columns must still exist in the row, or the indexer
            // throws.
            OBMEVAN.Data.Model.AccLevelsetEmp model = new OBMEVAN.Data.Model.AccLevelsetEmp();
                if (dr["id"] != null && dr["id"].ToString() != "")
                {
                    model.id= int.Parse(dr["id"].ToString());
                }
                if (dr["acclevelset_id"] != null && dr["acclevelset_id"].ToString() != "")
                {
                    model.acclevelset_id= int.Parse(dr["acclevelset_id"].ToString());
                }
                if (dr["employee_id"] != null && dr["employee_id"].ToString() != "")
                {
                    model.employee_id= int.Parse(dr["employee_id"].ToString());
                }

			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccLevelsetEmp GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,acclevelset_id,employee_id ");
			strSql.Append(" from acc_levelset_emp ");
			strSql.Append(" where id="+id+"" );
			DataSet ds=DbHelperSQL.Query(strSql.ToString());

			// Only the first row is converted; no match gives null.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0 )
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
			strSql.Append("select id,acclevelset_id,employee_id ");
			strSql.Append(" FROM acc_levelset_emp ");
			// A blank filter returns every row; otherwise the text is appended after where as
			// given. A null filter throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod

        #region 扩展方法

        /// <summary>
		/// 清空表
		/// </summary>		
        public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
			// Truncate empties the whole table in one statement, with no id filter.
			strSql.Append("truncate table acc_levelset_emp");
            DbHelperSQL.ExecuteSql(strSql.ToString());
		}


        /// <summary>
        /// 是否连接DBEX数据库
        /// </summary>
        public void IsConnectDb(bool isConnect)
        {
            // true opens and false closes the DbHelperSqlDbEx connection, and nothing is returned
            // to show whether it worked.
            if (isConnect)
                DbHelperSqlDbEx.Open();
            else
                DbHelperSqlDbEx.Close();
        }
        #endregion
    }
}
