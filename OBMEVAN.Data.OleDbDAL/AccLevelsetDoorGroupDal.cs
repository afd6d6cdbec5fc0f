/*
 * Reads and writes rows of the acc_levelset_door_group table, each tying an access level set to a
 * door, a door number, a device and a time segment. Most methods build SQL with positional OleDb
 * parameters and hand it to the static DbHelperOleDb helper, which opens the connection and runs
 * the command. DataConvert turns a DataRow into the model, and GetModel uses it on the first row
 * of its query. The bulk insert at the end takes a different path, writing through an ADODB
 * recordset opened on the same connection string. The class keeps no fields, so each call stands
 * alone.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBMEVAN.Data.DBUtility;
using System.Text;
using ADODB;
using System.Reflection;
using System.Data.OleDb;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:AccLevelsetDoorGroup
	/// </summary>
	public class AccLevelsetDoorGroupDal:OBMEVAN.Data.IDAL.IAccLevelsetDoorGroup
	{
		public AccLevelsetDoorGroupDal()
		{}
		#region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The column name and table name are passed as plain strings, so renaming either in
            // the schema means changing them here too.
            return OBMEVAN.Data.DBUtility.DbHelperOleDb.GetMaxID("id", "acc_levelset_door_group"); 
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_levelset_door_group");
			strSql.Append(" where id=@p_id"	);
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			// The result is the helper's reading of count(1): true when at least one row has this
			// id.
			return OBMEVAN.Data.DBUtility.DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AccLevelsetDoorGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_levelset_door_group(");
			strSql.Append("acclevelset_id,accdoor_id,accdoor_no_exp,accdoor_device_id,level_timeseg_id)");
			strSql.Append(" values (");
			strSql.Append("@acclevelset_id,@accdoor_id,@accdoor_no_exp,@accdoor_device_id,@level_timeseg_id)");
			OleDbParameter[] parameters = {
					new OleDbParameter("@acclevelset_id", OleDbType.Integer,4),
					new OleDbParameter("@accdoor_id", OleDbType.Integer,4),
					new OleDbParameter("@accdoor_no_exp", OleDbType.Integer,4),
					new OleDbParameter("@accdoor_device_id", OleDbType.Integer,4),
					new OleDbParameter("@level_timeseg_id", OleDbType.Integer,4)};
			parameters[0].Value = model.acclevelset_id;
			parameters[1].Value = model.accdoor_id;
			parameters[2].Value = model.accdoor_no_exp;
			parameters[3].Value = model.accdoor_device_id;
			parameters[4].Value = model.level_timeseg_id;

			// The id column is never written, so the database assigns it. The method returns
			// whatever ExecuteSql returns, which Update and Delete treat as an affected-row count.
			return OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccLevelsetDoorGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_levelset_door_group set ");
			// Setting id to its own value leaves it unchanged, since the same model.id also fills
			// the where clause.
			strSql.Append("id=@p_id,");
			strSql.Append("acclevelset_id=@p_acclevelset_id,");
			strSql.Append("accdoor_id=@p_accdoor_id,");
			strSql.Append("accdoor_no_exp=@accdoor_no_exp,");
			strSql.Append("accdoor_device_id=@accdoor_device_id,");
			strSql.Append("level_timeseg_id=@level_timeseg_id");
			strSql.Append(" where id=@p_id");
			// OleDb binds parameters by position, not by name, so this array must keep the same
			// order as the placeholders in the SQL text: id first, because it appears first in the
			// SET list, and again last for the where clause.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acclevelset_id", OleDbType.Integer,4),
					new OleDbParameter("@p_accdoor_id", OleDbType.Integer,4),
					new OleDbParameter("@accdoor_no_exp", OleDbType.Integer,4),
					new OleDbParameter("@accdoor_device_id", OleDbType.Integer,4),
					new OleDbParameter("@level_timeseg_id", OleDbType.Integer,4),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
			parameters[0].Value = model.id;
			parameters[1].Value = model.acclevelset_id;
			parameters[2].Value = model.accdoor_id;
			parameters[3].Value = model.accdoor_no_exp;
			parameters[4].Value = model.accdoor_device_id;
			parameters[5].Value = model.level_timeseg_id;
			parameters[6].Value = model.id;

			int rows=OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when at least one row matched the id. It returns false when none did,
			// for example after the row was deleted.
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
			strSql.Append("delete from acc_levelset_door_group ");
			strSql.Append(" where id=@p_id" );
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			// Returns false when no row has this id, so deleting twice gives true and then false.
			int rows=OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
        /// Removes every door row of one level set, not just one row. It returns false when that
        /// level set had no doors.
        /// </summary>
        public bool DeleteByAcclevelsetID(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_door_group ");
            strSql.Append(" where acclevelset_id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            int rows = OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
        /// Removes the rows of one door from every level set that holds it.
        /// </summary>
        public bool DeleteByDoorID(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_door_group ");
            strSql.Append(" where accdoor_id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            int rows = OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
			strSql.Append("delete from acc_levelset_door_group ");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder inList = new StringBuilder();
			// Example: "3, 7,,9" splits into "3", " 7" and "9", because the empty entry is
			// dropped. After Trim this gives parameters @p_id0, @p_id1 and @p_id2 and the clause
			// "id in (@p_id0,@p_id1,@p_id2)". A non-numeric entry makes int.Parse throw before any
			// SQL runs.
			foreach (string item in idlist.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// The name is numbered from the list's current count, so each placeholder is
				// distinct and stays in the same order as the parameters that OleDb binds by
				// position.
				string name = "@p_id" + parameters.Count;
				if (inList.Length > 0)
				{
					inList.Append(",");
				}
				inList.Append(name);
				OleDbParameter parameter = new OleDbParameter(name, OleDbType.Integer, 4);
				parameter.Value = int.Parse(item.Trim());
				parameters.Add(parameter);
			}
			strSql.Append(" where id in (" + inList.ToString() + ")  ");
			int rows=OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        /// 对象实体绑定数据
        /// </summary>
        public OBMEVAN.Data.Model.AccLevelsetDoorGroup DataConvert(DataRow dr)
        {
            OBMEVAN.Data.Model.AccLevelsetDoorGroup model = new OBMEVAN.Data.Model.AccLevelsetDoorGroup();
            // A database NULL arrives as DBNull, whose ToString is "", so the field keeps the
            // model's default value instead of reaching int.Parse. A column missing from the row's
            // table makes the indexer throw, so callers must select all six columns.
            if (dr["id"] != null && dr["id"].ToString() != "")
            {
                model.id = int.Parse(dr["id"].ToString());
            }
            if (dr["acclevelset_id"] != null && dr["acclevelset_id"].ToString() != "")
            {
                model.acclevelset_id = int.Parse(dr["acclevelset_id"].ToString());
            }
            if (dr["accdoor_id"] != null && dr["accdoor_id"].ToString() != "")
            {
                model.accdoor_id = int.Parse(dr["accdoor_id"].ToString());
            }
            if (dr["accdoor_no_exp"] != null && dr["accdoor_no_exp"].ToString() != "")
            {
                model.accdoor_no_exp = int.Parse(dr["accdoor_no_exp"].ToString());
            }
            if (dr["accdoor_device_id"] != null && dr["accdoor_device_id"].ToString() != "")
            {
                model.accdoor_device_id = int.Parse(dr["accdoor_device_id"].ToString());
            }
            if (dr["level_timeseg_id"] != null && dr["level_timeseg_id"].ToString() != "")
            {
                model.level_timeseg_id = int.Parse(dr["level_timeseg_id"].ToString());
            }
            return model;
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccLevelsetDoorGroup GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,acclevelset_id,accdoor_id,accdoor_no_exp,accdoor_device_id,level_timeseg_id");
			strSql.Append(" from acc_levelset_door_group ");
			// The id is an int, so it goes into the text as a number literal rather than as a
			// parameter.
			strSql.Append(" where id="+id );
			DataSet ds= OBMEVAN.Data.DBUtility.DbHelperOleDb.Query(strSql.ToString());
            // If several rows share the id, only the first is converted. An empty result gives
            // null, not an empty model.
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
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select id,acclevelset_id,accdoor_id,accdoor_no_exp,accdoor_device_id,level_timeseg_id");
			strSql.Append(" FROM acc_levelset_door_group ");
			// strWhere is added as written after "where", so it must be a complete SQL condition.
			// An empty or all-whitespace string returns every row.
			if(strWhere.Trim()!="")
			{
				// Column names in strWhere must match the table's columns, for example
				// "acclevelset_id=5".
				strSql.Append(" where "+strWhere);
			}
            return OBMEVAN.Data.DBUtility.DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 清空表数据
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes every row in the table and does not report how many.
            strSql.Append("delete from acc_levelset_door_group");
            OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

		#endregion  BasicMethod
        #region 扩展方法

        /// <summary>
        /// 批量添加级别设置门组资料
        /// </summary>
        public bool AccLevelsetDoorGroup_Addnew(List<OBMEVAN.Data.Model.AccLevelsetDoorGroup> list)
        {
            // Reuses the helper's connection string, so the ADODB connection reaches the same
            // database as the other methods.
            string _connstring = DbHelperOleDb.connectionString;
            ADODB.Connection conn = new ConnectionClass();    //new一个Adodb.Connection对像; 
            ADODB.Recordset rs = new RecordsetClass();        //new一个Adodb.Recordset对像; 
            try
            {
                conn.Open(_connstring, "", "", 0);     //用Open方法连接数据库
                // The last argument, 2, asks ADODB to read the first argument as a table name. The
                // keyset cursor with optimistic locking lets the recordset accept new rows.
                rs.Open("acc_levelset_door_group", conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 2);    //用Open打开数据表; 
                // Missing.Value stands in for the optional COM arguments of AddNew and Update, so
                // each new row starts empty and is then filled field by field.
                object missing = System.Reflection.Missing.Value;
                for (int i = 0; i < list.Count; i++)
                {
                    OBMEVAN.Data.Model.AccLevelsetDoorGroup m = (OBMEVAN.Data.Model.AccLevelsetDoorGroup)list[i];
                    // As in Add, id is left unset so the database fills it.
                    rs.AddNew(missing, missing);
                    rs.Fields["acclevelset_id"].Value = m.acclevelset_id;
                    rs.Fields["accdoor_id"].Value = m.accdoor_id;
                    rs.Fields["accdoor_no_exp"].Value = m.accdoor_no_exp;
                    rs.Fields["accdoor_device_id"].Value = m.accdoor_device_id;
                    rs.Fields["level_timeseg_id"].Value = m.level_timeseg_id;
                    // Each row is saved on its own, so rows written before a failure stay in the
                    // table even though the method then returns false.
                    rs.Update(missing, missing);
                }
                rs.Close();   //关闭记录集; 
                conn.Close();
                // An empty list still opens and closes both objects and returns true.
                return true;
            }
            catch (Exception)
            {
                // Any exception from opening, adding or saving ends up here, so callers see only
                // false, with no detail and no count of rows written.
                return false;
            }
        }
        #endregion
	}
}
