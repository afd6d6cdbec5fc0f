/*
 * Stores and reads rows of acc_morecardgroup, each linking a group (group_id) to a combination
 * (comb_id) along with an opener_number and audit columns. Statements are built as text and run
 * through the static DbHelperOleDb helper. Most use positional OleDbParameter arrays, while
 * DeleteEx, DeleteList, GetModel and GetList splice text into the SQL. Write methods report
 * success as at least one affected row. DeleteByGroupID also removes matching acc_morecardset rows
 * before the group rows, so it reaches beyond this table. The class has no fields, and DataConvert
 * is the single mapper from DataRow to Model.AccMorecardGroup used by GetModel.
 */
using System;
using System.Text;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.IDAL;
using System.Data;
using System.Data.OleDb;

namespace OBMEVAN.Data.OleDbDAL
{
    public class AccMorecardGroupDal : IAccMorecardGroup
    {
        public AccMorecardGroupDal()
		{}
        #region  BasicMethod

        /// <summary>
        /// Passes the id column and this table's name to DbHelperOleDb.GetMaxID and returns its
        /// result unchanged.
        /// </summary>
        public int GetMaxId()
		{
            return DbHelperOleDb.GetMaxID("id", "acc_morecardgroup"); 
		}

        
        /// <summary>
        /// Here the id is taken as a string and bound as VarChar(50) to a count(1) query.
        /// DbHelperOleDb.Exists turns the count into a boolean.
        /// </summary>
        public bool Exists(string id)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from acc_morecardgroup");
			strSql.Append(" where id=@p_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.VarChar,50)			};
			parameters[0].Value = id;

			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}


        
        /// <summary>
        /// Returns the affected-row count from ExecuteSql rather than a boolean. The insert lists
        /// no id column, so the table supplies it.
        /// </summary>
        public int Add(Model.AccMorecardGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into acc_morecardgroup(");
			strSql.Append("change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,comb_id,group_id,opener_number)");
			strSql.Append(" values (");
			strSql.Append("@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_comb_id,@p_group_id,@p_opener_number)");
			// OLE DB binds by position, so this array must stay in the same order as the
			// placeholders in the VALUES list above.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_comb_id", OleDbType.Integer,4),
					new OleDbParameter("@p_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_opener_number", OleDbType.Integer,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.comb_id;
			parameters[8].Value = model.group_id;
			parameters[9].Value = model.opener_number;

			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}


        /// <summary>
        /// Rewrites every non-id column of the row matching model.id. It returns false when no row
        /// matched.
        /// </summary>
        public bool Update(Model.AccMorecardGroup model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update acc_morecardgroup set ");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("comb_id=@p_comb_id,");
			strSql.Append("group_id=@p_group_id,");
			strSql.Append("opener_number=@p_opener_number");
			strSql.Append(" where id=@p_id ");
			// @p_id appears last in the SQL text, so its parameter must stay at the end of the
			// array, bound from model.id in parameters[10].
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_comb_id", OleDbType.Integer,4),
					new OleDbParameter("@p_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_opener_number", OleDbType.Integer,4),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
			parameters[0].Value = model.change_operator;
			parameters[1].Value = model.change_time;
			parameters[2].Value = model.create_operator;
			parameters[3].Value = model.create_time;
			parameters[4].Value = model.delete_operator;
			parameters[5].Value = model.delete_time;
			parameters[6].Value = model.status;
			parameters[7].Value = model.comb_id;
			parameters[8].Value = model.group_id;
			parameters[9].Value = model.opener_number;
			parameters[10].Value = model.id;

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
		/// Removes the single row with this id and returns false when nothing was deleted.
		/// </summary>
		public bool Delete(string id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_morecardgroup ");
			strSql.Append(" where id=@p_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer)			};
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
        /// Removes every group link that points at one combination, matched through comb_id.
        /// </summary>
        public bool DeleteByCmbID(int cmbid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup ");
            strSql.Append(" where comb_id=@p_id ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.VarChar,50)			};
            parameters[0].Value = cmbid;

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
        /// The sub-select reads acc_morecardgroup to find this group's comb_id values. It must run
        /// before the group rows below are deleted, or it would find nothing and leave the
        /// acc_morecardset rows behind. groupid is an int, so only digits are spliced in.
        /// </summary>
        public bool DeleteByGroupID(int groupid)
        {
            //删除组合
            DbHelperOleDb.ExecuteSql("delete from acc_morecardset where id in(select comb_id from acc_morecardgroup where  group_id="+groupid+")");

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup ");
            strSql.Append(" where group_id=@p_id  ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = groupid;

            // The returned boolean reflects only this second delete. A group with no link rows
            // returns false even if the first statement ran.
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
        /// Removes the one link between a given group and combination. The arguments arrive as
        /// (cmbid, groupid) but the WHERE clause names group_id first.
        /// </summary>
        public bool DeleteByGroupAndcmbID(int cmbid,int groupid)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup ");
            strSql.Append(" where group_id=@p_id and comb_id=@p_cmbid ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.VarChar,50),
                    new OleDbParameter("@p_cmbid", OleDbType.VarChar,50)
                    };
            // Binding is positional: @p_id comes first in the SQL text and takes groupid, and
            // @p_cmbid second takes cmbid. Swapping these two assignments would compare group_id
            // against the combination id.
            parameters[0].Value = groupid;
            parameters[1].Value = cmbid;
   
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
        /// Appends strwhere verbatim after " where ". A null or empty condition returns false
        /// without running anything, so this method cannot clear the whole table; InitTable does
        /// that.
        /// </summary>
        public bool DeleteEx(string strwhere)
		{
            if (!string.IsNullOrEmpty(strwhere))
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from acc_morecardgroup ");
                strSql.Append(" where  " + strwhere);

                int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
                if (rows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
		}

		
		/// <summary>
		/// Checks each comma-separated item as an integer before building the IN list. For example,
		/// "5,9" becomes "where id in (5,9)", while "5,,9" or a null list returns false with no
		/// query run.
		/// </summary>
		public bool DeleteList(string idlist )
		{
			foreach (string idItem in (idlist ?? "").Split(','))
			{
				int idValue;
				if (!int.TryParse(idItem.Trim(), out idValue))
				{
					return false;
				}
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from acc_morecardgroup ");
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
        /// Every column is read by name, so the row must contain all eleven selected columns.
        /// Unlike the other columns, id stays a string.
        /// </summary>
        public Model.AccMorecardGroup DataConvert(DataRow dr)
		{
			Model.AccMorecardGroup model=new Model.AccMorecardGroup();
				// Null columns come back as DBNull, whose ToString is "", so they are skipped and
				// the model keeps its defaults.
				if(dr["id"]!=null && dr["id"].ToString()!="")
				{
				  model.id=dr["id"].ToString();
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
				if(dr["comb_id"]!=null && dr["comb_id"].ToString()!="")
				{
					model.comb_id=int.Parse(dr["comb_id"].ToString());
				}
				if(dr["group_id"]!=null && dr["group_id"].ToString()!="")
				{
					model.group_id=int.Parse(dr["group_id"].ToString());
				}
				if(dr["opener_number"]!=null && dr["opener_number"].ToString()!="")
				{
					model.opener_number=int.Parse(dr["opener_number"].ToString());
				}
			return model;
		}

		
		/// <summary>
		/// Returns the first row converted by DataConvert, or null when nothing matched.
		/// </summary>
		public Model.AccMorecardGroup GetModel(string id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,comb_id,group_id,opener_number ");
			strSql.Append(" from acc_morecardgroup ");
			// The id is written as a quoted literal with each single quote doubled, so a'b becomes
			// 'a''b'. A null id becomes '' and normally matches nothing.
			strSql.Append(" where id='"+(id ?? "").Replace("'", "''")+"' " );
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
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
		/// strWhere is appended as raw SQL after " where ". Blank text returns every row, and a
		/// null argument throws at Trim.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select id,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,comb_id,group_id,opener_number ");
			strSql.Append(" FROM acc_morecardgroup ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// Empties acc_morecardgroup completely and ignores the row count. Unlike DeleteByGroupID,
        /// it leaves acc_morecardset untouched.
        /// </summary>
        public void InitTable()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_morecardgroup");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
    } 
}
