/*
 * Reads and writes login accounts in auth_user, each with a username, password, Status,
 * last_login, RoleID and Remark. Passwords pass through Rijndael.Instatnce: Add and Update store
 * the output of Encrypt, and DataConvert applies Decrypt when reading. A model obtained from
 * GetModel can therefore go back to Update unchanged. Lookups by id, username or RoleID use
 * parameters, except GetModel(string), which uses a literal with its quotes doubled. DeleteList
 * validates its id list through NormalizeIdList before building the in clause.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Utils;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:Auth_User
	/// </summary>
	public class AuthUserDal:IAuthUser
	{
		public AuthUserDal()
		{}
		#region  BasicMethod

         /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return DbHelperSQL.GetMaxID("id", "auth_user");
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from auth_user");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string userName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from auth_user");
            // The parameter keeps the name @p_id but carries the username, as VarChar(50).
            strSql.Append(" where username=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该权限的用户
        /// </summary>
        public bool ExistsRoleID(int roleId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from auth_user");
            // True when at least one user row has this RoleID.
            strSql.Append(" where RoleID=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = roleId;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

         /// <summary>
        /// 增加一条数据
         /// </summary>
        public int Add(OBMEVAN.Data.Model.AuthUser model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into auth_user(");
            // Brackets quote column names such as password and Status. id is left out, so its
            // value comes from the database side.
            strSql.Append("username,[password],[Status],last_login,[RoleID],[Remark])");
            strSql.Append(" values (");
            strSql.Append("@p_username,@p_password,@p_Status,@p_last_login,@p_RoleID,@p_Remark)");
            SqlParameter[] parameters = {
					new SqlParameter("@p_username", SqlDbType.VarChar,50),
					new SqlParameter("@p_password", SqlDbType.VarChar,50),
					new SqlParameter("@p_Status", SqlDbType.Int,4),
					new SqlParameter("@p_last_login", SqlDbType.DateTime),
					new SqlParameter("@p_RoleID",SqlDbType.Int,4),
                    new SqlParameter("@p_Remark",SqlDbType.VarChar,1000)};

            parameters[0].Value = model.username;
            // The stored value is Encrypt's output, so model.password must hold the unencrypted
            // form here.
            parameters[1].Value = Rijndael.Instatnce.Encrypt(model.password);
            parameters[2].Value = model.Status;
            parameters[3].Value = model.last_login;
            parameters[4].Value = model.RoleID;
            parameters[5].Value = model.Remark;

            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(OBMEVAN.Data.Model.AuthUser model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update auth_user set ");
			strSql.Append("username=@p_username,");
            strSql.Append("[password]=@p_password,");
            strSql.Append("[Status]=@p_Status,");
			strSql.Append("last_login=@p_last_login,");
            strSql.Append("[RoleID]=@p_RoleID,");
            strSql.Append("[Remark]=@p_Remark");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_username", SqlDbType.VarChar,50),
					new SqlParameter("@p_password", SqlDbType.VarChar,50),
					new SqlParameter("@p_Status", SqlDbType.Int,4),
					new SqlParameter("@p_last_login", SqlDbType.DateTime),
					 new SqlParameter("@p_RoleID",SqlDbType.Int,4),
                   new SqlParameter("@p_Remark",SqlDbType.VarChar,1000),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
            parameters[0].Value = model.username;
            // Encrypt runs on every update, so model.password must be the decrypted form that
            // DataConvert yields; passing the raw column value would store Encrypt applied twice.
            // Every column is overwritten, last_login and RoleID included.
            parameters[1].Value = Rijndael.Instatnce.Encrypt(model.password);
            parameters[2].Value = model.Status;
            parameters[3].Value = model.last_login;
            parameters[4].Value = model.RoleID;
            parameters[5].Value = model.Remark;
            parameters[6].Value = model.id;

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
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from auth_user ");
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
            strSql.Append("delete from auth_user ");
			// ids holds only validated integers, and a null or blank list returns false before any
			// SQL runs.
			string ids = NormalizeIdList(idlist);
			if (ids == "")
			{
				return false;
			}
			strSql.Append(" where id in ("+ids + ")  ");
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
		/// Same parsing as in AccFirstOpenDal: "1,'2', 3" gives "1,2,3", a non-integer piece throws
		/// ArgumentException, and null or blank input gives "".
		/// </summary>
		private static string NormalizeIdList(string idlist)
		{
			StringBuilder ids = new StringBuilder();
			foreach (string item in (idlist ?? "").Split(','))
			{
				string text = item.Trim().Trim('\'').Trim();
				if (text == "")
				{
					continue;
				}
				int value;
				if (!int.TryParse(text, out value))
				{
					throw new ArgumentException("idlist");
				}
				if (ids.Length > 0)
				{
					ids.Append(",");
				}
				ids.Append(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			return ids.ToString();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public OBMEVAN.Data.Model.AuthUser DataConvert(DataRow dr)
		{
            OBMEVAN.Data.Model.AuthUser model = new OBMEVAN.Data.Model.AuthUser();
			if (dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if (dr["username"] != null && dr["username"].ToString() != "")
			{
				model.username=dr["username"].ToString();
			}
            if (dr["Remark"] != null && dr["Remark"].ToString() != "")
            {
                model.Remark = dr["Remark"].ToString();
            }
			// Decrypt runs only on a non-empty column, so a DBNull or empty password leaves the
			// model default without calling it.
			if (dr["password"] != null && dr["password"].ToString() != "")
			{
				model.password=dr["password"].ToString();
                model.password = Rijndael.Instatnce.Decrypt(model.password);
			}
            if (dr["RoleID"] != null && dr["RoleID"].ToString() != "")
            {
                model.RoleID = int.Parse(dr["RoleID"].ToString());
            }
             if (dr["Status"] != null && dr["Status"].ToString()!="")
			{
                model.Status = int.Parse(dr["Status"].ToString());
			}
			if (dr["last_login"] != null && dr["last_login"].ToString() != "")
			{
				model.last_login=DateTime.Parse(dr["last_login"].ToString());
			}
			return model;
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBMEVAN.Data.Model.AuthUser GetModel(string userName)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,username,password,Status,last_login,RoleID,Remark ");
            strSql.Append(" from auth_user ");
            // Single quotes are doubled and null becomes an empty string, so the name a'b is
            // matched as the literal 'a''b'. Only the first matching row is returned, and null
            // when none match.
            strSql.Append(" where username='"+(userName ?? "").Replace("'", "''")+"' ");
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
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
		/// 得到一个对象实体
		/// </summary>
        public OBMEVAN.Data.Model.AuthUser GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,username,password,Status,last_login,RoleID,Remark ");
			strSql.Append(" from auth_user ");
			strSql.Append(" where id="+id);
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
			strSql.Append("select id,username,password,Status,last_login,RoleID,Remark ");
			strSql.Append(" FROM auth_user ");
			// strWhere is appended as raw SQL and must not be null, since Trim is called on it. A
			// blank string returns every user.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 清空所有数据(特殊情况)
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // Every row except the one with username admin is deleted, so that login survives,
            // keeping its password and role as they were.
            strSql.Append("delete from auth_user where username<>'admin'");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
