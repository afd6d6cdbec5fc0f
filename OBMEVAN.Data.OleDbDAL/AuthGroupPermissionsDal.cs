/*
 * Reads and writes rows of the auth_group_permissions table, which pairs a group_id with a
 * permission_id under an integer id, through the static DbHelperOleDb helper. Each method builds
 * its SQL text in a StringBuilder and runs it in one helper call, so no state is kept between
 * calls and they can be made in any order. GetModel hands the first returned row to DataConvert to
 * fill a model, while GetList returns the raw DataSet.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:AuthGroupPermissionsDal
	/// </summary>
	public class AuthGroupPermissionsDal:IAuthGroupPermissions
	{
		public AuthGroupPermissionsDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		// Passes the key column and table name; the result comes entirely from
		// DbHelperOleDb.GetMaxID.
		return DbHelperOleDb.GetMaxID("id", "auth_group_permissions"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from auth_group_permissions");
			strSql.Append(" where id=@p_id");
			// OleDb binds parameters by position, not by name, so the order of this array must
			// match the order of placeholders in the text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AuthGroupPermissions model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into auth_group_permissions(");
			strSql.Append("group_id,permission_id)");
			strSql.Append(" values ");
			// id is not inserted, so any value it gets comes from the table itself; the caller
			// receives what ExecuteSql returns, not the new id.
			strSql.Append("(@p_group_id,@p_permission_id)");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_permission_id", OleDbType.Integer,4)};
			parameters[0].Value = model.group_id;
			parameters[1].Value = model.permission_id;

			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AuthGroupPermissions model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update auth_group_permissions set ");
			strSql.Append("id=@p_id,");
			strSql.Append("group_id=@p_group_id,");
			strSql.Append("permission_id=@p_permission_id");
			strSql.Append(" where id=@p_id");
			// Because placeholders are filled in order, @p_id is supplied twice: once for the set
			// clause, which writes the same id back, and once for the where clause. For id 7,
			// group 2, permission 9 the bound values are 7, 2, 9, 7; dropping the fourth would
			// leave the where placeholder unfilled.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4),
					new OleDbParameter("@p_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_permission_id", OleDbType.Integer,4),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.group_id;
			parameters[2].Value = model.permission_id;
			parameters[3].Value = model.id;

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
			strSql.Append("delete from auth_group_permissions ");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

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
			// Keeps only the comma-separated parts that parse as integers and rejoins them, so "3,
			// x ,5" becomes "3,5".
			StringBuilder ids = new StringBuilder();
			foreach (string part in (idlist ?? "").Split(','))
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
			// A null, empty or wholly non-numeric list returns false without running any
			// statement.
			if (ids.Length == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from auth_group_permissions ");
			strSql.Append(" where id in ("+ids.ToString() + ")  ");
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
		public OBMEVAN.Data.Model.AuthGroupPermissions DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.AuthGroupPermissions model=new OBMEVAN.Data.Model.AuthGroupPermissions();
			// A column is copied only when its text is non-empty; a database null is DBNull, whose
			// text is empty, so that field keeps its default.
			if (dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if (dr["group_id"]!=null && dr["group_id"].ToString()!="")
			{
				model.group_id=int.Parse(dr["group_id"].ToString());
			}
			if (dr["permission_id"]!=null && dr["permission_id"].ToString()!="")
			{
				model.permission_id=int.Parse(dr["permission_id"].ToString());
			}
			return model;
		}

		public OBMEVAN.Data.Model.AuthGroupPermissions GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,group_id,permission_id ");
			strSql.Append(" from auth_group_permissions ");
			strSql.Append(" where id="+id+"" );

			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row of the first table is converted; no match gives null.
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
			strSql.Append("select id,group_id,permission_id ");
			strSql.Append(" FROM auth_group_permissions ");
			// strWhere is appended as written and must not be null, since Trim is called on it; a
			// blank string lists every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 清空
		/// </summary>
		public void InitTable()
		{
			// With no where clause every row is removed, and the result is discarded.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from auth_group_permissions");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
