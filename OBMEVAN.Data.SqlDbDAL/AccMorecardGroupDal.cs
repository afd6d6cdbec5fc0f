/*
 * Reads and writes rows of the acc_morecardgroup table through the static DbHelperSQL helper, and
 * the class keeps no state of its own between calls. Add and Update copy each column of an
 * AccMorecardGroup model into typed SqlParameters. GetList returns rows as a DataSet, and GetModel
 * turns the first matching row into a model through DataConvert. Rows can be deleted by id,
 * comb_id, group_id, both of those, a comma-separated id list, or a condition the caller writes,
 * and these deletes report true only when at least one row was affected. DeleteByGroupID also
 * removes linked acc_morecardset rows before it removes its own rows.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;//Please add references
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:AccMorecardGroup
	/// </summary>
	public class AccMorecardGroupDal:IAccMorecardGroup
	{
		public AccMorecardGroupDal()
		{}

        /// <summary>
        /// 获取最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Passes the key column and the table name to the shared helper. How the stored
            // maximum becomes the returned number is decided inside DbHelperSQL.
            return DbHelperSQL.GetMaxID("id", "acc_morecardgroup");
        }

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string id)
		{
			StringBuilder strSql=new StringBuilder();
			// The query always returns a single count, and DbHelperSQL.Exists turns that count
			// into the boolean.
			strSql.Append("select count(1) from acc_morecardgroup");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.VarChar,50)			};
			parameters[0].Value = id;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AccMorecardGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_morecardgroup(");
			// id is left out of the column list, so its value comes from the database and not from
			// the model.
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,comb_id,group_id,opener_number)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_comb_id,@p_group_id,@p_opener_number)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_comb_id", SqlDbType.Int,4),
					new SqlParameter("@p_group_id", SqlDbType.Int,4),
					new SqlParameter("@p_opener_number", SqlDbType.Int,4)};
			// Each index must stay in step with the parameter array above. Four of the parameters
			// are Int, so swapping the lines for comb_id and group_id would store each value in
			// the other column without raising any error.
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.comb_id;
			parameters[8].Value = model.group_id;
			parameters[9].Value = model.opener_number;

            // The int from ExecuteSql is returned as it is. Update and the delete methods read the
            // same value as an affected-row count.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccMorecardGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_morecardgroup set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("comb_id=@p_comb_id,");
			strSql.Append("group_id=@p_group_id,");
			strSql.Append("opener_number=@p_opener_number");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_comb_id", SqlDbType.Int,4),
					new SqlParameter("@p_group_id", SqlDbType.Int,4),
					new SqlParameter("@p_opener_number", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.comb_id;
			parameters[8].Value = model.group_id;
			parameters[9].Value = model.opener_number;
			// model.id is a string, as DataConvert fills it, and it is bound here to an Int
			// parameter. The text is converted when the command runs, so a non-numeric id fails at
			// that point.
			parameters[10].Value = model.id;

			int rows= DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// Zero rows means no record had this id, and the method reports false.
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
		public bool Delete(string id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_morecardgroup ");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int)			};
			parameters[0].Value = id;


			int rows= DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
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
        /// 根据有效时段ID删除数据表中的数据
        /// </summary>
        public bool DeleteByCmbID(int cmbid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup ");
            // This removes every row that points at the given comb_id, across all groups.
            strSql.Append(" where comb_id=@p_id ");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.VarChar,50)			};
            parameters[0].Value = cmbid;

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
        /// 根据组ID删除数据表中数据
        /// </summary>
        public bool DeleteByGroupID(int groupid)
        {
            //根据门组关联表中的有效时段ID，删除门禁多卡开门验证方式表中相关的数据
            string s1="delete from acc_morecardset where id in(select comb_id from acc_morecardgroup where  group_id="+groupid+")";
            // This statement has to run first because its subquery reads comb_id from the
            // acc_morecardgroup rows that the next delete removes. If the order were swapped, the
            // subquery would match nothing and the acc_morecardset rows would remain.
            DbHelperSQL.ExecuteSql(s1);


            //删除门组关联表中的数据
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup ");
            strSql.Append(" where group_id=@p_id  ");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)		};
            parameters[0].Value = groupid;

            // The result reflects only this second delete. The row count from the acc_morecardset
            // delete is discarded.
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
        /// 根据有效时段ID和组ID删除数据表中的数据
        /// </summary>
        public bool DeleteByGroupAndcmbID(int cmbid, int groupid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup ");
            // A row is removed only when both its group_id and its comb_id match.
            strSql.Append(" where group_id=@p_id and comb_id=@p_cmbid ");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.VarChar,50),
                    new SqlParameter("@p_cmbid", SqlDbType.VarChar,50)	
                    
                    };
            parameters[0].Value = groupid;
            parameters[1].Value = cmbid;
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
        /// 按条件删除数据
        /// </summary>
        public bool DeleteEx(string strwhere)
        {
            // A null or empty condition returns false without running any statement, so this
            // method never deletes without a filter.
            if (!string.IsNullOrEmpty(strwhere))
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from acc_morecardgroup ");
                // The caller's text becomes the entire WHERE clause. It must therefore be valid
                // T-SQL over the columns of acc_morecardgroup.
                strSql.Append(" where  " + strwhere);

                int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
                if (rows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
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
			strSql.Append("delete from acc_morecardgroup ");
			SqlParameter[] parameters;
			// BuildIdInList supplies the placeholder names and fills the parameter array that
			// ExecuteSql receives on the next line.
			strSql.Append(" where id in ("+BuildIdInList(idlist, out parameters) + ")  ");
			int rows= DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		private static string BuildIdInList(string idList, out SqlParameter[] parameters)
		{
			string[] items = idList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			parameters = new SqlParameter[items.Length];
			StringBuilder names = new StringBuilder();
			for (int i = 0; i < items.Length; i++)
			{
				string name = "@p_id" + i;
				parameters[i] = new SqlParameter(name, SqlDbType.Int, 4);
				parameters[i].Value = int.Parse(items[i].Trim().Trim('\''));
				if (i > 0) names.Append(",");
				names.Append(name);
			}
			return names.ToString();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccMorecardGroup DataConvert(DataRow dr)
		{
			OBMEVAN.Data.Model.AccMorecardGroup model=new OBMEVAN.Data.Model.AccMorecardGroup();
			// A database NULL arrives as DBNull, and its ToString() is empty. The model field
			// therefore keeps its default whenever the column is NULL.
			if (dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=dr["id"].ToString();
			}
			if (dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if (dr["change_time"]!=null && dr["change_time"].ToString()!="")
			{
				// DateTime.Parse reads the column's text form using the current culture.
				model.change_time=DateTime.Parse(dr["change_time"].ToString());
			}
			if (dr["create_operator"]!=null && dr["create_operator"].ToString()!="")
			{
				model.create_operator=dr["create_operator"].ToString();
			}
			if (dr["create_time"]!=null && dr["create_time"].ToString()!="")
			{
				model.create_time=DateTime.Parse(dr["create_time"].ToString());
			}
			if (dr["delete_operator"]!=null && dr["delete_operator"].ToString()!="")
			{
				model.delete_operator=dr["delete_operator"].ToString();
			}
			if (dr["delete_time"]!=null && dr["delete_time"].ToString()!="")
			{
				model.delete_time=DateTime.Parse(dr["delete_time"].ToString());
			}
			if (dr["status"]!=null && dr["status"].ToString()!="")
			{
				// The int columns are parsed from their text form, so each one must hold a whole
				// number.
				model.status=int.Parse(dr["status"].ToString());
			}
			if (dr["comb_id"]!=null && dr["comb_id"].ToString()!="")
			{
				model.comb_id=int.Parse(dr["comb_id"].ToString());
			}
			if (dr["group_id"]!=null && dr["group_id"].ToString()!="")
			{
				model.group_id=int.Parse(dr["group_id"].ToString());
			}
			if (dr["opener_number"]!=null && dr["opener_number"].ToString()!="")
			{
				model.opener_number=int.Parse(dr["opener_number"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccMorecardGroup GetModel(string id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,comb_id,group_id,opener_number ");
			strSql.Append(" from acc_morecardgroup ");
			// Single quotes inside id are doubled before the value is wrapped in a literal, so a'b
			// becomes 'a''b'.
			strSql.Append(" where id='"+(id == null ? null : id.Replace("'", "''"))+"' ");
			DataSet ds= DbHelperSQL.Query(strSql.ToString());
			// Returns null when no row matches. If several rows match, only the first is
			// converted.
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
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,comb_id,group_id,opener_number ");
			strSql.Append(" FROM acc_morecardgroup ");
			// A null strWhere throws at Trim. A blank strWhere adds no WHERE clause, so every row
			// is returned.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // TRUNCATE removes all rows in a single statement, with no per-row condition.
            strSql.Append("truncate table acc_morecardgroup");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
