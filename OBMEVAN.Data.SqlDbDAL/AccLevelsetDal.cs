/*
 * Reads and writes access levels in acc_levelset through the static DbHelperSQL helper, and clears
 * their rows in the link tables acc_levelset_door_group and acc_levelset_emp when levels are
 * deleted. Levels can be looked up by id or by name. They can be deleted by id, by an id list that
 * ToIdList normalises to integers, or by time segment id, and each of these deletes also removes
 * the door and employee links of the affected levels. DataConvert builds a model from a row and
 * then runs a second query to attach the level's distinct device/door pairs, so GetModel costs two
 * queries. GetList returns the rows joined with their time segment name and does not run that door
 * lookup.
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
	/// 数据访问类:AccLevelset
	/// </summary>
	public class AccLevelsetDal : IAccLevelset
	{
		public AccLevelsetDal()
		{}

		#region IAccLevelset 成员


		public int GetMaxId()
		{
			return DbHelperSQL.GetMaxID("id", "acc_levelset"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_levelset");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			// Counts the rows with this id; Exists(string) does the same check keyed on
			// level_name.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 依据名称查询对应的Id
		/// </summary>
		public int Search(string strdata)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select id ");
			strSql.Append(" FROM acc_levelset ");
			// A blank name adds no where clause, so the lookup runs over the whole table instead
			// of a single name.
			if (strdata.Trim() != "")
			{
				// The name is embedded as a literal with each single quote doubled, so Lab's door
				// becomes 'Lab''s door'.
				strSql.Append(" where level_name='" + strdata.Replace("'", "''") + "'");
			}

			object obj = DbHelperSQL.GetSingle(strSql.ToString());
			// -1 means no row matched; a found id is read back through its text form with
			// int.Parse.
			if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
			{
				return -1;
			}
			else
			{
				return int.Parse(obj.ToString());
			}

		}

		public bool Exists(string name)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from acc_levelset");
			strSql.Append(" where level_name=@p_level_name");
			SqlParameter[] parameters = {
					new SqlParameter("@p_level_name", SqlDbType.VarChar)			};
			parameters[0].Value = name;

			return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AccLevelset model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_levelset(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,level_name,level_timeseg_id)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_level_name,@p_level_timeseg_id)");
			// change_time is bound as DateTime for levels. As in Update, this array order must
			// line up with the index assignments that follow.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
                    new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_level_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_level_timeseg_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.level_name;
			parameters[8].Value = model.level_timeseg_id;
			// Returns DbHelperSQL.ExecuteSql's result as is, not the id the database assigns.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccLevelset model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_levelset set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("level_name=@p_level_name,");
			strSql.Append("level_timeseg_id=@p_level_timeseg_id");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
                    new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_level_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_level_timeseg_id", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.level_name;
			parameters[8].Value = model.level_timeseg_id;
			parameters[9].Value = model.id;

			// True only when a row with model.id was updated.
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
			strSql.Append("delete from acc_levelset ");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// The door and employee links are removed only after the level row itself was deleted.
			// If the id matched no level, the links stay as they are and the method returns false.
			if (rows > 0)
			{
                //删除级别下的所有门
				DbHelperSQL.ExecuteSql("delete from acc_levelset_door_group where acclevelset_id =" + id + " ");

                //删除级别下的所有人员
                DbHelperSQL.ExecuteSql("delete from acc_levelset_emp where acclevelset_id =" + id + " ");
				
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
			// The list is normalised once, and the same text feeds the level delete and both link
			// deletes, so all three statements target the same ids.
			string ids = ToIdList(idlist);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_levelset ");
			strSql.Append(" where id in ("+ids + ")  ");
			int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
                //删除级别下的所有门
				DbHelperSQL.ExecuteSql("delete from acc_levelset_door_group where acclevelset_id in (" + ids + ")  ");

                //删除级别下的所有人员
                DbHelperSQL.ExecuteSql("delete from acc_levelset_emp where acclevelset_id in (" + ids + ")  ");
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Same normalisation as in the interlock data class: comma pieces are trimmed and
		/// re-formatted as ints, so "4,,9 " becomes "4,9". A non-integer piece throws before any
		/// delete runs, and an empty input leaves the IN lists empty.
		/// </summary>
		private static string ToIdList(string idlist)
		{
			List<string> ids = new List<string>();
			foreach (string part in idlist.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				ids.Add(int.Parse(part.Trim()).ToString());
			}
			return string.Join(",", ids.ToArray());
		}

		/// <summary>
		/// 根据时间段ID删除数据
		/// </summary>
		public bool DeleteByTimeID(int id)
		{
			
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from acc_levelset ");
			strSql.Append(" where level_timeseg_id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			// This parameter binds only the final level delete; the two link deletes splice id
			// straight into their text.
			parameters[0].Value = id;

            //删除级别下的所有门
            DbHelperSQL.ExecuteSql("delete from acc_levelset_door_group where acclevelset_id in(select id from acc_levelset where level_timeseg_id=" + id + " )");
            //删除人员下的所有权限级别
            DbHelperSQL.ExecuteSql("delete from acc_levelset_emp where acclevelset_id in(select id from acc_levelset where level_timeseg_id=" + id + " )");
            // The link deletes above must run before this one, because their subqueries find the
            // levels by level_timeseg_id and would match nothing once these level rows are gone.
            // The result reflects only how many level rows were removed.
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
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccLevelset DataConvert(DataRow dr)
		{
			
			OBMEVAN.Data.Model.AccLevelset model=new OBMEVAN.Data.Model.AccLevelset();
            // id is read first because the door query below filters on model.id; if id is empty,
            // the query runs with the model's default id.
            if (dr["id"] != null && dr["id"].ToString() != "")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if(dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if(dr["change_time"]!=null && dr["change_time"].ToString()!="")
			{
				// change_time is parsed as a DateTime here, which matches the DateTime parameter
				// used on write.
				model.change_time=DateTime.Parse(dr["change_time"].ToString());
			}
			if(dr["create_operator"]!=null && dr["create_operator"].ToString()!="")
			{
				model.create_operator=dr["create_operator"].ToString();
			}
			if(dr["create_time"]!=null && dr["create_time"].ToString()!="")
			{
				model.create_time=DateTime.Parse(dr["create_time"].ToString());
			}
			if(dr["delete_operator"]!=null && dr["delete_operator"].ToString()!="")
			{
				model.delete_operator=dr["delete_operator"].ToString();
			}
			if(dr["delete_time"]!=null && dr["delete_time"].ToString()!="")
			{
				model.delete_time=DateTime.Parse(dr["delete_time"].ToString());
			}
			if(dr["status"]!=null && dr["status"].ToString()!="")
			{
				model.status=int.Parse(dr["status"].ToString());
			}
			if(dr["level_name"]!=null && dr["level_name"].ToString()!="")
			{
				model.level_name=dr["level_name"].ToString();
			}
			if(dr["level_timeseg_id"]!=null && dr["level_timeseg_id"].ToString()!="")
			{
				model.level_timeseg_id=int.Parse(dr["level_timeseg_id"].ToString());
			}

            //查询权限级别下的所有门

            string sqlDoor = "SELECT  door.id,door.door_no,door.device_id,levelset.id,door_group.acclevelset_id, door_group.accdoor_id,door_group.accdoor_no_exp "
            + "FROM   acc_door As door,acc_levelset As levelset, acc_levelset_door_group AS door_group "
            + "WHERE       door.id = door_group.accdoor_id and levelset.id  = " + model.id + " and levelset.id = door_group.acclevelset_id";

            // Runs one extra query per converted row, joining doors to this level's link rows.
            DataSet dtSetDoor = OBMEVAN.Data.DBUtility.DbHelperSQL.Query(sqlDoor);
            DataTable dtDoor = dtSetDoor.Tables[0];

            List<string> lstDev = new List<string>();
            for (int i = 0; i < dtDoor.Rows.Count; i++)
            {
                // Each entry joins device_id and accdoor_no_exp with an underscore, so device 5
                // with door 2 gives "5_2". The Contains check keeps each pair once, even when
                // several link rows repeat it.
                string strDevDoor = dtDoor.Rows[i]["device_id"].ToString() + "_" + dtDoor.Rows[i]["accdoor_no_exp"].ToString();

                if (!lstDev.Contains(strDevDoor))
                {
                    lstDev.Add(strDevDoor);
                }
            }

            // device_door_exp is replaced rather than merged, and it is an empty list when the
            // level has no doors.
            model.device_door_exp = lstDev;

            return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccLevelset GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,level_name,level_timeseg_id ");
			strSql.Append(" from acc_levelset ");
			strSql.Append(" where id="+id );
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			if(ds!=null  && ds.Tables.Count>0 &&ds.Tables[0].Rows.Count > 0)
			{
				// Only the first row is used, and DataConvert adds the door pairs with its own
				// query; with no match the method returns null.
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
            // The join is wrapped in the derived table AA so strWhere can name any column,
            // timeseg_name included, without a table prefix. The left join keeps levels whose time
            // segment row is missing, with timeseg_name null.
            strSql.Append(" SELECT AA.* FROM(select acc_levelset.id,acc_levelset.change_operator,acc_levelset.change_time,acc_levelset.create_operator,acc_levelset.create_time,acc_levelset.delete_operator,acc_levelset.delete_time,acc_levelset.status,level_name,level_timeseg_id, acc_timeseg.timeseg_name");
			strSql.Append(" FROM acc_levelset left join acc_timeseg on acc_timeseg.id=acc_levelset.level_timeseg_id) AS AA");
			// A blank strWhere returns every level; a non-blank one is appended verbatim as the
			// condition, and a null one makes Trim throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		

		#endregion

		#region IAccLevelset 成员


		public void InitTable()
		{
			StringBuilder strSql = new StringBuilder();
			// Only acc_levelset is truncated; rows in acc_levelset_door_group and acc_levelset_emp
			// are left untouched here.
			strSql.Append("truncate table acc_levelset");
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}

		#endregion
	}
}
