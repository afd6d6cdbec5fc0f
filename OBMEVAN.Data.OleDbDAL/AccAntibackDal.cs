/*
 * Maps rows of the acc_antiback table to and from AccAntiback models through static DbHelperOleDb
 * calls, one command per method, with no state kept between calls. Writes bind model fields to
 * OleDb parameters. Reads fetch a DataSet and turn rows back into models with DataConvert, which
 * GetModel uses and callers of GetList can use. DeleteList first rebuilds the caller's comma list
 * through ToIdList and runs nothing if that fails. Besides single-row work by id, rows can be
 * removed for a whole device, or the whole table emptied.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:AccAntiback
	/// </summary>
	public class AccAntibackDal:IAccAntiback
	{
		public AccAntibackDal()
		{}
        /// <summary>
        /// Forwards the id column and acc_antiback table names to DbHelperOleDb.GetMaxID and
        /// returns whatever it reports.
        /// </summary>
        public int GetMaxId()
        {
            return DbHelperOleDb.GetMaxID("id", "acc_antiback"); 
		}
		/// <summary>
		/// Counts rows whose id equals the argument and lets DbHelperOleDb.Exists turn that count
		/// into a bool.
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_antiback");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(AccAntiback model)
		{
			// The id column is left out of the insert list, so the row's id is not taken from the
			// model. The eighteen columns here must line up one to one with the placeholders below
			// and with the parameter array.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_antiback(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,device_id,one_mode,two_mode,three_mode,four_mode,five_mode,six_mode,seven_mode,eight_mode,nine_mode,AntibackType)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_device_id,@p_one_mode,@p_two_mode,@p_three_mode,@p_four_mode,@p_five_mode,@p_six_mode,@p_seven_mode,@p_eight_mode,@p_nine_mode,@p_AntibackType)");
			// OleDb binds parameters by their position in the array, not by name, so this array
			// must follow the placeholder order in the values list. The sizes 50 and 4 set the
			// declared length of the VarChar and Integer parameters.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_device_id", OleDbType.Integer,4),
					new OleDbParameter("@p_one_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_two_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_three_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_four_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_five_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_six_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_seven_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_eight_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_nine_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_AntibackType", OleDbType.Integer,4)};
			// Each index assigns the model field that matches the parameter in that slot. Shifting
			// one line would write a value into the wrong column without any error, as long as the
			// types happen to fit.
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.device_id;
			parameters[8].Value = model.one_mode;
			parameters[9].Value = model.two_mode;
			parameters[10].Value = model.three_mode;
			parameters[11].Value = model.four_mode;
			parameters[12].Value = model.five_mode;
			parameters[13].Value = model.six_mode;
			parameters[14].Value = model.seven_mode;
			parameters[15].Value = model.eight_mode;
			parameters[16].Value = model.nine_mode;
			parameters[17].Value = model.AntibackType;

			// The int from ExecuteSql is passed back to the caller unchanged.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(AccAntiback model)
		{
			// Every column except id is overwritten from the model, so a caller must start from
			// the full row, for example one loaded through GetModel. Otherwise fields the caller
			// never set are written with whatever values the model currently holds.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_antiback set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("[status]=@p_status,");
			strSql.Append("device_id=@p_device_id,");
			strSql.Append("one_mode=@p_one_mode,");
			strSql.Append("two_mode=@p_two_mode,");
			strSql.Append("three_mode=@p_three_mode,");
			strSql.Append("four_mode=@p_four_mode,");
			strSql.Append("five_mode=@p_five_mode,");
			strSql.Append("six_mode=@p_six_mode,");
			strSql.Append("seven_mode=@p_seven_mode,");
			// AntibackType sits between seven_mode and eight_mode here, unlike in the insert.
			// Because binding is positional, the parameter array and the value assignments below
			// follow this same order. @p_id must stay last to match the where clause.
			strSql.Append("AntibackType=@p_AntibackType,");
			strSql.Append("eight_mode=@p_eight_mode,");
			strSql.Append("nine_mode=@p_nine_mode");
			strSql.Append(" where id=@p_id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_device_id", OleDbType.Integer,4),
					new OleDbParameter("@p_one_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_two_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_three_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_four_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_five_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_six_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_seven_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_AntibackType", OleDbType.Integer,4),
					new OleDbParameter("@p_eight_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_nine_mode", OleDbType.Boolean,1),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.device_id;
			parameters[8].Value = model.one_mode;
			parameters[9].Value = model.two_mode;
			parameters[10].Value = model.three_mode;
			parameters[11].Value = model.four_mode;
			parameters[12].Value = model.five_mode;
			parameters[13].Value = model.six_mode;
			parameters[14].Value = model.seven_mode;
			// Index 15 is AntibackType here, not eight_mode as in Add; the value slots mirror the
			// order of the set list above.
			parameters[15].Value = model.AntibackType;
			parameters[16].Value = model.eight_mode;
			parameters[17].Value = model.nine_mode;
			parameters[18].Value = model.id;

			// When no row has the model's id, nothing is updated and the method returns false.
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
		/// Deletes every rule row for the given device_id, not a row by its own id. Returns true if
		/// at least one row was removed, false when the device had none.
		/// </summary>
		public bool DeleteByDevID(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_antiback ");
			strSql.Append(" where device_id=@p_id");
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			// Removes the single row with this id; false means no row matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_antiback ");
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
		public bool DeleteList(string idlist )
		{
			// Runs nothing and returns false when the list is null or empty, or when any entry is
			// not an integer, so a partly valid list deletes nothing.
			string safeList = ToIdList(idlist);
			if (safeList == null)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_antiback ");
			// Only the list rebuilt by ToIdList goes into the statement, so the in clause holds
			// nothing but integers separated by commas.
			strSql.Append(" where id in ("+safeList + ")  ");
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
		/// Rebuilds a comma list from parsed integers: "3, 5,7" becomes "3,5,7" and "+07" becomes
		/// "7". Inputs such as "3,,5" or " " yield null, because an empty piece fails int.TryParse.
		/// </summary>
		private static string ToIdList(string idlist)
		{
			if (string.IsNullOrEmpty(idlist))
			{
				return null;
			}
			StringBuilder result = new StringBuilder();
			foreach (string item in idlist.Split(','))
			{
				int value;
				if (!int.TryParse(item.Trim(), out value))
				{
					return null;
				}
				// The comma is added before every value except the first, so the result never
				// starts or ends with one.
				if (result.Length > 0)
				{
					result.Append(",");
				}
				result.Append(value);
			}
			return result.ToString();
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public AccAntiback DataConvert(DataRow dr)
		{
			// A column the DataRow lacks makes the indexer throw. The row must therefore come from
			// a query that selects all these columns, as GetModel and GetList do.
			AccAntiback model=new AccAntiback();
            // A database null arrives as DBNull.Value, whose ToString is empty, so this test skips
            // nulls and leaves the model field at its default; the != null part only guards a
            // literal null.
            if (dr["id"] != null && dr["id"].ToString() != "")
            {
                model.id = int.Parse(dr["id"].ToString());
            }
			if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if (dr["change_time"] != null && dr["change_time"].ToString() != "")
			{
				// The date goes through its string form and back through DateTime.Parse in the
				// current culture, so it must read back in the same format ToString produced.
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
				model.status=int.Parse(dr["status"].ToString());
			}
			if (dr["device_id"] != null && dr["device_id"].ToString() != "")
			{
				model.device_id=int.Parse(dr["device_id"].ToString());
			}
            if (dr["AntibackType"] != null && dr["AntibackType"].ToString() != "")
			{
				model.AntibackType=int.Parse(dr["AntibackType"].ToString());
			}
			// A flag counts as true when its text is "1" or, ignoring case, "true"; a bool column
			// gives "True", which lowers to "true". Any other non-empty text, such as "0" or
			// "False", sets the flag to false.
			if (dr["one_mode"] != null && dr["one_mode"].ToString() != "")
			{
				if((dr["one_mode"].ToString()=="1")||(dr["one_mode"].ToString().ToLower()=="true"))
				{
					model.one_mode =true;
				}
				else
				{
					model.one_mode =false;
				}
			}
			if (dr["two_mode"] != null && dr["two_mode"].ToString() != "")
			{
				if((dr["two_mode"].ToString()=="1")||(dr["two_mode"].ToString().ToLower()=="true"))
				{
					model.two_mode =true;
				}
				else
				{
					model.two_mode =false;
				}
			}
			if (dr["three_mode"] != null && dr["three_mode"].ToString() != "")
			{
				if((dr["three_mode"].ToString()=="1")||(dr["three_mode"].ToString().ToLower()=="true"))
				{
					model.three_mode =true;
				}
				else
				{
					model.three_mode =false;
				}
			}
			if (dr["four_mode"] != null && dr["four_mode"].ToString() != "")
			{
				if((dr["four_mode"].ToString()=="1")||(dr["four_mode"].ToString().ToLower()=="true"))
				{
					model.four_mode =true;
				}
				else
				{
					model.four_mode =false;
				}
			}
			if (dr["five_mode"] != null && dr["five_mode"].ToString() != "")
			{
				if((dr["five_mode"].ToString()=="1")||(dr["five_mode"].ToString().ToLower()=="true"))
				{
					model.five_mode =true;
				}
				else
				{
					model.five_mode =false;
				}
			}
			if (dr["six_mode"] != null && dr["six_mode"].ToString() != "")
			{
				if((dr["six_mode"].ToString()=="1")||(dr["six_mode"].ToString().ToLower()=="true"))
				{
					model.six_mode =true;
				}
				else
				{
					model.six_mode =false;
				}
			}
			if (dr["seven_mode"] != null && dr["seven_mode"].ToString() != "")
			{
				if((dr["seven_mode"].ToString()=="1")||(dr["seven_mode"].ToString().ToLower()=="true"))
				{
					model.seven_mode =true;
				}
				else
				{
					model.seven_mode =false;
				}
			}
			if (dr["eight_mode"] != null && dr["eight_mode"].ToString() != "")
			{
				if((dr["eight_mode"].ToString()=="1")||(dr["eight_mode"].ToString().ToLower()=="true"))
				{
					model.eight_mode =true;
				}
				else
				{
					model.eight_mode =false;
				}
			}
			if (dr["nine_mode"] != null && dr["nine_mode"].ToString() != "")
			{
				if((dr["nine_mode"].ToString()=="1")||(dr["nine_mode"].ToString().ToLower()=="true"))
				{
					model.nine_mode =true;
				}
				else
				{
					model.nine_mode =false;
				}
			}
			return model;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public AccAntiback GetModel(int id)
		{
			// The int id is written straight into the statement text, so this query carries no
			// parameters.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,device_id,one_mode,two_mode,three_mode,four_mode,five_mode,six_mode,seven_mode,eight_mode,nine_mode,AntibackType ");
			strSql.Append(" from acc_antiback ");
			strSql.Append(" where id=" + id + "");
			DataSet ds = DbHelperOleDb.Query(strSql.ToString());
			// Only the first returned row is converted. Null comes back when the query returns no
			// DataSet, no table or no row.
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
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,device_id,one_mode,two_mode,three_mode,four_mode,five_mode,six_mode,seven_mode,eight_mode,nine_mode,AntibackType ");
			strSql.Append(" FROM acc_antiback ");
			// strWhere must not be null, since Trim is called on it. Empty or whitespace text
			// selects every row; any other text is appended after where exactly as given.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}


		/// <summary>
		/// 初始化表acc_antiback
		/// </summary>
		public void InitTable()
		{
			// Deletes every row of acc_antiback with no condition and ignores the count that
			// ExecuteSql returns.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_antiback");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
	}
}
