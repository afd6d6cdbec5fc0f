/*
 * Reads and writes rows of auth_group_permissions, each pairing a group_id with a permission_id,
 * through the static DbHelperSQL helper and the AuthGroupPermissions model. Exists, Add, Update
 * and Delete bind Int parameters. GetModel and DeleteList put integers into the statement text,
 * and GetList appends a condition supplied by the caller. GetModel and GetList select id, group_id
 * and permission_id, and GetModel passes the first row to DataConvert. The class keeps no fields.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:AuthGroupPermissions
	/// </summary>
	public class AuthGroupPermissionsDal:IAuthGroupPermissions
	{
		public AuthGroupPermissionsDal()
		{}
		public int GetMaxId()
		{
			// Passes the key column and table name to DbHelperSQL.GetMaxID and returns its result
			// unchanged.
			return DbHelperSQL.GetMaxID("id", "auth_group_permissions"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from auth_group_permissions");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AuthGroupPermissions model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into auth_group_permissions(");
			// Only group_id and permission_id are inserted, so model.id is never written.
			strSql.Append("group_id,permission_id)");
			strSql.Append(" values (");
			strSql.Append("@p_group_id,@p_permission_id)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_group_id", SqlDbType.Int,4),
					new SqlParameter("@p_permission_id", SqlDbType.Int,4)};
			parameters[0].Value = model.group_id;
			parameters[1].Value = model.permission_id;

			// Returns whatever DbHelperSQL.ExecuteSql reports for the insert.
			return  DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AuthGroupPermissions model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update auth_group_permissions set ");
			// id is set to the same @p_id value it is filtered on, so the row keeps its id and
			// only group_id and permission_id change.
			strSql.Append("id=@p_id,");
			strSql.Append("group_id=@p_group_id,");
			strSql.Append("permission_id=@p_permission_id");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4),
					new SqlParameter("@p_group_id", SqlDbType.Int,4),
					new SqlParameter("@p_permission_id", SqlDbType.Int,4)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.group_id;
			parameters[2].Value = model.permission_id;

			// True when the row with model.id was updated, false when no row has that id.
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
			strSql.Append("delete from auth_group_permissions ");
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
			StringBuilder idSql=new StringBuilder();
			// Each comma-separated item must parse as an int. A null, empty or "1,,2" list returns
			// false before any delete, and " 1, 2" becomes "1,2".
			foreach (string item in (idlist ?? "").Split(','))
			{
				int itemId;
				if (!int.TryParse(item.Trim(), out itemId))
				{
					return false;
				}
				if (idSql.Length > 0)
				{
					idSql.Append(",");
				}
				idSql.Append(itemId);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from auth_group_permissions ");
			strSql.Append(" where id in ("+idSql + ")  ");
			// The ids are already in the text, so no parameters are passed. Returns true when any
			// listed row was removed.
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
		/// 数据转换
		/// </summary>
		public OBMEVAN.Data.Model.AuthGroupPermissions DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.AuthGroupPermissions model=new OBMEVAN.Data.Model.AuthGroupPermissions();
			
			// A NULL or empty column skips its assignment, so the property keeps its default. A
			// column missing from the row's table makes the indexer throw.
			if (dr["id"] != null && dr["id"].ToString() != "")
			{
				model.id=int.Parse(dr["id"].ToString());
			}

			if (dr["group_id"] != null && dr["group_id"].ToString() != "")
			{
				model.group_id=int.Parse(dr["group_id"].ToString());
			}

			if (dr["permission_id"] != null && dr["permission_id"].ToString() != "")
			{
				model.permission_id=int.Parse(dr["permission_id"].ToString());
			}

			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AuthGroupPermissions GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,group_id,permission_id ");
			strSql.Append(" from auth_group_permissions ");
			// id is an int, so its decimal text is appended directly. Only the first returned row
			// is converted, and null comes back when none match.
			strSql.Append(" where id="+id );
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,group_id,permission_id ");
			strSql.Append(" FROM auth_group_permissions ");
			// strWhere must not be null. A blank value returns every row, and anything else is
			// appended after "where" exactly as given.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// Removes every row with truncate table and discards the helper's result.
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("truncate table auth_group_permissions");
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
	}
}
