/*
 * Reads and writes rows of the areaadmin table, which links a user_id to an area_id under an
 * integer id. Every method builds its SQL in a StringBuilder and passes it to the static
 * DbHelperSQL, which opens and closes its own connection on each call. As a result, these methods
 * keep no state of their own and can be called in any order. Writes bind their values as
 * SqlParameter objects and report success either as a row count or as a bool that is true when at
 * least one row changed. Reads return DataSet tables, and DataConvert turns their rows into
 * AreaAdmin models.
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
	/// 数据访问类:AreaAdmin
	/// </summary>
	public class AreaAdminDal:IAreaAdmin
	{
		public AreaAdminDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// DbHelperSQL.GetMaxID returns max(id)+1, or 1 when the table is empty, so the value is
		// the next id after the largest one: 7 when the largest id is 6.
		return DbHelperSQL.GetMaxID("id", "areaadmin"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from areaadmin");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			// The result is true only when the count is greater than zero; with no matching row
			// the count is 0, so the result is false.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AreaAdmin model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into areaadmin(");
			strSql.Append("user_id,area_id)");
			strSql.Append(" values (");
			// The id column is left out of the column list, and the method returns the
			// affected-row count from ExecuteSql, which is 1 on success, not the new id.
			strSql.Append("@p_user_id,@p_area_id)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_user_id", SqlDbType.Int,4),
					new SqlParameter("@p_area_id", SqlDbType.Int,4)};
			parameters[0].Value = model.user_id;
			parameters[1].Value = model.area_id;
		return	DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AreaAdmin model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update areaadmin set ");
			strSql.Append("user_id=@p_user_id,");
			strSql.Append("area_id=@p_area_id");
			// The row is found by model.id, and both user_id and area_id are overwritten; the
			// method returns false when no row has that id.
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_user_id", SqlDbType.Int,4),
					new SqlParameter("@p_area_id", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.user_id;
			parameters[1].Value = model.area_id;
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

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from areaadmin ");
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
        /// 删除一条数据
        /// </summary>
        public bool DeleteByUserID(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from areaadmin ");
            // Matches user_id rather than the primary key, so every area link of that user is
            // removed; it returns false when the user had no rows.
            strSql.Append(" where user_id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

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
        public bool DeleteByAreaID(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from areaadmin ");
            // Matches area_id, so it removes every user linked to that area; it returns false when
            // the area had no rows.
            strSql.Append(" where area_id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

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
		public bool DeleteList(string idlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from areaadmin ");
			List<SqlParameter> parameters = new List<SqlParameter>();
			StringBuilder inList = new StringBuilder();
			// A null list is treated as empty. Each comma-separated item is trimmed of spaces and
			// single quotes, so " '3', 5 ,,7" yields 3, 5 and 7, and the empty item is skipped.
			foreach (string item in (idlist ?? "").Split(','))
			{
				string text = item.Trim().Trim('\'');
				if (text == "")
				{
					continue;
				}
				int value;
				// A single item that is not an integer makes the whole call return false before
				// any statement runs, so nothing is deleted.
				if (!int.TryParse(text, out value))
				{
					return false;
				}
				// Each value gets its own numbered parameter, so for 3,5,7 the clause becomes id
				// in (@p_id0,@p_id1,@p_id2).
				string name = "@p_id" + parameters.Count;
				if (inList.Length > 0)
				{
					inList.Append(",");
				}
				inList.Append(name);
				SqlParameter parameter = new SqlParameter(name, SqlDbType.Int, 4);
				parameter.Value = value;
				parameters.Add(parameter);
			}
			// A list with no usable ids returns false without touching the table.
			if (parameters.Count == 0)
			{
				return false;
			}
			strSql.Append(" where id in ("+inList + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public OBMEVAN.Data.Model.AreaAdmin DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.AreaAdmin model=new OBMEVAN.Data.Model.AreaAdmin();
			// A DBNull column turns into an empty string and is skipped, which leaves that
			// property at its default. int.Parse throws on non-integer text, and the row must
			// contain all three columns.
			if (dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if (dr["user_id"]!=null && dr["user_id"].ToString()!="")
			{
				model.user_id=int.Parse(dr["user_id"].ToString());
			}
			if (dr["area_id"]!=null && dr["area_id"].ToString()!="")
			{
				model.area_id=int.Parse(dr["area_id"].ToString());
			}
			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AreaAdmin GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,user_id,area_id ");
			strSql.Append(" from areaadmin ");
			// The int id is concatenated as digits into the query. The first row found is
			// converted; if there is none, the result is null.
			strSql.Append(" where id="+id+"" );
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,user_id,area_id ");
			strSql.Append(" FROM areaadmin ");
			// strWhere is appended verbatim after where, so it must be a valid SQL condition and
			// must not be null, since Trim is called on it. A blank string returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		#endregion  BasicMethod
		public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
			// truncate empties the whole table in one statement; the count returned by ExecuteSql
			// is ignored.
			strSql.Append("truncate table areaadmin");
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
	}
}
