/*
 * Reads and writes rows of the acc_wiegandfmt table through the static DbHelperSQL helper, and
 * maps them to and from the AccWiegandfmt model. Exists, Add, Update and Delete bind their values
 * as typed SqlParameters. GetModel, GetList, DeleteList and InitTable build the statement text
 * directly. GetModel and GetList select the same eighteen columns, and GetModel passes the first
 * returned row to DataConvert, which fills only the properties whose column holds a value. The
 * class keeps no fields, so its methods need no particular call order.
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
	/// 数据访问类:AccWiegandfmt
	/// </summary>
	public class AccWiegandfmtDal:IAccWiegandfmt
	{
		public AccWiegandfmtDal()
		{}
		/// <summary>
		/// Passes the key column name and the table name to DbHelperSQL.GetMaxID and returns its
		/// result unchanged.
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQL.GetMaxID("id", "acc_wiegandfmt"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_wiegandfmt");
			strSql.Append(" where id=@p_id");
			// The id is sent as a 4-byte Int parameter rather than spliced into the text, and
			// DbHelperSQL.Exists receives a count(1) query for it.
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(OBMEVAN.Data.Model.AccWiegandfmt model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_wiegandfmt(");
			// The column list leaves out id, so model.id is never written by an insert and every
			// other column comes from the model.
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,wiegand_name,wiegand_count,odd_start,odd_count,even_start,even_count,cid_start,cid_count,comp_start,comp_count)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_wiegand_name,@p_wiegand_count,@p_odd_start,@p_odd_count,@p_even_start,@p_even_count,@p_cid_start,@p_cid_count,@p_comp_start,@p_comp_count)");
			// The array order must match the index assignments below, from index 0 for
			// change_operator to index 16 for comp_count. Inserting a parameter in the middle
			// shifts every later index.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_wiegand_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_wiegand_count", SqlDbType.Int,4),
					new SqlParameter("@p_odd_start", SqlDbType.Int,4),
					new SqlParameter("@p_odd_count", SqlDbType.Int,4),
					new SqlParameter("@p_even_start", SqlDbType.Int,4),
					new SqlParameter("@p_even_count", SqlDbType.Int,4),
					new SqlParameter("@p_cid_start", SqlDbType.Int,4),
					new SqlParameter("@p_cid_count", SqlDbType.Int,4),
					new SqlParameter("@p_comp_start", SqlDbType.Int,4),
					new SqlParameter("@p_comp_count", SqlDbType.Int,4)};
			// Model values go straight into the parameters with no checks, so each property's
			// current value reaches the insert, even if it is only a default.
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.wiegand_name;
			parameters[8].Value = model.wiegand_count;
			parameters[9].Value = model.odd_start;
			parameters[10].Value = model.odd_count;
			parameters[11].Value = model.even_start;
			parameters[12].Value = model.even_count;
			parameters[13].Value = model.cid_start;
			parameters[14].Value = model.cid_count;
			parameters[15].Value = model.comp_start;
			parameters[16].Value = model.comp_count;

			// Returns whatever DbHelperSQL.ExecuteSql reports for the insert; Update and Delete
			// compare the same call's result against zero.
			return  DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccWiegandfmt model)
		{
			// Rewrites every column from the model, the create_* and delete_* columns included. A
			// caller should load the whole row first, for example through GetModel, or untouched
			// columns are overwritten with the model's defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_wiegandfmt set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("wiegand_name=@p_wiegand_name,");
			strSql.Append("wiegand_count=@p_wiegand_count,");
			strSql.Append("odd_start=@p_odd_start,");
			strSql.Append("odd_count=@p_odd_count,");
			strSql.Append("even_start=@p_even_start,");
			strSql.Append("even_count=@p_even_count,");
			strSql.Append("cid_start=@p_cid_start,");
			strSql.Append("cid_count=@p_cid_count,");
			strSql.Append("comp_start=@p_comp_start,");
			strSql.Append("comp_count=@p_comp_count");
			// The row is picked by model.id, which is bound as the eighteenth parameter (index 17)
			// and is the only value not also assigned in the SET list.
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_wiegand_name", SqlDbType.VarChar,50),
					new SqlParameter("@p_wiegand_count", SqlDbType.Int,4),
					new SqlParameter("@p_odd_start", SqlDbType.Int,4),
					new SqlParameter("@p_odd_count", SqlDbType.Int,4),
					new SqlParameter("@p_even_start", SqlDbType.Int,4),
					new SqlParameter("@p_even_count", SqlDbType.Int,4),
					new SqlParameter("@p_cid_start", SqlDbType.Int,4),
					new SqlParameter("@p_cid_count", SqlDbType.Int,4),
					new SqlParameter("@p_comp_start", SqlDbType.Int,4),
					new SqlParameter("@p_comp_count", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.wiegand_name;
			parameters[8].Value = model.wiegand_count;
			parameters[9].Value = model.odd_start;
			parameters[10].Value = model.odd_count;
			parameters[11].Value = model.even_start;
			parameters[12].Value = model.even_count;
			parameters[13].Value = model.cid_start;
			parameters[14].Value = model.cid_count;
			parameters[15].Value = model.comp_start;
			parameters[16].Value = model.comp_count;
			parameters[17].Value = model.id;

			// A result above zero means a row with that id was updated. An id that matches nothing
			// gives 0 and so false.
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
			strSql.Append("delete from acc_wiegandfmt ");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			// Deleting an id that is not present gives 0 and returns false.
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
			// Rebuilds the id list from parsed integers, so only the text of each number reaches
			// the SQL. For input " 3, 7" the loop produces "3,7".
			StringBuilder idSql=new StringBuilder();
			// A null list is treated as empty. Splitting an empty string yields one empty item,
			// which fails to parse, so null or empty input returns false without deleting
			// anything.
			foreach (string item in (idlist ?? "").Split(','))
			{
				int itemId;
				// Any item that is not an int, such as the empty piece in "3,,7" or after a
				// trailing comma, stops the whole batch before any delete runs.
				if (!int.TryParse(item.Trim(), out itemId))
				{
					return false;
				}
				// A comma goes before every id except the first, so the list has no leading or
				// trailing separator.
				if (idSql.Length > 0)
				{
					idSql.Append(",");
				}
				idSql.Append(itemId);
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_wiegandfmt ");
			strSql.Append(" where id in ("+idSql + ")  ");
			// Sent without parameters because the ids are already in the text. Returns true when
			// at least one listed id was removed and false when none matched.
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
		public OBMEVAN.Data.Model.AccWiegandfmt DataConvert(DataRow dr)
		{
			// Builds a model from one row of the eighteen-column select used by GetModel and
			// GetList. The DataRow indexer throws if a named column is missing from the row's
			// table.
			OBMEVAN.Data.Model.AccWiegandfmt model=new OBMEVAN.Data.Model.AccWiegandfmt();
			
			// A database NULL arrives as DBNull, whose ToString is empty. A NULL column therefore
			// skips the assignment and the property keeps its default.
			if (dr["id"] != null && dr["id"].ToString() != "")
			{
				model.id=int.Parse(dr["id"].ToString());
			}

			if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
			{
				model.change_operator=dr["change_operator"].ToString();
			}

			if (dr["change_time"] != null && dr["change_time"].ToString() != "")
			{
				// Dates are turned into text and back with DateTime.Parse, so both steps use the
				// current culture's format.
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

			if (dr["status"] != null && dr["status"].ToString() != "")
			{
				// Integer columns are also parsed from their string form; a value int.Parse cannot
				// read throws instead of being skipped.
				model.status=int.Parse(dr["status"].ToString());
			}

			if (dr["wiegand_name"] != null && dr["wiegand_name"].ToString() != "")
			{
				model.wiegand_name=dr["wiegand_name"].ToString();
			}

			if (dr["wiegand_count"] != null && dr["wiegand_count"].ToString() != "")
			{
				model.wiegand_count=int.Parse(dr["wiegand_count"].ToString());
			}

			if (dr["odd_start"] != null && dr["odd_start"].ToString() != "")
			{
				model.odd_start=int.Parse(dr["odd_start"].ToString());
			}

			if (dr["odd_count"] != null && dr["odd_count"].ToString() != "")
			{
				model.odd_count=int.Parse(dr["odd_count"].ToString());
			}

			if (dr["even_start"] != null && dr["even_start"].ToString() != "")
			{
				model.even_start=int.Parse(dr["even_start"].ToString());
			}

			if (dr["even_count"] != null && dr["even_count"].ToString() != "")
			{
				model.even_count=int.Parse(dr["even_count"].ToString());
			}

			if (dr["cid_start"] != null && dr["cid_start"].ToString() != "")
			{
				model.cid_start=int.Parse(dr["cid_start"].ToString());
			}

			if (dr["cid_count"] != null && dr["cid_count"].ToString() != "")
			{
				model.cid_count=int.Parse(dr["cid_count"].ToString());
			}

			if (dr["comp_start"] != null && dr["comp_start"].ToString() != "")
			{
				model.comp_start=int.Parse(dr["comp_start"].ToString());
			}

			if (dr["comp_count"] != null && dr["comp_count"].ToString() != "")
			{
				model.comp_count=int.Parse(dr["comp_count"].ToString());
			}

			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccWiegandfmt GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,wiegand_name,wiegand_count,odd_start,odd_count,even_start,even_count,cid_start,cid_count,comp_start,comp_count ");
			strSql.Append(" from acc_wiegandfmt ");
			// id is an int, so its decimal text is appended directly.
			strSql.Append(" where id="+id );
			DataSet ds=DbHelperSQL.Query(strSql.ToString());

			// Only the first row is converted. If the data set is null or has no rows, the method
			// returns null, so callers must check for it.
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
			// strWhere is appended after "where" exactly as given, so it must be a complete
			// condition on these columns, such as "status=1". It must not be null, because Trim is
			// called on it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,wiegand_name,wiegand_count,odd_start,odd_count,even_start,even_count,cid_start,cid_count,comp_start,comp_count ");
			strSql.Append(" FROM acc_wiegandfmt ");
			// A blank or whitespace-only filter returns every row of the table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// Removes all rows of acc_wiegandfmt with truncate table. The helper's result is
		/// discarded, so the method reports nothing back.
		/// </summary>
		public  void InitTable()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("truncate table acc_wiegandfmt");
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}
	}
}
