/*
 * Maps PersonnelArea models to and from the personnel_area table through DbHelperOleDb, as the
 * IPersonnelArea implementation. Areas refer to their parent area through parent_id. GetList uses
 * that link to add each area's parent name, and InitTable uses it to keep the rows whose parent_id
 * is 0. Besides the id check, ExistsAreaID and ExistsAreaName let callers test whether an areaid
 * or an areaname value is already stored. Writes pass positional OleDbParameter arrays to
 * ExecuteSql; GetModel runs Query and turns the first row into a model with DataConvert.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;//Please add references

namespace OBMEVAN.Data.OleDbDAL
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
		// Same helper call as in the action log class, applied to the id column of personnel_area.
		return OBMEVAN.Data.DBUtility.DbHelperOleDb.GetMaxID("id", "personnel_area"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from personnel_area");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 是否存在该区域编号记录
        /// </summary>
        public bool ExistsAreaID(string areaID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from personnel_area");
            // Matches the areaid column by equality against a VarChar parameter of length 50, so
            // the code is compared as text, not as a number.
            strSql.Append(" where areaid=@p_areaID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_areaID", OleDbType.VarChar,50)			};
            parameters[0].Value = areaID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该区域名称记录
        /// </summary>
        public bool ExistsAreaName(string areaName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from personnel_area");
            // Compares areaname by equality, so a name with extra spaces or a different spelling
            // counts as a different name.
            strSql.Append(" where areaname=@p_areaname");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_areaname", OleDbType.VarChar,50)			};
            parameters[0].Value = areaName;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(OBMEVAN.Data.Model.PersonnelArea model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into personnel_area(");
            // These eleven columns must stay in the same order as the values placeholders and the
            // parameter array below, since OLE DB binds by position; id is not inserted.
            strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_areaid,@p_areaname,@p_parent_id,@p_remark)");
			// The declared OleDbType of each entry (VarChar 50, Date or Integer) is the type the
			// provider converts the model value to.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_areaid", OleDbType.VarChar,50),
					new OleDbParameter("@p_areaname", OleDbType.VarChar,50),
					new OleDbParameter("@p_parent_id", OleDbType.Integer,4),
					new OleDbParameter("@p_remark", OleDbType.VarChar,50)};
			// Each index matches the declaration above; for example, index 9 carries parent_id,
			// which links the new area to its parent.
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

			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.PersonnelArea model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column is rewritten, including create_operator and create_time, so any field
			// the passed model leaves unset overwrites the stored value; callers normally load the
			// row with GetModel first.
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
			// @p_id is declared last because the where clause holds the last placeholder; its
			// position, not its name, decides what it binds to.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_areaid", OleDbType.VarChar,50),
					new OleDbParameter("@p_areaname", OleDbType.VarChar,50),
					new OleDbParameter("@p_parent_id", OleDbType.Integer,4),
					new OleDbParameter("@p_remark", OleDbType.VarChar,50),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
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
			// model.id selects the row to change.
			parameters[11].Value = model.id;

			// Zero affected rows gives false rather than an exception.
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
			strSql.Append("delete from personnel_area ");
            strSql.Append(" where areaid=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			// The integer argument is bound to the single placeholder; the result is true when at
			// least one row was removed.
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
			StringBuilder strSql=new StringBuilder();

            // Empty entries are dropped, so "5,,'9'" yields two items, "5" and "'9'".
            string[] items = idlist.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            OleDbParameter[] parameters = new OleDbParameter[items.Length];
            StringBuilder names = new StringBuilder();
            for (int i = 0; i < items.Length; i++)
            {
                parameters[i] = new OleDbParameter("@p_id" + i, OleDbType.Integer, 4);
                // Spaces and single quotes around each item are stripped before parsing, so both 5
                // and '5' are accepted; any other non-numeric item throws FormatException before
                // the delete runs.
                parameters[i].Value = int.Parse(items[i].Trim(' ', '\''));
                names.Append(i > 0 ? "," : "").Append("@p_id" + i);
            }

            strSql.Append("delete from personnel_area ");
            // The IN list holds only generated parameter names such as @p_id0,@p_id1, never the
            // caller's text.
            strSql.Append(" where areaid in (" + names.ToString() + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.PersonnelArea DataConvert(DataRow dr)
		{
            OBMEVAN.Data.Model.PersonnelArea model = new OBMEVAN.Data.Model.PersonnelArea();
             // A DBNull value turns into an empty string, so each test skips database nulls and
             // leaves that field as the model constructor set it.
             if (dr["id"] != null && dr["id"].ToString() != "")
             {
                 model.id = int.Parse(dr["id"].ToString());
             }
             if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
             {
                 model.change_operator = dr["change_operator"].ToString();
             }
             if (dr["change_time"] != null && dr["change_time"].ToString() != "")
             {
                 // The three timestamps are parsed from their text form; a null time in the table
                 // leaves the field untouched instead of throwing.
                 model.change_time = DateTime.Parse(dr["change_time"].ToString());
             }
             if (dr["create_operator"] != null && dr["create_operator"].ToString() != "")
             {
                 model.create_operator = dr["create_operator"].ToString();
             }
             if (dr["create_time"] != null && dr["create_time"].ToString() != "")
             {
                 model.create_time = DateTime.Parse(dr["create_time"].ToString());
             }
             if (dr["delete_operator"] != null && dr["delete_operator"].ToString() != "")
             {
                 model.delete_operator = dr["delete_operator"].ToString();
             }
             if (dr["delete_time"] != null && dr["delete_time"].ToString() != "")
             {
                 model.delete_time = DateTime.Parse(dr["delete_time"].ToString());
             }
             if (dr["status"] != null && dr["status"].ToString() != "")
             {
                 model.status = int.Parse(dr["status"].ToString());
             }
             if (dr["areaid"] != null && dr["areaid"].ToString() != "")
             {
                 model.areaid = dr["areaid"].ToString();
             }
             if (dr["areaname"] != null && dr["areaname"].ToString() != "")
             {
                 model.areaname = dr["areaname"].ToString();
             }
             if (dr["parent_id"] != null && dr["parent_id"].ToString() != "")
             {
                 // parent_id is read as a number; 0 is the value InitTable keeps.
                 model.parent_id = int.Parse(dr["parent_id"].ToString());
             }
             if (dr["remark"] != null && dr["remark"].ToString() != "")
             {
                 model.remark = dr["remark"].ToString();
             }
             return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.PersonnelArea GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark ");
			strSql.Append(" from personnel_area ");
			// id is an int, so the added text is always a plain number: 7 gives where id=7.
			strSql.Append(" where id="+id+"" );
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Only the first row is used; with no table or no rows the caller gets null.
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
            // The inner select, aliased A, applies strWhere to personnel_area; the outer left join
            // then finds the row whose id equals A.parent_id and returns its areaname as
            // parentName, followed by all of A's columns.
            strSql.Append(" select personnel_area.areaname as parentName, " +  //上级区域名称
                          "A.* " +
                          "from(select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,areaid,areaname,parent_id,remark ");
			strSql.Append(" FROM personnel_area ");
			// strWhere is added as it is inside the subquery, so its column names refer to
			// personnel_area without a prefix; a blank string keeps every area and a null one
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // The left join keeps areas whose parent_id matches no id (for example, parent_id 0
            // when no area has id 0), with parentName null. No order by is given, so row order is
            // up to the database.
            strSql.Append(" ) as A " +
                          "left join personnel_area on personnel_area.id = A.parent_id ");
            return DbHelperOleDb.Query(strSql.ToString());
        }

		/// <summary>
		/// 初始化表(删除所有非顶级区域)
		/// </summary>
		public void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
		    // Only rows with parent_id 0 are kept; under SQL null rules a row whose parent_id is
		    // null also fails the <> test and stays.
		    strSql.Append("delete from personnel_area where parent_id<>0");
			DbHelperOleDb.ExecuteSql(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
