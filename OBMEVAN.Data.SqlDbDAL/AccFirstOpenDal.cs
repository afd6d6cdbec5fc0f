/*
 * Stores and reads first-open rules in the acc_firstopen table, each row tying a door_id to a
 * timeseg_id with a status and create, change and delete audit columns. Every method builds SQL
 * text and hands it to DbHelperSQL, with SqlParameter objects for scalar values. DataConvert maps
 * a result row back into the model, and GetModel uses it for the first row found. Deletion keeps
 * the linked acc_firstopen_emp rows in step: Delete removes them after the parent row through
 * AccFirstOpenEmpDal, while DeleteByDoorId and DeleteByTimeId remove them before the parents,
 * because their subquery needs the parent rows to still exist.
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
	/// 数据访问类:AccFirstOpen
	/// </summary>
	public class AccFirstOpenDal:IAccFirstOpen
	{
		public AccFirstOpenDal()
		{}
		#region  BasicMethod
  

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
		return DbHelperSQL.GetMaxID("id", "acc_firstopen"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_firstopen");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AccFirstOpen model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_firstopen(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,door_id,timeseg_id)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_door_id,@p_timeseg_id)");
			// The array order must match the index assignments below, with indexes 0 to 8
			// following the column list, so adding a column means changing the SQL text, this
			// array and the indexes together. id is not in the column list, so model.id is never
			// written and the row's id comes from the database side.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_door_id", SqlDbType.Int,4),
					new SqlParameter("@p_timeseg_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.door_id;
			parameters[8].Value = model.timeseg_id;

            // ExecuteSql's result is returned as is; model.id is not read or filled in by this
            // method.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccFirstOpen model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_firstopen set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("door_id=@p_door_id,");
			strSql.Append("timeseg_id=@p_timeseg_id");
			strSql.Append(" where id=@p_id");
			// @p_id sits last, at index 9, although it is used only in the where clause. Every
			// other column is overwritten from the model, including the create and delete audit
			// fields, so a model holding defaults for them stores those defaults.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_door_id", SqlDbType.Int,4),
					new SqlParameter("@p_timeseg_id", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.door_id;
			parameters[8].Value = model.timeseg_id;
			parameters[9].Value = model.id;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// A positive count means a row with model.id was found; an unknown id gives false
			// rather than an error.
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
            strSql.Append("delete from acc_firstopen ");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;


			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
                // The person rows in acc_firstopen_emp are removed only after the parent delete
                // reports a row, so an unknown id touches nothing else.
                AccFirstOpenEmpDal accFirstOpenEmpDal = new AccFirstOpenEmpDal();
                accFirstOpenEmpDal.DeleteByOpenID(id);//删除首卡人员信息
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 根据门删除首卡开门信息
		/// </summary>
		public bool DeleteByDoorId(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from acc_firstopen ");
			strSql.Append(" where door_id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
			//先删除这些首卡开门规则的人员
			SqlParameter[] empParameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			empParameters[0].Value = id;
			// This must run before the parent delete: the subquery finds the rule ids through
			// acc_firstopen where door_id matches, so deleting the rules first would leave their
			// acc_firstopen_emp rows unmatched by it.
			DbHelperSQL.ExecuteSql("delete from acc_firstopen_emp where accfirstopen_id in (select id from acc_firstopen where door_id=@p_id)", empParameters);

			// The result reflects only the parent delete, so a door with no rules returns false
			// even though the child delete already ran.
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
		/// 根据时间段删除首卡开门信息
		/// </summary>
		public bool DeleteByTimeId(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from acc_firstopen ");
			strSql.Append(" where timeseg_id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
			//先删除这些首卡开门规则的人员
			SqlParameter[] empParameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			empParameters[0].Value = id;
			// Same order as DeleteByDoorId, matching on timeseg_id: children first, while the
			// rules they point to can still be found.
			DbHelperSQL.ExecuteSql("delete from acc_firstopen_emp where accfirstopen_id in (select id from acc_firstopen where timeseg_id=@p_id)", empParameters);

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
            strSql.Append("delete from acc_firstopen ");
			// ids is rebuilt from parsed integers, so only digits, minus signs and commas reach
			// the in clause. An empty or all-blank list returns false without running any SQL.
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
		/// Splits on commas, trims spaces, then single quotes, then spaces again, skips empty
		/// pieces and reparses each piece as an int, writing it back in invariant form. Example: "
		/// '3' , 7 ,, ' 12 '" gives "3,7,12". A piece such as "x", or "9999999999" (beyond int
		/// range), throws ArgumentException, so nothing is deleted. null is treated as an empty
		/// list and returns "".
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
		public OBMEVAN.Data.Model.AccFirstOpen DataConvert(DataRow dr)
		{
            OBMEVAN.Data.Model.AccFirstOpen model = new OBMEVAN.Data.Model.AccFirstOpen();
			// A null column comes back as DBNull, whose ToString is empty, so that field keeps the
			// model's default, while a column missing from the row's table throws. Each value is
			// parsed from its string form, so DateTime.Parse relies on the current culture reading
			// back what ToString wrote.
			if (dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if (dr["change_time"] != null && dr["change_time"].ToString() != "")
			{
				model.change_time=DateTime.Parse(dr["change_time"].ToString());
			}
			if (dr["create_operator"] != null && dr["create_operator"].ToString() != "")
			{
				model.create_operator=dr["create_operator"].ToString();
			}
			if (dr["create_time"] != null && dr["create_time"].ToString() != "")
			{
				model.create_time=DateTime.Parse(dr["create_time"].ToString());
			}
			if (dr["delete_operator"] != null && dr["delete_operator"].ToString() != "")
			{
				model.delete_operator=dr["delete_operator"].ToString();
			}
			if (dr["delete_time"] != null && dr["delete_time"].ToString() != "")
			{
				model.delete_time=DateTime.Parse(dr["delete_time"].ToString());
			}
			if (dr["status"]!=null && dr["status"].ToString()!="")
			{
				model.status=int.Parse(dr["status"].ToString());
			}
			if (dr["door_id"]!=null && dr["door_id"].ToString()!="")
			{
				model.door_id=int.Parse(dr["door_id"].ToString());
			}
			if (dr["timeseg_id"]!=null && dr["timeseg_id"].ToString()!="")
			{
				model.timeseg_id=int.Parse(dr["timeseg_id"].ToString());
			}
			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public OBMEVAN.Data.Model.AccFirstOpen GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,door_id,timeseg_id ");
			strSql.Append(" from acc_firstopen ");
			// id is an int, so the concatenation yields only a number. Just the first row is
			// converted, and null comes back when none match.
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
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,door_id,timeseg_id ");
			strSql.Append(" FROM acc_firstopen ");
			// strWhere is appended as raw SQL after "where" and must not be null, since Trim is
			// called on it. A blank string returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 清空所有数据
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
            // The table is emptied in one truncate statement; unlike the delete methods, this does
            // not touch acc_firstopen_emp.
            strSql.Append("truncate table acc_firstopen");
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
