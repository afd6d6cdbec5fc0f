/*
 * Reads and writes rows of the acc_levelset table through the DbHelperOleDb helper, and removes
 * the linked acc_levelset_emp and acc_levelset_door_group rows when level sets are deleted. Writes
 * build OleDbParameter arrays whose order must match the placeholders in the SQL text, because
 * OleDb binds parameters by position, not by name. Reads go through GetModel or GetList. GetModel
 * passes its row to DataConvert, which fills a Model.AccLevelset and then runs a second query for
 * the doors linked to that level set. Delete and DeleteByTimeID remove child rows as well as the
 * level set rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:AccLevelsetDal
	/// </summary>
	public class AccLevelsetDal:IAccLevelset
	{
		public AccLevelsetDal()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Passes the id column and the acc_levelset table name to the helper, which does the
            // work.
            return DbHelperOleDb.GetMaxID("id", "acc_levelset"); 
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			// Counts the rows with this id and lets DbHelperOleDb.Exists turn the count into a
			// bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_levelset");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        ///  通过级别名查 找ID
        /// </summary>
        /// <param name="strdata"></param>
        /// <returns></returns>
        public int Search(string strdata)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id ");
            strSql.Append(" FROM acc_levelset ");
            OleDbParameter[] parameters = new OleDbParameter[0];
            // A blank or whitespace-only name adds no where clause, so the query runs over the
            // whole table and the method returns whichever id the helper gives back. A null
            // strdata throws at Trim.
            if (strdata.Trim() != "")
            {
                strSql.Append(" where level_name=@p_level_name");
                parameters = new OleDbParameter[] {
					new OleDbParameter("@p_level_name", OleDbType.VarChar, 50)	};
                parameters[0].Value = strdata;
            }
            object obj = DbHelperOleDb.GetSingle(strSql.ToString(), parameters);
            // No match comes back as null or DBNull, and both map to -1, so callers must treat -1
            // as "not found".
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return -1;
            }
            else
            {
                // The value is parsed from its string form, so any id column type that prints as
                // an integer works.
                return int.Parse(obj.ToString());
                
            }
        }

        /// <summary>
        /// 是否已存在该级别名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool Exists(string name)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from acc_levelset");
            strSql.Append(" where level_name=@p_level_name");
            // This parameter is declared without a size, unlike the 50-character level_name
            // parameters used by Add and Update.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_level_name", OleDbType.VarChar)			};
            parameters[0].Value = name;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Model.AccLevelset model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_levelset(");
            strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,level_name,level_timeseg_id)");
            strSql.Append(" values (");
            strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_level_name,@p_level_timeseg_id)");
			// These nine parameters must stay in the same order as the nine placeholders in the
			// values list. OleDb ignores the names, so a swap would silently put values in the
			// wrong columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
                    new OleDbParameter("@p_level_name", OleDbType.VarChar,50),
                    new OleDbParameter("@p_level_timeseg_id", OleDbType.Integer,4)
                                          };
            // Each index here matches the declaration order above. For example, index 7 is
            // level_name and index 8 is level_timeseg_id.
            parameters[0].Value = model.change_operator;
            parameters[1].Value = model.change_time;
            parameters[2].Value = model.create_operator;
            parameters[3].Value = model.create_time;
            parameters[4].Value = model.delete_operator;
            parameters[5].Value = model.delete_time;
            parameters[6].Value = model.status;
            parameters[7].Value = model.level_name;
			parameters[8].Value = model.level_timeseg_id;

			// Returns the count from ExecuteSql unchanged, the same value that Update and Delete
			// compare against zero.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Model.AccLevelset model)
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
			// The id parameter is last because where id=@p_id comes after all the set clauses in
			// the SQL text. Positional binding needs that order.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
                    new OleDbParameter("@p_level_name",OleDbType.VarChar,50),
                    new OleDbParameter("@p_level_timeseg_id", OleDbType.Integer,4),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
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

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			// True means at least one row with model.id was changed. An id with no row gives false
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
			strSql.Append("delete from acc_levelset ");
			strSql.Append(" where id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			// Child rows are removed only when the level set row was actually deleted. The return
			// value reflects only the acc_levelset delete, not these follow-up deletes.
			if (rows > 0)
			{


                // 删除权限相应的基表 acc_levelset_emp\acc_levelset_door_group  
                DbHelperOleDb.ExecuteSql("delete from acc_levelset_emp where acclevelset_id=" + id.ToString() );
                // The door group links are removed through the door group access class, keyed by
                // the same level set id.
                AccLevelsetDoorGroupDal DoorGroupDoorDal = new AccLevelsetDoorGroupDal();
                DoorGroupDoorDal.DeleteByAcclevelsetID(id);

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
			strSql.Append("delete from acc_levelset ");
			// Expects a comma-separated list such as "1, 2,3". Each part is trimmed and parsed,
			// giving "1,2,3". A non-numeric or empty part throws FormatException before any SQL
			// runs.
			string[] ids = idlist.Split(',');
			for (int i = 0; i < ids.Length; i++)
			{
				ids[i] = int.Parse(ids[i].Trim()).ToString();
			}
			strSql.Append(" where id in ("+string.Join(",", ids) + ")  ");
			// Runs as a single statement. True means at least one listed id existed.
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
        ///  根据时间段ID 来 删除 所有权限表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		        public bool DeleteByTimeID(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset ");
            strSql.Append(" where level_timeseg_id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            // 删除权限相应的基表 acc_levelset_emp\acc_levelset_door_group  
            DbHelperOleDb.ExecuteSql("delete from acc_levelset_door_group where acclevelset_id in(select id from acc_levelset where level_timeseg_id=" + id.ToString() + " )");
            DbHelperOleDb.ExecuteSql("delete from acc_levelset_emp where acclevelset_id in(select id from acc_levelset where level_timeseg_id=" + id.ToString() + " )");

            // The level set rows are deleted last because the two child deletes above find their
            // targets through a subquery on acc_levelset by level_timeseg_id. If the master rows
            // were gone first, those subqueries would match nothing.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
		public Model.AccLevelset DataConvert(DataRow dr)
		{
			Model.AccLevelset model=new Model.AccLevelset();
			// DBNull prints as an empty string, so NULL columns are skipped and keep the model's
			// default values.
			if(dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if(dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
			{
			model.change_operator=dr["change_operator"].ToString();
			}
			if(dr["change_time"]!=null && dr["change_time"].ToString()!="")
			{
				// Dates are round-tripped through ToString and DateTime.Parse, so parsing depends
				// on the current culture's date format.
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
            if (dr["level_name"] != null && dr["level_name"].ToString() != "")
            {
                model.level_name = dr["level_name"].ToString();
            }
            if (dr["level_timeseg_id"] != null && dr["level_timeseg_id"].ToString() != "")
            {
                model.level_timeseg_id = int.Parse(dr["level_timeseg_id"].ToString());
            }
            // Uses model.id, so id must already be parsed above. Joins doors, this level set and
            // the door group links, so only doors with a link row to this level set come back.
            string sql = "SELECT  door.id,door.door_no,door.device_id,levelset.id,door_group.acclevelset_id, door_group.accdoor_id,door_group.accdoor_no_exp "
                     + "FROM   acc_door As door,acc_levelset As levelset, acc_levelset_door_group AS door_group WHERE "
               + "  door.id = door_group.accdoor_id and levelset.id  = " + model.id + " and levelset.id = door_group.acclevelset_id";

            DataSet ds = DbHelperOleDb.Query(sql);
            DataTable dt = ds.Tables[0];
            List<string> device_door_exp = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The key joins the device id and the door number with an underscore. For example,
                // device 3 and accdoor_no_exp 2 give "3_2".
                string key = dt.Rows[i]["device_id"].ToString() + "_" + dt.Rows[i]["accdoor_no_exp"].ToString();
                // Several links can yield the same device and door pair. Contains keeps each key
                // once, in first-seen order.
                if (!device_door_exp.Contains(key))
                {
                    device_door_exp.Add(key);
                }
            }

            // Stores the distinct list, which is empty when the level set has no linked doors.
            model.device_door_exp = device_door_exp;
			return model;
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.AccLevelset GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
            strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,level_name,level_timeseg_id ");
			strSql.Append(" from acc_levelset ");
            // The id is an int, so the concatenated where clause can only hold a number.
            strSql.Append(" where id=" + id + "");
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Returns null when the query finds no row. Otherwise only the first row is converted,
			// and that includes DataConvert's extra door query.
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
			// The left join keeps level sets whose level_timeseg_id matches no acc_timeseg row,
			// and gives them a NULL timeseg_name. Wrapping the join as AA lets strWhere refer to
			// timeseg_name and the other columns by their plain names.
			strSql.Append(" SELECT AA.* FROM(select acc_levelset.id,acc_levelset.change_operator,acc_levelset.change_time,acc_levelset.create_operator,acc_levelset.create_time,acc_levelset.delete_operator,acc_levelset.delete_time,acc_levelset.status,level_name,level_timeseg_id, acc_timeseg.timeseg_name");
            strSql.Append(" FROM acc_levelset left join acc_timeseg on acc_timeseg.id=acc_levelset.level_timeseg_id) AS AA");
			// strWhere is appended as given after "where", so it must be a complete condition over
			// AA's columns. A blank string returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere+"");
            }
            return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 清除所有数据
        /// </summary>
        public void InitTable()
        {
            // Clears only acc_levelset. The emp and door group tables are left as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
