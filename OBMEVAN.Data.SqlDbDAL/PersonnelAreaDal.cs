/*
 * Reads and writes rows of the personnel_area table through the static DbHelperSQL helper,
 * converting them to and from the PersonnelArea model. Areas form a tree through parent_id, and
 * the single-argument GetList joins the table to itself to add each row's parent name. Lookups use
 * either the numeric id or the areaid and areaname text columns, while both delete methods match
 * on areaid. GetModel turns its row into a model through DataConvert; the GetList overloads return
 * raw DataSets.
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
	/// 数据访问类:PersonnelAreaDal
	/// </summary>
	public class PersonnelAreaDal:IPersonnelArea
	{
		public PersonnelAreaDal()
		{}
        #region  BasicMethod

        public int GetMaxId()
        {
            // Delegates to DbHelperSQL.GetMaxID with the id column and table name.
            return DbHelperSQL.GetMaxID("id", "personnel_area");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from personnel_area");
            strSql.Append(" where id=@p_id");
            SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            // Checks the numeric id, while the next two methods check the areaid and areaname text
            // columns.
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAreaID(string areaID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from personnel_area");
            strSql.Append(" where areaid=@p_areaID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_areaID", SqlDbType.VarChar,50)			};
            parameters[0].Value = areaID;

            // areaid is compared as VarChar(50); it is a separate column from the numeric id.
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsAreaName(string areaName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from personnel_area");
            strSql.Append(" where areaname=@p_areaname");
            SqlParameter[] parameters = {
					new SqlParameter("@p_areaname", SqlDbType.VarChar,50)			};
            parameters[0].Value = areaName;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.PersonnelArea model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column but id is inserted, so id is not supplied here. Values are assigned by
			// index, so the order 0 to 10 must match the parameter list. parent_id links the new
			// area to its parent's id.
			strSql.Append("insert into personnel_area(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_areaid,@p_areaname,@p_parent_id,@p_remark)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_areaid", SqlDbType.VarChar,50),
					new SqlParameter("@p_areaname", SqlDbType.VarChar,50),
					new SqlParameter("@p_parent_id", SqlDbType.Int,4),
					new SqlParameter("@p_remark", SqlDbType.VarChar,50)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.areaid;
			parameters[8].Value = model.areaname;
			parameters[9].Value = model.parent_id;
			parameters[10].Value = model.remark;

			// Returns DbHelperSQL.ExecuteSql's result, which Update and Delete read as a row
			// count.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.PersonnelArea model)
		{
			StringBuilder strSql=new StringBuilder();
			// Rewrites all eleven data columns, create and delete fields included, so the model
			// should carry every current value.
			strSql.Append("update personnel_area set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("areaid=@p_areaid,");
			strSql.Append("areaname=@p_areaname,");
			strSql.Append("parent_id=@p_parent_id,");
			strSql.Append("remark=@p_remark");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_areaid", SqlDbType.VarChar,50),
					new SqlParameter("@p_areaname", SqlDbType.VarChar,50),
					new SqlParameter("@p_parent_id", SqlDbType.Int,4),
					new SqlParameter("@p_remark", SqlDbType.VarChar,50),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.areaid;
			parameters[8].Value = model.areaname;
			parameters[9].Value = model.parent_id;
			parameters[10].Value = model.remark;
			// id is bound last and used only in the WHERE clause to pick the row.
			parameters[11].Value = model.id;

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
			strSql.Append("delete from personnel_area ");
			// The row is chosen by the areaid column, not by id; the int argument is passed as an
			// Int parameter and compared with that VarChar column.
			strSql.Append(" where areaid=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)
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
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			// Every comma-separated entry must parse as an int before the list is spliced into the
			// SQL. A blank entry, as in "3,,5", or a null list, which becomes "", returns false
			// with nothing deleted. For "3, 5" the statement reads where areaid in (3, 5).
			foreach (string idItem in (idlist ?? "").Split(','))
			{
				int idValue;
				if (!int.TryParse(idItem.Trim(), out idValue))
				{
					return false;
				}
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from personnel_area ");
			strSql.Append(" where areaid in ("+idlist + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.PersonnelArea DataConvert(DataRow dr)
		{
			// Copies a column only when it is not null and not empty as text; DBNull turns into an
			// empty string, so those fields keep their defaults. The row must contain all twelve
			// named columns or the indexer throws. GetModel and both GetList overloads select
			// these columns, and the extra parentName column from the single-argument GetList is
			// ignored.
			OBMEVAN.Data.Model.PersonnelArea model=new OBMEVAN.Data.Model.PersonnelArea();
			if (dr["id"]!=null && dr["id"].ToString()!="")
			{
				model.id=int.Parse(dr["id"].ToString());
			}
			if (dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if (dr["change_time"]!=null && dr["change_time"].ToString()!="")
			{
				// Dates round-trip through ToString and DateTime.Parse, both under the current
				// culture.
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
				model.status=int.Parse(dr["status"].ToString());
			}
			if (dr["areaid"]!=null && dr["areaid"].ToString()!="")
			{
				model.areaid=dr["areaid"].ToString();
			}
			if (dr["areaname"]!=null && dr["areaname"].ToString()!="")
			{
				model.areaname=dr["areaname"].ToString();
			}
			if (dr["parent_id"]!=null && dr["parent_id"].ToString()!="")
			{
				model.parent_id=int.Parse(dr["parent_id"].ToString());
			}
			if (dr["remark"]!=null && dr["remark"].ToString()!="")
			{
				model.remark=dr["remark"].ToString();
			}
			return model;
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBMEVAN.Data.Model.PersonnelArea GetModel(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark ");
            strSql.Append(" from personnel_area ");
            // id is an int, so the concatenated text is a plain number.
            strSql.Append(" where id=" + id);
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // Only the first matching row becomes a model; no match returns null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return DataConvert(ds.Tables[0].Rows[0]);
            }
            return null;
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();

            // The filter is applied inside subquery A, before the self-join, so it names
            // personnel_area columns without a table prefix. Each row then gets parentName from
            // the row whose id equals its parent_id: an area with parent_id 2 shows the areaname
            // of row 2, and a parent_id with no matching row gives a null parentName.
            strSql.Append(" select personnel_area.areaname as parentName, A.* from(select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark ");

            strSql.Append(" FROM personnel_area ");
            // A blank strWhere returns all rows; a null one throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" ) as A left join personnel_area on personnel_area.id = A.parent_id ");

            return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the TOP clause, so every matching row comes back.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark ");
			strSql.Append(" FROM personnel_area ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must be a non-empty column list. With Top
			// 10, strWhere "status=0" and filedOrder "id desc", the query ends with top 10 ...
			// where status=0 order by id desc.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // Keeps rows whose parent_id is 0 and deletes the rest; rows with a NULL parent_id
            // also stay, since NULL<>0 is not true.
            strSql.Append("delete from personnel_area where parent_id<>0");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
