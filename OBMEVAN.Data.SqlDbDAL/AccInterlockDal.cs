/*
 * Reads and writes rows of the acc_interlock table for the AccInterlock model through the static
 * DbHelperSQL helper, and keeps no state between calls. Add and Update bind each model property to
 * a named SqlParameter. Rows can be deleted by id, by device id, or by a comma-separated id list
 * that ToIdList first rebuilds as plain integers. GetList returns a raw DataSet, GetModel turns
 * the first matching row into a model through DataConvert, and InitTable empties the whole table.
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
	/// 数据访问类:AccInterlock
	/// </summary>
	public class AccInterlockDal : IAccInterlock
	{
		public AccInterlockDal()
		{}

		#region IAccInterlock 成员


		/// <summary>
		/// Hands the id column and the acc_interlock table name to DbHelperSQL.GetMaxID and returns
		/// its result unchanged.
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperSQL.GetMaxID("id", "acc_interlock"); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_interlock");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			// The statement counts the rows with this id, and DbHelperSQL.Exists turns that count
			// into the boolean.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.AccInterlock model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_interlock(");
			// id is not in the column list, so the new row gets its id from the database, not from
			// model.id.
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,device_id,one_mode,two_mode,three_mode,four_mode,InterlockType)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_device_id,@p_one_mode,@p_two_mode,@p_three_mode,@p_four_mode,@p_InterlockType)");
			// Each Value below is set by array position, while the SQL binds by name, so this
			// array order must match the index assignments. change_time goes out as Int here, and
			// DataConvert reads it back with int.Parse.
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.Int,4),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_device_id", SqlDbType.Int,4),
					new SqlParameter("@p_one_mode", SqlDbType.Int,1),
					new SqlParameter("@p_two_mode", SqlDbType.Int,1),
					new SqlParameter("@p_three_mode", SqlDbType.Int,1),
					new SqlParameter("@p_four_mode", SqlDbType.Int,1),
                    new SqlParameter("@p_InterlockType", SqlDbType.Int)};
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
            parameters[12].Value = model.InterlockType;
			// Returns DbHelperSQL.ExecuteSql's result as is; Update and the deletes read that same
			// result as a count of affected rows.
			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.AccInterlock model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_interlock set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("device_id=@p_device_id,");
			strSql.Append("one_mode=@p_one_mode,");
			strSql.Append("two_mode=@p_two_mode,");
			strSql.Append("three_mode=@p_three_mode,");
            // InterlockType comes before four_mode here, so in the array below index 11 is
            // InterlockType and index 12 is four_mode, the reverse of Add.
            strSql.Append("InterlockType=@p_InterlockType,");
			strSql.Append("four_mode=@p_four_mode");
			strSql.Append(" where id=@p_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.Int,4),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_device_id", SqlDbType.Int,4),
					new SqlParameter("@p_one_mode", SqlDbType.Int,1),
					new SqlParameter("@p_two_mode", SqlDbType.Int,1),
					new SqlParameter("@p_three_mode", SqlDbType.Int,1),
                    new SqlParameter("@p_InterlockType", SqlDbType.Int,4),
					new SqlParameter("@p_four_mode", SqlDbType.Int,1),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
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
            parameters[11].Value = model.InterlockType;
			parameters[12].Value = model.four_mode;
			parameters[13].Value = model.id;

			// True only when at least one row has model.id; an unknown id gives false, not an
			// exception.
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
		/// 根据设备ID删除一条数据
		/// </summary>
		public bool DeleteByDevID(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_interlock ");
			// Matches on device_id rather than id, so every interlock row of that device is
			// removed, and the result is true if any were.
			strSql.Append(" where device_id=@p_id");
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

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_interlock ");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			// True when a row with this id existed and was removed.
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
			strSql.Append("delete from acc_interlock ");
			// ToIdList rebuilds the list before it is spliced into the IN clause, so only integer
			// text reaches the SQL.
			strSql.Append(" where id in ("+ToIdList(idlist) + ")  ");
			int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// Splits on commas, drops empty pieces, then trims each piece and re-formats it as an int,
		/// so " 3, 7,,12" becomes "3,7,12". A piece that is not an integer makes int.Parse throw
		/// before any delete runs. An empty or comma-only input leaves the IN list empty, so at
		/// least one id is needed.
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
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccInterlock DataConvert(DataRow dr)
		{
			
			// A column is copied only when its value is neither null nor empty text. A database
			// NULL arrives as DBNull, whose ToString is empty, so such fields keep the model's
			// defaults.
			OBMEVAN.Data.Model.AccInterlock model=new OBMEVAN.Data.Model.AccInterlock();
            if (dr["id"] != null && dr["id"].ToString() != "")
			{
				// id is read back through its text form, so any integer column value parses.
				model.id=int.Parse(dr["id"].ToString());
			}
			if(dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if(dr["change_time"]!=null && dr["change_time"].ToString()!="")
			{
				// change_time is an int in this model, which matches the Int parameter used on
				// write.
				model.change_time=int.Parse(dr["change_time"].ToString());
			}
			if(dr["create_operator"]!=null && dr["create_operator"].ToString()!="")
			{
				model.create_operator=dr["create_operator"].ToString();
			}
			if(dr["create_time"]!=null && dr["create_time"].ToString()!="")
			{
				// Date columns are round-tripped through text with ToString and DateTime.Parse,
				// both under the current culture.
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

            if (dr["InterlockType"] != null && dr["InterlockType"].ToString() != "")
            {
                model.InterlockType = int.Parse(dr["InterlockType"].ToString());
            }


			if(dr["device_id"]!=null && dr["device_id"].ToString()!="")
			{
				model.device_id=int.Parse(dr["device_id"].ToString());
			}
			if(dr["one_mode"]!=null && dr["one_mode"].ToString()!="")
			{
				// A mode is true when its text is "1" or "true" in any case (a bit column reads as
				// "True"); any other non-empty text sets it to false.
				if((dr["one_mode"].ToString()=="1")||(dr["one_mode"].ToString().ToLower()=="true"))
				{
				model.one_mode=true;
				}
				else
				{
					model.one_mode=false;
				}
			}
			if(dr["two_mode"]!=null && dr["two_mode"].ToString()!="")
			{
				if((dr["two_mode"].ToString()=="1")||(dr["two_mode"].ToString().ToLower()=="true"))
				{
				model.two_mode=true;
				}
				else
				{
					model.two_mode=false;
				}
			}
			if(dr["three_mode"]!=null && dr["three_mode"].ToString()!="")
			{
				if((dr["three_mode"].ToString()=="1")||(dr["three_mode"].ToString().ToLower()=="true"))
				{
				model.three_mode=true;
				}
				else
				{
					model.three_mode=false;
				}
			}
			if(dr["four_mode"]!=null && dr["four_mode"].ToString()!="")
			{
				if((dr["four_mode"].ToString()=="1")||(dr["four_mode"].ToString().ToLower()=="true"))
				{
				model.four_mode=true;
				}
				else
				{
					model.four_mode=false;
				}
			}
			
			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.AccInterlock GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,device_id,one_mode,two_mode,three_mode,four_mode,InterlockType ");
			strSql.Append(" from acc_interlock ");
			// id is an int, so only digits and possibly a leading minus end up in the SQL text.
			strSql.Append(" where id="+id );
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			// Only the first row is converted; with no match the method returns null, so callers
			// must check for it.
			if(ds!=null  && ds.Tables.Count>0 &&ds.Tables[0].Rows.Count > 0)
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
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,device_id,one_mode,two_mode,three_mode,four_mode,InterlockType ");
			strSql.Append(" FROM acc_interlock  ");
			// strWhere is appended verbatim after " where ", so it must be a complete condition
			// that uses this table's column names. A blank string lists every row, and a null one
			// makes Trim throw.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		

		#endregion

		#region IAccInterlock 成员


		public void InitTable()
		{
			StringBuilder strSql = new StringBuilder();
			// Truncate removes every row at once rather than one by one; if id is an identity
			// column, SQL Server also resets its seed.
			strSql.Append("truncate table acc_interlock");
			DbHelperSQL.ExecuteSql(strSql.ToString());
		}

		#endregion
	}
}
