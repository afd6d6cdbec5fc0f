/*
 * Maps rows of the acc_mapdoorpos table to and from the AccMapdoorpos model through the static
 * DbHelperSQL helper. Each row links a map_door_id and a map_id and stores width, left and top
 * values. Besides inserting, updating and deleting single rows by id, the class can delete every
 * row for one map_door_id or one map_id, and can delete a list of ids. Writes bind values as
 * SqlParameter objects, GetModel inlines its integer id, and GetList appends caller text as SQL.
 * DataConvert turns one DataRow into a model and expects the thirteen columns that GetModel and
 * GetList select.
 */
using System;
using System.Text;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.IDAL;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// Holds no state; each method builds its SQL and passes it straight to DbHelperSQL.
    /// </summary>
    public class AccMapdoorposDal : IAccMapdoorpos
    {
        public AccMapdoorposDal()
		{}
        #region  BasicMethod

        public int GetMaxId()
		{
            // Delegates to DbHelperSQL.GetMaxID with the id column and the acc_mapdoorpos table.
            return DbHelperSQL.GetMaxID("id", "acc_mapdoorpos"); 
		}

        
        public bool Exists(int id)
		{
			// Counts the rows with this id and lets DbHelperSQL.Exists turn the count into a
			// boolean.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_mapdoorpos");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


        
        public int Add(Model.AccMapdoorpos model)
		{
			// LEFT and TOP are reserved words in T-SQL, hence the square brackets; brackets on the
			// other names change nothing. The table supplies id and status, and the return is
			// DbHelperSQL.ExecuteSql's result, not a new id.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_mapdoorpos(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,map_door_id,[map_id],[width],[left],[top])");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_map_door_id,@p_map_id,@p_width,@p_left,@p_top)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_map_door_id", SqlDbType.Int,4),
					new SqlParameter("@p_map_id", SqlDbType.Int,4),
					new SqlParameter("@p_width", SqlDbType.Int,4),
					new SqlParameter("@p_left", SqlDbType.Int,4),
					new SqlParameter("@p_top", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.map_door_id;
			parameters[7].Value = model.map_id;
			parameters[8].Value = model.width;
			parameters[9].Value = model.left;
			parameters[10].Value = model.top;

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}


        public bool Update(Model.AccMapdoorpos model)
		{
			// Rewrites every column, including the create and delete audit fields, from the model.
			// Pass a model loaded with the current row or those values are replaced.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_mapdoorpos set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("map_door_id=@p_map_door_id,");
			strSql.Append("map_id=@p_map_id,");
			strSql.Append("[width]=@p_width,");
			strSql.Append("[left]=@p_left,");
			strSql.Append("[top]=@p_top,");
			strSql.Append("status=@p_status");
			strSql.Append(" where [id]=@p_id");
			// @p_id precedes @p_status here, unlike in the SQL. Parameters bind by name, so only
			// the indexes used in the assignments below must match this array.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_map_door_id", SqlDbType.Int,4),
					new SqlParameter("@p_map_id", SqlDbType.Int,4),
					new SqlParameter("@p_width", SqlDbType.Int,4),
					new SqlParameter("@p_left", SqlDbType.Int,4),
					new SqlParameter("@p_top", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4),
					new SqlParameter("@p_status", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.map_door_id;
			parameters[7].Value = model.map_id;
			parameters[8].Value = model.width;
			parameters[9].Value = model.left;
			parameters[10].Value = model.top;
			parameters[11].Value = model.id;
			parameters[12].Value = model.status;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// True when at least one row with the model's id changed; an unknown id gives false.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public bool Delete(int id)
		{
			
			// Deletes by primary id. False means nothing matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_mapdoorpos ");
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

        public bool DeleteByDoorID(int id)
        {

            // Removes every row whose map_door_id matches, which may be several. True means at
            // least one row was deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_mapdoorpos ");
            strSql.Append(" where map_door_id=@p_id");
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

        public bool DeleteByMapID(int id)
        {

            // Works like DeleteByDoorID but is keyed on map_id, so it clears every row placed on
            // that map.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_mapdoorpos ");
            strSql.Append(" where map_id=@p_id");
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
		
		public bool DeleteList(string idlist )
		{
			// Binds each id as its own parameter instead of inlining it. For example, "4, '9',,12"
			// yields "where id in (@p_id0,@p_id1,@p_id2)" with the values 4, 9 and 12.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_mapdoorpos ");
			List<SqlParameter> parameters = new List<SqlParameter>();
			StringBuilder inList = new StringBuilder();
			foreach (string item in (idlist ?? "").Split(','))
			{
				string text = item.Trim().Trim('\'');
				// Items that are blank after trimming spaces and single quotes are skipped, so
				// doubled or trailing commas do no harm.
				if (text == "")
				{
					continue;
				}
				int value;
				// Any item that is not an integer aborts the whole call with false before anything
				// is sent, so "4,x" deletes nothing.
				if (!int.TryParse(text, out value))
				{
					return false;
				}
				// Numbering names by the current parameter count keeps them unique and in the same
				// order as the IN list.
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
			// A null or empty list, or one holding only blanks, returns false without a query.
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

        
        public Model.AccMapdoorpos DataConvert(DataRow dr)
		{
			// A field is set only when its column's text is non-empty; DBNull converts to an empty
			// string, so the model keeps its default. The row must contain every listed column
			// under its plain name, such as left and top without brackets, or the DataRow indexer
			// throws. Values that fail to parse throw.
			Model.AccMapdoorpos model=new Model.AccMapdoorpos();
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
				if(dr["map_door_id"]!=null && dr["map_door_id"].ToString()!="")
				{
					model.map_door_id=int.Parse(dr["map_door_id"].ToString());
				}
				if(dr["map_id"]!=null && dr["map_id"].ToString()!="")
				{
					model.map_id=int.Parse(dr["map_id"].ToString());
				}
				if(dr["width"]!=null && dr["width"].ToString()!="")
				{
					model.width=int.Parse(dr["width"].ToString());
				}
				if(dr["left"]!=null && dr["left"].ToString()!="")
				{
					model.left=int.Parse(dr["left"].ToString());
				}
				if(dr["top"]!=null && dr["top"].ToString()!="")
				{
					model.top=int.Parse(dr["top"].ToString());
				}
			return model;
		}

		
		public Model.AccMapdoorpos GetModel(int id)
		{
			
			// Concatenates the int id; the trailing empty string adds nothing. The first row
			// becomes the model, and null means no match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,map_door_id,map_id,width,[left],[top] ");
			strSql.Append(" from acc_mapdoorpos ");
			strSql.Append(" where id="+id+"" );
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

		
		public DataSet GetList(string strWhere)
		{
			// strWhere must not be null, since Trim is called on it. It is appended verbatim after
			// WHERE and must be valid T-SQL. A blank string returns every row, with no ORDER BY.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,map_door_id,map_id,width,[left],[top] ");
			strSql.Append(" FROM acc_mapdoorpos ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        public void InitTable()
        {
            // TRUNCATE empties the table in one statement; the helper's return value is ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("truncate table acc_mapdoorpos");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
    } 
}
