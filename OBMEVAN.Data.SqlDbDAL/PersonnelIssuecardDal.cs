/*
 * Stores and reads card-issue records in the personnel_issuecard table through the static
 * DbHelperSQL helper, and joins or updates USERINFO and departments where a record is tied to a
 * person. Add and Update copy a PersonnelIssuecard model into parameter arrays by position.
 * GetModel turns a row back into a model through DataConvert. Deletion works by record id, by user
 * id, or by a comma-separated list; the list forms first pass their input through SafeIdList and
 * run nothing if it is rejected. The class keeps no fields, so its methods can be called in any
 * order.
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
	/// 数据访问类:PersonnelIssuecard
	/// </summary>
	public class PersonnelIssuecardDal:IPersonnelIssuecard
	{
		public PersonnelIssuecardDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
        {
		// Passes the column and table names to the helper, which works out the maximum id.
		return DbHelperSQL.GetMaxID("id", "personnel_issuecard"); 
		}

        /// <summary>
        ///  判断卡号是否 已经发卡
        /// </summary>
        /// <param name="cardNO"></param>
        /// <returns></returns>
        public bool ExistsCard(string cardNO)
        {
            // This checks USERINFO, not personnel_issuecard, so it is true when any user already
            // has this card number in their record.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from USERINFO ");
            strSql.Append(" where CardNo=@p_cardno ");
            SqlParameter[] parameters = {
					new SqlParameter("@p_cardno", SqlDbType.VarChar,50)			};
            // The card number is bound as a VarChar(50) parameter rather than pasted into the SQL
            // text.
            parameters[0].Value = cardNO;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据人员编号查找ID
        /// </summary>
        /// <param name="userID">人员编号</param>
        /// <returns></returns>
        public int Search(int userID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id");
            strSql.Append(" FROM personnel_issuecard ");
            // The integer is written straight into the SQL text; an int can only produce digits
            // and an optional minus sign.
            strSql.Append(" where UserID_id=" + userID);
            object obj = DbHelperSQL.GetSingle(strSql.ToString());
            // A missing row and a NULL id are both reported as -1, so callers cannot tell them
            // apart.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return -1;
            }
            else
            {
                // If several issue rows share this UserID_id, the id returned is whichever one the
                // helper reads first.
                return int.Parse(obj.ToString());
            }
        }
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from personnel_issuecard");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;

			// True when count(1) finds at least one row with this id.
			return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(PersonnelIssuecard model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into personnel_issuecard(");
			// id is not in the column list, so model.id is ignored and the database supplies the
			// new row's id.
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,UserID_id,cardno,effectivenessdate,isvalid,cardpwd,failuredate,cardstatus,issuedate)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_UserID_id,@p_cardno,@p_effectivenessdate,@p_isvalid,@p_cardpwd,@p_failuredate,@p_cardstatus,@p_issuedate)");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_UserID_id", SqlDbType.Int,4),
					new SqlParameter("@p_cardno", SqlDbType.VarChar,50),
					new SqlParameter("@p_effectivenessdate", SqlDbType.DateTime),
					new SqlParameter("@p_isvalid", SqlDbType.Int,1),
					new SqlParameter("@p_cardpwd", SqlDbType.VarChar,50),
					new SqlParameter("@p_failuredate", SqlDbType.DateTime),
					new SqlParameter("@p_cardstatus", SqlDbType.VarChar,50),
					new SqlParameter("@p_issuedate", SqlDbType.DateTime)};
			// Each index must match the order of the parameter array above. Adding or moving a
			// column means changing the column list, the values list, the array and these
			// assignments together.
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.UserID_id;
			parameters[8].Value = model.cardno;
			parameters[9].Value = model.effectivenessdate;
			parameters[10].Value = model.isvalid;
			parameters[11].Value = model.cardpwd;
			parameters[12].Value = model.failuredate;
            parameters[13].Value = model.cardstatus;
            parameters[14].Value = model.issuedate;

            // Returns the helper's result as is; Update treats the same call's result as a count
            // of affected rows.
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(PersonnelIssuecard model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except id is overwritten, including the create_* fields. The model
			// should therefore be a full record, for example one loaded with GetModel, or unset
			// fields will replace stored values.
			strSql.Append("update personnel_issuecard set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("UserID_id=@p_UserID_id,");
			strSql.Append("cardno=@p_cardno,");
			strSql.Append("effectivenessdate=@p_effectivenessdate,");
			strSql.Append("isvalid=@p_isvalid,");
			strSql.Append("cardpwd=@p_cardpwd,");
			strSql.Append("failuredate=@p_failuredate,");
			strSql.Append("cardstatus=@p_cardstatus,");
            strSql.Append("issuedate=@p_issuedate");
            strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_change_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_change_time", SqlDbType.DateTime),
					new SqlParameter("@p_create_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_create_time", SqlDbType.DateTime),
					new SqlParameter("@p_delete_operator", SqlDbType.VarChar,50),
					new SqlParameter("@p_delete_time", SqlDbType.DateTime),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_UserID_id", SqlDbType.Int,4),
					new SqlParameter("@p_cardno", SqlDbType.VarChar,50),
					new SqlParameter("@p_effectivenessdate", SqlDbType.DateTime),
					new SqlParameter("@p_isvalid", SqlDbType.Int,1),
					new SqlParameter("@p_cardpwd", SqlDbType.VarChar,50),
					new SqlParameter("@p_failuredate", SqlDbType.DateTime),
					new SqlParameter("@p_cardstatus", SqlDbType.VarChar,50),
					new SqlParameter("@p_issuedate", SqlDbType.DateTime),
					new SqlParameter("@p_id", SqlDbType.Int,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.UserID_id;
			parameters[8].Value = model.cardno;
			parameters[9].Value = model.effectivenessdate;
			parameters[10].Value = model.isvalid;
			parameters[11].Value = model.cardpwd;
			parameters[12].Value = model.failuredate;
            parameters[13].Value = model.cardstatus;
            parameters[14].Value = model.issuedate;
            // id is the last parameter and is used only in the WHERE clause.
            parameters[15].Value = model.id;

            int rows = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
			// False means no row had this id, so nothing changed.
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
        /// 根据人员编号 删除一条数据
        /// </summary>
        public bool DeleteByUserId(int userID)
        {

            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete from personnel_issuecard ");
            // Removes every issue row for the user. Unlike Delete, it leaves the card number in
            // USERINFO as it is.
            strSql.Append(" where UserID_id=" + userID);
          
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
		/// 删除一条数据,并且修改userinfo表里对应人员信息里的卡号清空
		/// </summary>
		public bool Delete(int id)
		{
			//清空userinfo里对应卡号
			PersonnelIssuecard model = GetModel(id);
            // The record is loaded first because only it holds the UserID_id needed to find the
            // person's USERINFO row.
            if (model != null)
            {
                // Sets the user's card number to an empty string before the issue row is removed.
                // These are two separate helper calls, so the USERINFO update stays even if the
                // delete below affects no rows.
                DbHelperSQL.ExecuteSql("update userinfo set cardno='' where userid=" + model.UserID_id);
            }
            else
            {
                // An unknown id returns false without touching either table.
                return false;
            }

			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from personnel_issuecard ");
			strSql.Append(" where id=@p_id");
			SqlParameter[] parameters = {
					new SqlParameter("@p_id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
			// True only when the issue row itself was deleted.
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
			// For example, "5, '9'" becomes "5,9" and the statement reads "where id in (5,9)".
			string safeIds = SafeIdList(idlist);
			// A null, empty or partly invalid list returns false without running any SQL.
			if (safeIds == "")
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from personnel_issuecard ");
			strSql.Append(" where id in ("+safeIds + ")  ");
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
        /// 批量删除数据
        /// </summary>
        public bool DeleteListByUserIDs(string idlist)
        {
            // Same normalisation as DeleteList, but the values are matched against UserID_id. The
            // call therefore removes every card row of each listed user, and USERINFO card numbers
            // are left as they are.
            string safeIds = SafeIdList(idlist);
            if (safeIds == "")
            {
                return false;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from personnel_issuecard ");
            strSql.Append(" where UserID_id in (" + safeIds + ")  ");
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
        /// 将逗号分隔的编号列表规范为整数列表,含非法项时返回空串
        /// </summary>
        private static string SafeIdList(string idlist)
        {
            // A null list gives "", which callers take as "reject".
            if (idlist == null)
            {
                return "";
            }
            StringBuilder ids = new StringBuilder();
            // An empty input gives one empty item, and "3,,4" gives an empty middle item. Both
            // fail to parse, so the whole result is "".
            foreach (string item in idlist.Split(','))
            {
                int value;
                // Surrounding spaces and single quotes are removed before parsing, so "'12'" and "
                // 12 " both become 12. A leading sign is accepted, so "-5" stays -5.
                if (!int.TryParse(item.Trim().Trim('\''), out value))
                {
                    return "";
                }
                if (ids.Length > 0)
                {
                    ids.Append(",");
                }
                // Only the parsed int is written back, so the output holds nothing but numbers and
                // commas.
                ids.Append(value);
            }
            return ids.ToString();
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PersonnelIssuecard DataConvert(DataRow dr)
		{
			PersonnelIssuecard model=new PersonnelIssuecard();
						// A DBNull column turns into "" through ToString, so NULL columns are
						// skipped and keep the model's default value.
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
							// DateTime.Parse reads the text that the column value's ToString
							// produced, so it depends on the current culture's date format.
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
						if(dr["UserID_id"]!=null && dr["UserID_id"].ToString()!="")
						{
							model.UserID_id=int.Parse(dr["UserID_id"].ToString());
						}
						if(dr["cardno"]!=null && dr["cardno"].ToString()!="")
						{
							model.cardno=dr["cardno"].ToString();
						}
						if(dr["effectivenessdate"]!=null && dr["effectivenessdate"].ToString()!="")
						{
							model.effectivenessdate=DateTime.Parse(dr["effectivenessdate"].ToString());
						}
						if(dr["isvalid"]!=null && dr["isvalid"].ToString()!="")
						{
							// "1" and any casing of "true" (as a bit column prints "True") give
							// true; any other non-empty text gives false.
							if((dr["isvalid"].ToString()=="1")||(dr["isvalid"].ToString().ToLower()=="true"))
							{
							model.isvalid=true;
							}
							else
							{
								model.isvalid=false;
							}
						}
						if(dr["cardpwd"]!=null && dr["cardpwd"].ToString()!="")
						{
							model.cardpwd=dr["cardpwd"].ToString();
						}
						if(dr["failuredate"]!=null && dr["failuredate"].ToString()!="")
						{
							model.failuredate=DateTime.Parse(dr["failuredate"].ToString());
						}
						if(dr["cardstatus"]!=null && dr["cardstatus"].ToString()!="")
						{
							model.cardstatus=dr["cardstatus"].ToString();
						}
						if(dr["issuedate"]!=null && dr["issuedate"].ToString()!="")
						{
							model.issuedate=DateTime.Parse(dr["issuedate"].ToString());
						}
						// Columns missing from the row's table make dr[...] throw, so the DataRow
						// must carry all sixteen selected columns.
						return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public PersonnelIssuecard GetModel(int id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,UserID_id,cardno,effectivenessdate,isvalid,cardpwd,failuredate,cardstatus,issuedate ");
            strSql.Append(" from personnel_issuecard ");
			// The int id goes into the SQL text directly. Only the first matching row is
			// converted.
			strSql.Append(" where id="+id);
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			if(ds!=null&&ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
			{
				return DataConvert(ds.Tables[0].Rows[0]);
			}
			else
			{
				// Returns null when there is no matching row or no result table; Delete relies on
				// this null check.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // The inner query A adds the person's department id, badge number and names to each
            // issue row. The outer join then adds the department code and name.
            strSql.Append(" select A.*,departments.code,departments.deptname from (select personnel_issuecard.*,USERINFO.defaultdeptid,USERINFO.badgenumber,USERINFO.name,USERINFO.lastname ");
            strSql.Append(" FROM personnel_issuecard left join USERINFO on USERINFO.userid=personnel_issuecard.UserID_id");
            //排除离职人员
            strSql.Append(" where  USERINFO.defaultdeptid <> -1 ");
            // strWhere must not be null; pass "" for no extra filter. Any condition is joined with
            // "and" inside A, so it can refer to personnel_issuecard and USERINFO columns.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }
            strSql.Append(" ) as A left join departments on departments.DEPTID=A.defaultdeptid ");
            return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of zero or less means no TOP clause, so all matching rows are returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,UserID_id,cardno,effectivenessdate,isvalid,cardpwd,failuredate,cardstatus,issuedate ");
			strSql.Append(" FROM personnel_issuecard ");
			// strWhere must not be null; "" means no WHERE clause.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
		//初始化为空表
		public void InitTable()
		{
		    StringBuilder strSql = new StringBuilder();
		    // Removes every row in one statement. Card numbers already copied into USERINFO are
		    // left as they are.
		    strSql.Append("truncate table personnel_issuecard");
            DbHelperSQL.ExecuteSql(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
