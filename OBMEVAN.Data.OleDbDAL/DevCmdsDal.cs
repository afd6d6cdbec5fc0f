/*
 * Stores and updates queued commands in the devcmds table as DevCmds objects, building each SQL
 * string in a StringBuilder and executing it through DbHelperOleDb, or through DbHelperOleDbEx in
 * AddEx. A row carries sixteen data columns plus id. Add and AddEx write all sixteen, while Update
 * and UpdateEx change only the status, timing and return columns: Update for one id, and UpdateEx
 * for every row of an SN_id whose status is 0. DataConvert turns a DataRow from GetModel or
 * GetList into a model, and Clear removes rows with status 1 committed on or before midnight one
 * month back.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;//Please add references
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:DevCmds
	/// </summary>
	public class DevCmdsDal:IDevCmds
	{
		public DevCmdsDal()
		{}


		public int  GetMaxId()
		{
		// The helper gets the id column and the devcmds table, and its result is returned without
		// change.
		return DbHelperOleDb.GetMaxID("id", "devcmds"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from devcmds");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void  Add(DevCmds model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into devcmds(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,SN_id,CmdOperate_id,CmdContent,CmdCommitTime,CmdTransTime,CmdOverTime,CmdReturn,CmdReturnContent,CmdImmediately)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_SN_id,@p_CmdOperate_id,@p_CmdContent,@p_CmdCommitTime,@p_CmdTransTime,@p_CmdOverTime,@p_CmdReturn,@p_CmdReturnContent,@p_CmdImmediately)");
			// The sixteen parameters are bound by position, so their order must match the column
			// list and the placeholder list above exactly. CmdContent uses LongVarChar with no
			// size, unlike the 50-character VarChar text columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_SN_id", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdOperate_id", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdContent", OleDbType.LongVarChar),
					new OleDbParameter("@p_CmdCommitTime", OleDbType.Date),
					new OleDbParameter("@p_CmdTransTime", OleDbType.Date),
					new OleDbParameter("@p_CmdOverTime", OleDbType.Date),
					new OleDbParameter("@p_CmdReturn", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdReturnContent", OleDbType.VarChar,50),
					new OleDbParameter("@p_CmdImmediately", OleDbType.Boolean,1)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.SN_id;
			parameters[8].Value = model.CmdOperate_id;
			parameters[9].Value = model.CmdContent;
			parameters[10].Value = model.CmdCommitTime;
			parameters[11].Value = model.CmdTransTime;
			parameters[12].Value = model.CmdOverTime;
			parameters[13].Value = model.CmdReturn;
			parameters[14].Value = model.CmdReturnContent;
			parameters[15].Value = model.CmdImmediately;

			// The helper's result is discarded, so callers cannot learn from this method how many
			// rows were inserted.
			DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}

        /// <summary>
        /// Builds the same insert with the same sixteen parameters as Add, but runs it through
        /// DbHelperOleDbEx instead of DbHelperOleDb. A column change made in one method has to be
        /// repeated in the other.
        /// </summary>
        public void AddEx(DevCmds model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into devcmds(");
            strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,SN_id,CmdOperate_id,CmdContent,CmdCommitTime,CmdTransTime,CmdOverTime,CmdReturn,CmdReturnContent,CmdImmediately)");
            strSql.Append(" values (");
            strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_SN_id,@p_CmdOperate_id,@p_CmdContent,@p_CmdCommitTime,@p_CmdTransTime,@p_CmdOverTime,@p_CmdReturn,@p_CmdReturnContent,@p_CmdImmediately)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_SN_id", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdOperate_id", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdContent", OleDbType.LongVarChar),
					new OleDbParameter("@p_CmdCommitTime", OleDbType.Date),
					new OleDbParameter("@p_CmdTransTime", OleDbType.Date),
					new OleDbParameter("@p_CmdOverTime", OleDbType.Date),
					new OleDbParameter("@p_CmdReturn", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdReturnContent", OleDbType.VarChar,50),
					new OleDbParameter("@p_CmdImmediately", OleDbType.Boolean,1)};
            parameters[0].Value = model.change_operator;
            parameters[1].Value = model.change_time;
            parameters[2].Value = model.create_operator;
            parameters[3].Value = model.create_time;
            parameters[4].Value = model.delete_operator;
            parameters[5].Value = model.delete_time;
            parameters[6].Value = model.status;
            parameters[7].Value = model.SN_id;
            parameters[8].Value = model.CmdOperate_id;
            parameters[9].Value = model.CmdContent;
            parameters[10].Value = model.CmdCommitTime;
            parameters[11].Value = model.CmdTransTime;
            parameters[12].Value = model.CmdOverTime;
            parameters[13].Value = model.CmdReturn;
            parameters[14].Value = model.CmdReturnContent;
            parameters[15].Value = model.CmdImmediately;

            DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DevCmds model)
		{
			// Only the five status and result columns are written. The creation, operator, content
			// and SN_id values in the model are not used and stay as stored.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update devcmds set ");
			strSql.Append("status=@p_status,");
			strSql.Append("CmdTransTime=@p_CmdTransTime,");
			strSql.Append("CmdOverTime=@p_CmdOverTime,");
			strSql.Append("CmdReturn=@p_CmdReturn,");
			strSql.Append("CmdReturnContent=@p_CmdReturnContent");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdTransTime", OleDbType.Date),
					new OleDbParameter("@p_CmdOverTime", OleDbType.Date),
					new OleDbParameter("@p_CmdReturn", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdReturnContent", OleDbType.VarChar,50),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
			// model.id goes last, matching the position of @p_id in the where clause, since OleDb
			// binds by order.
			parameters[0].Value = model.status;
			parameters[1].Value = model.CmdTransTime;
			parameters[2].Value = model.CmdOverTime;
			parameters[3].Value = model.CmdReturn;
			parameters[4].Value = model.CmdReturnContent;
			parameters[5].Value = model.id;

			// True means a row with that id existed, and a missing id gives false.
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
        /// 更新一条数据
        /// </summary>
        public bool UpdateEx(DevCmds model)
        {
            // Sets the same columns as Update, but picks rows by SN_id and status 0 instead of by
            // id, so one call can change several rows. If an SN_id has three rows with status 0
            // and one with status 1, the three are updated and the fourth is untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update devcmds set ");
            strSql.Append("status=@p_status,");
            strSql.Append("CmdTransTime=@p_CmdTransTime,");
            strSql.Append("CmdOverTime=@p_CmdOverTime,");
            strSql.Append("CmdReturn=@p_CmdReturn,");
            strSql.Append("CmdReturnContent=@p_CmdReturnContent");
            // The placeholder is still named @p_id but is filled from model.SN_id below. The name
            // has no effect, because binding is by position.
            strSql.Append(" where SN_id=@p_id ");
            strSql.Append(" and status = 0 ");//忽略已经完成的查询指令
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdTransTime", OleDbType.Date),
					new OleDbParameter("@p_CmdOverTime", OleDbType.Date),
					new OleDbParameter("@p_CmdReturn", OleDbType.Integer,4),
					new OleDbParameter("@p_CmdReturnContent", OleDbType.VarChar,50),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
            parameters[0].Value = model.status;
            parameters[1].Value = model.CmdTransTime;
            parameters[2].Value = model.CmdOverTime;
            parameters[3].Value = model.CmdReturn;
            parameters[4].Value = model.CmdReturnContent;
            parameters[5].Value = model.SN_id;

            // Gives true when at least one row for the SN_id changed. It gives false when that
            // SN_id has no row with status 0, for example after an earlier call has set them to
            // another status.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from devcmds ");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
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
		public bool DeleteList(string  idlist )
		{
			// Every trimmed item must be an int, or false comes back with nothing deleted. "4,5"
			// passes and becomes id in (4,5), while "4,x", an empty string or null fails.
			foreach (string idItem in (idlist ?? "").Split(','))
			{
				int idValue;
				if (!int.TryParse(idItem.Trim(), out idValue))
				{
					return false;
				}
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from devcmds ");
			strSql.Append(" where id in ("+idlist + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public  DevCmds DataConvert(DataRow dr)
		{
			DevCmds model=new DevCmds();
			// A DBNull column gives an empty string and is skipped, leaving the model's default.
			// Every column read here must exist in the row, as the DataRow indexer throws on an
			// unknown name, which is why GetModel and GetList select the full column list.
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
				// Dates round-trip through text. The value's ToString and DateTime.Parse both use
				// the current culture, so it is read back in the format it was written, but
				// fractions of a second are lost because the default format has none.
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
			if (dr["SN_id"]!=null && dr["SN_id"].ToString()!="")
			{
				model.SN_id=int.Parse(dr["SN_id"].ToString());
			}
			if (dr["CmdOperate_id"]!=null && dr["CmdOperate_id"].ToString()!="")
			{
				model.CmdOperate_id=int.Parse(dr["CmdOperate_id"].ToString());
			}
			if (dr["CmdContent"]!=null && dr["CmdContent"].ToString()!="")
			{
				model.CmdContent=dr["CmdContent"].ToString();
			}
			if (dr["CmdCommitTime"]!=null && dr["CmdCommitTime"].ToString()!="")
			{
				model.CmdCommitTime=DateTime.Parse(dr["CmdCommitTime"].ToString());
			}
			if (dr["CmdTransTime"]!=null && dr["CmdTransTime"].ToString()!="")
			{
				model.CmdTransTime=DateTime.Parse(dr["CmdTransTime"].ToString());
			}
			if (dr["CmdOverTime"]!=null && dr["CmdOverTime"].ToString()!="")
			{
				model.CmdOverTime=DateTime.Parse(dr["CmdOverTime"].ToString());
			}
			if (dr["CmdReturn"]!=null && dr["CmdReturn"].ToString()!="")
			{
				model.CmdReturn=int.Parse(dr["CmdReturn"].ToString());
			}
			if (dr["CmdReturnContent"]!=null && dr["CmdReturnContent"].ToString()!="")
			{
				model.CmdReturnContent=dr["CmdReturnContent"].ToString();
			}
			// CmdImmediately becomes true for "1" or for "true" in any letter case, such as
			// "True". Any other non-empty text, like "0" or "False", gives false, and an empty
			// value leaves the default.
			if (dr["CmdImmediately"]!=null && dr["CmdImmediately"].ToString()!="")
			{
				if((dr["CmdImmediately"].ToString()=="1")||(dr["CmdImmediately"].ToString().ToLower()=="true"))
				{
				model.CmdImmediately= true;
				}
				else
				{
					model.CmdImmediately=false;
				}
			}
			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.DevCmds GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,SN_id,CmdOperate_id,CmdContent,CmdCommitTime,CmdTransTime,CmdOverTime,CmdReturn,CmdReturnContent,CmdImmediately ");
			strSql.Append(" from devcmds ");
			// id is an int, so it is written into the SQL as a plain number, e.g. 15 gives where
			// id=15.
			strSql.Append(" where id="+id+"" );
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Null means no DataSet, table or row came back, and when rows exist only the first is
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
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,SN_id,CmdOperate_id,CmdContent,CmdCommitTime,CmdTransTime,CmdOverTime,CmdReturn,CmdReturnContent,CmdImmediately ");
			strSql.Append(" FROM devcmds ");
			// strWhere may not be null, because Trim is called on it. Blank text returns every
			// command, and other text is placed after where as written.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes every command row, completed or pending, without a condition, and the
            // helper's result is ignored.
            strSql.Append("delete from devcmds");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 清除指令队列中超过一个月并且已完成的指令
        /// </summary>
        public void Clear()
        {
            StringBuilder strSql = new StringBuilder();
            // AddMonths keeps the day of the month where it can and clamps it otherwise, so on the
            // 31st with a 30-day previous month the cutoff falls on the 30th.
            DateTime clearDayTime = DateTime.Now.AddMonths(-1);
            // Month and day are not zero-padded and the time is fixed at midnight, so the cutoff
            // is the start of that day rather than the current time a month ago.
            String clDayTime = clearDayTime.Year.ToString() + "-" + clearDayTime.Month.ToString() + "-" + clearDayTime.Day.ToString() + " 00:00:00";
            // The #...# delimiters mark a date literal in the SQL text. Only rows with status 1
            // whose CmdCommitTime is on or before that midnight are deleted, and rows with any
            // other status remain whatever their age.
            strSql.Append("delete from devcmds where status=1 and CmdCommitTime<=#" + clDayTime + "# ");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
	}
}
