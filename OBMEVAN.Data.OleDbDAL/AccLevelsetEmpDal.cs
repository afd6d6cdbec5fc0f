/*
 * Keeps acc_levelset_emp, the rows that link an employee (employee_id) to a level set
 * (acclevelset_id). Most methods run one statement through the static DbHelperOleDb helper. The
 * list Add and AddEx go through DbHelperOleDbEx instead, whose connection is opened and closed
 * explicitly. AccLevelsetEmp_Addnew writes through an ADODB recordset on the connection string of
 * DbHelperOleDb. Links can be removed by their own id, by employee, by level set, by a list of ids
 * or all together. DataConvert maps one DataRow onto the model for GetModel.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;

namespace OBMEVAN.Data.OleDbDAL
{
    /// <summary>
    /// 数据访问类:AccLevelsetEmpDal
    /// </summary>
    public class AccLevelsetEmpDal : IAccLevelsetEmp
    {
        public AccLevelsetEmpDal()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return DbHelperOleDb.GetMaxID("id", "acc_levelset_emp");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from acc_levelset_emp");
            strSql.Append(" where id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 批量增加数据(事物)
        /// </summary>
        /// <param name="list"></param>
        public void Add(System.Collections.Generic.List<Model.AccLevelsetEmp> list)
        {
            // A null or empty list does nothing and opens no connection.
            if (list != null && list.Count > 0)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into acc_levelset_emp(");
                strSql.Append("acclevelset_id,employee_id)");
                strSql.Append(" values (");
                strSql.Append("@acclevelset_id,@employee_id)");
                // One parameter array serves every row: each pass overwrites its two values before
                // executing, and OLE DB binds them by position, in the order of the placeholders.
                OleDbParameter[] parameters = {
					new OleDbParameter("@acclevelset_id", OleDbType.Integer,4),
					new OleDbParameter("@employee_id", OleDbType.Integer,4)};

                // The connection is opened before the transaction begins, and the one transaction
                // covers every insert of the loop.
                DbHelperOleDbEx.Open();
                DbHelperOleDbEx.BeginTransaction();
                bool failed = false;
                for (int i = 0; i < list.Count; i++)
                {
                    Model.AccLevelsetEmp model = list[i];

                    parameters[0].Value = model.acclevelset_id;
                    parameters[1].Value = model.employee_id;

                    int rows = DbHelperOleDbEx.ExecuteSqlEx(strSql.ToString(), parameters);
                    // A negative count from ExecuteSqlEx marks the row as failed and stops the
                    // loop at that row.
                    if (rows < 0)
                    {
                        failed = true;
                        break;
                    }
                }
                //有一条失败则不提交，关闭连接时事务回滚
                if (!failed)
                    DbHelperOleDbEx.Commit();
                // Close runs whether or not the batch was committed; the method returns nothing,
                // so the outcome shows only in the table.
                DbHelperOleDbEx.Close();
            }
        }
        /// <summary>
        /// 批量增加数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool AccLevelsetEmp_Addnew(System.Collections.Generic.List<Model.AccLevelsetEmp> list)
        {
            // Adds the rows through an ADODB recordset opened on the whole table rather than one
            // INSERT statement per row, reusing the OLE DB connection string of DbHelperOleDb.
            string strConnAccess = DbHelperOleDb.connectionString; //连接字符串
            ADODB.Connection objConnAccess = new ADODB.ConnectionClass();
            ADODB.Recordset objRecordset = new ADODB.RecordsetClass();

            try
            {
                objConnAccess.Open(strConnAccess, "", "", 0);

                // A keyset cursor with optimistic locking gives an updatable recordset, which
                // AddNew needs.
                objRecordset.Open("acc_levelset_emp", objConnAccess,
                    ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic, 0x0002);

                // Missing.Value fills the optional field-list and value arguments of AddNew and
                // Update, so the two fields are set one by one in between.
                object oMissing = System.Reflection.Missing.Value;
                for (int i = 0; i < list.Count; i++)
                {
                    Model.AccLevelsetEmp model = list[i];
                    objRecordset.AddNew(oMissing, oMissing);
                    objRecordset.Fields["acclevelset_id"].Value = model.acclevelset_id;
                    objRecordset.Fields["employee_id"].Value = model.employee_id;
                    // Update stores the current row at once and no transaction is opened, so rows
                    // written before a failure stay in the table.
                    objRecordset.Update(oMissing, oMissing);
                }
                objRecordset.Close();
                objConnAccess.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int AddEx(Model.AccLevelsetEmp model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into acc_levelset_emp(");
            strSql.Append("acclevelset_id,employee_id)");
            strSql.Append(" values (");
            strSql.Append("@acclevelset_id,@employee_id)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@acclevelset_id", OleDbType.Integer,4),
					new OleDbParameter("@employee_id", OleDbType.Integer,4)};
            parameters[0].Value = model.acclevelset_id;
            parameters[1].Value = model.employee_id;

            // Runs on DbHelperOleDbEx, the helper that IsConnectDb opens and closes, rather than
            // on DbHelperOleDb as Add below does, so a run of AddEx calls goes between
            // IsConnectDb(true) and IsConnectDb(false).
            return DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.AccLevelsetEmp model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into acc_levelset_emp(");
            strSql.Append("acclevelset_id,employee_id)");
            strSql.Append(" values (");
            strSql.Append("@acclevelset_id,@employee_id)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@acclevelset_id", OleDbType.Integer,4),
					new OleDbParameter("@employee_id", OleDbType.Integer,4)};
            parameters[0].Value = model.acclevelset_id;
            parameters[1].Value = model.employee_id;

            // Gives ExecuteSql's return value; nothing checks that the level set or the employee
            // exists.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.AccLevelsetEmp model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update acc_levelset_emp set ");
            strSql.Append("acclevelset_id=@p_acclevelset_id,");
            strSql.Append("employee_id=@p_employee_id");
            // Only the two link columns change, on the row picked out by model.id; false when no
            // row has that id.
            strSql.Append(" where id=@p_id ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_acclevelset_id", OleDbType.Integer,4),
					new OleDbParameter("@p_employee_id", OleDbType.Integer,4),
					new OleDbParameter("@p_id", OleDbType.Integer,4)};
            parameters[0].Value = model.acclevelset_id;
            parameters[1].Value = model.employee_id;
            parameters[2].Value = model.id;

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
        public bool DeleteEmployee(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_emp ");
            // The argument is an employee id: every link of that employee, in any level set, is
            // removed, and false means the employee had none.
            strSql.Append(" where employee_id=@employee_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@employee_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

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

        public bool DeleteByAcclevelsetID(int id)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_emp ");
            // Removes every employee from one level set; false when it had none.
            strSql.Append(" where acclevelset_id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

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

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_emp ");
            // Removes one link by its own id; false when the id is not in the table.
            strSql.Append(" where id=@p_id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_id", OleDbType.Integer,4)			};
            parameters[0].Value = id;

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
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            // Each comma-separated item must parse as an integer after trimming, or false comes
            // back before any SQL runs. For example "12, 13" passes and becomes id in (12, 13),
            // while "12;13", an empty string or null fails.
            foreach (string idItem in (idlist ?? "").Split(','))
            {
                int idValue;
                if (!int.TryParse(idItem.Trim(), out idValue))
                {
                    return false;
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_emp ");
            strSql.Append(" where id in (" + idlist + ")  ");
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


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.AccLevelsetEmp DataConvert(DataRow dr)
        {
            Model.AccLevelsetEmp model = new Model.AccLevelsetEmp();
            // The text test is what catches NULL: the row indexer gives DBNull, whose ToString is
            // empty, so such a column leaves the new model's value in place. All three columns
            // must exist in the row's table, or the indexer throws.
            if (dr["id"] != null && dr["id"].ToString() != "")
            {
                model.id = int.Parse(dr["id"].ToString());
            }
            if (dr["acclevelset_id"] != null && dr["acclevelset_id"].ToString() != "")
            {
                model.acclevelset_id = int.Parse(dr["acclevelset_id"].ToString());
            }
            if (dr["employee_id"] != null && dr["employee_id"].ToString() != "")
            {
                model.employee_id = int.Parse(dr["employee_id"].ToString());
            }
            return model;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.AccLevelsetEmp GetModel(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" id,acclevelset_id,employee_id ");
            strSql.Append(" from acc_levelset_emp ");
            // The int id is written into the SQL as its digits; the first row found goes through
            // DataConvert, and null comes back when none is found.
            strSql.Append(" where id=" + id + "");
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,acclevelset_id,employee_id ");
            strSql.Append(" FROM acc_levelset_emp ");
            // strWhere must not be null, as it is trimmed; blank selects every row, and other
            // text, for example acclevelset_id=5, is appended after where as raw SQL.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere + "");
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 链接或断开数据库
        /// </summary>
        public void IsConnectDb(bool isConnect)
        {
            // true opens and false closes the DbHelperOleDbEx connection, so the two calls come in
            // pairs around work that uses that helper, such as AddEx.
            if (isConnect)
            {
                Data.DBUtility.DbHelperOleDbEx.Open();
            }
            else
            {
                Data.DBUtility.DbHelperOleDbEx.Close();
            }
        }

        /// <summary>
        /// 清除所有数据
        /// </summary>
        public void InitTable()
        {
            // Removes every row without a condition; the result of ExecuteSql is not used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from acc_levelset_emp");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
