/*
 * Maps rows of the TEMPLATE table to and from Template model objects over OLE DB, and offers
 * insert, update, delete, existence, lookup and listing operations. Single-row methods each build
 * one SQL statement and hand it to the static DbHelperOleDb. The batch Add and Update instead call
 * DbHelperOleDbEx.Open once, execute every row through DbHelperOleDbEx.ExecuteSql, and then call
 * DbHelperOleDbEx.Close. GetModel reads through DataConvert, which is the only place where columns
 * are turned back into model properties. The insert and update column lists, the parameter arrays
 * and the index-by-index value assignments are three copies of one ordering, so they must be
 * edited together.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using System.Collections.Generic;
using OBMEVAN.Data.Model;

namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:Template
	/// </summary>
	public class TemplateDal:ITemplate
	{
		/// <summary>
		/// Holds no fields, so each call builds its own SQL text and parameters and instances keep
		/// nothing between calls.
		/// </summary>
		public TemplateDal()
		{}
		#region  BasicMethod
        /// <summary>
        /// 返回最大ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Passes only the key column name and table name, so whatever number comes back is
            // decided entirely by DbHelperOleDb.GetMaxID.
            return DbHelperOleDb.GetMaxID("TEMPLATEID", "TEMPLATE"); 
        }

		/// <summary>
        /// 检查记录是否存在
		/// </summary>
		/// <param name="TEMPLATEID"></param>
		/// <returns></returns>
		public bool Exists(int TEMPLATEID)
		{
			// count(1) yields a single number of matching rows, and DbHelperOleDb.Exists turns
			// that result into the bool returned here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from TEMPLATE");
			strSql.Append(" where TEMPLATEID=@p_TEMPLATEID");
		// OLE DB binds parameters by position rather than by name, so the one entry here matches
		// the single placeholder in the WHERE clause.
		OleDbParameter[] parameters = {
					new OleDbParameter("@p_TEMPLATEID", OleDbType.Integer,4)
			};
			parameters[0].Value = TEMPLATEID;
			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 增加一批数据记录
        /// </summary>
        public void Add(List<Template> list)
        {
            // A null or empty list returns immediately without opening a connection or throwing.
            if(list !=null && list.Count>0)
            {
				// The connection is opened once for the whole batch, and every ExecuteSql call in
				// the loop goes through the same DbHelperOleDbEx helper; an exception from Open
				// itself leaves the method before any row is tried.
				DbHelperOleDbEx.Open();
				// Only the first failure is kept; errors from later rows are caught and dropped so
				// that the loop can go on to the end of the list.
				DataException failure = null;
				for (int i = 0; i < list.Count; i++)
				{
					Template model = list[i];
					// The SQL text and parameter array are rebuilt for every row even though the
					// statement is the same each time; each row gets fresh OleDbParameter objects.
					StringBuilder strSql=new StringBuilder();
					strSql.Append("insert into TEMPLATE(");
					// TEMPLATEID is absent from the column list, so the model's TEMPLATEID is
					// never written by an insert.
					strSql.Append("USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime");
					strSql.Append(") values (");
					strSql.Append("@p_USERID,@p_FINGERID,@p_TEMPLATE,@p_TEMPLATE2,@p_BITMAPPICTURE,@p_BITMAPPICTURE2,@p_BITMAPPICTURE3,@p_BITMAPPICTURE4,@p_USETYPE,@p_EMACHINENUM,@p_TEMPLATE1,@p_Flag,@p_DivisionFP,@p_TEMPLATE4,@p_TEMPLATE3,@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_Valid,@p_Fpversion,@p_bio_type,@p_SN,@p_UTime");
					strSql.Append(")");

					// Twenty-seven parameters in the same order as the 27 placeholders in the SQL,
					// because OLE DB matches them by position; inserting or moving one here means
					// shifting every index in the assignments below.
					OleDbParameter[] parameters = {
							new OleDbParameter("@p_USERID", OleDbType.Integer,4),
							new OleDbParameter("@p_FINGERID", OleDbType.Integer,4),
							new OleDbParameter("@p_TEMPLATE", OleDbType.Binary),
							new OleDbParameter("@p_TEMPLATE2", OleDbType.Binary),
							new OleDbParameter("@p_BITMAPPICTURE", OleDbType.Binary),
							new OleDbParameter("@p_BITMAPPICTURE2", OleDbType.Binary),
							new OleDbParameter("@p_BITMAPPICTURE3", OleDbType.Binary),
							new OleDbParameter("@p_BITMAPPICTURE4", OleDbType.Binary),
							new OleDbParameter("@p_USETYPE", OleDbType.SmallInt,2),
							new OleDbParameter("@p_EMACHINENUM", OleDbType.VarChar,3),
							new OleDbParameter("@p_TEMPLATE1", OleDbType.Binary),
							new OleDbParameter("@p_Flag", OleDbType.SmallInt,2),
							new OleDbParameter("@p_DivisionFP", OleDbType.SmallInt,2),
							new OleDbParameter("@p_TEMPLATE4", OleDbType.Binary),
							new OleDbParameter("@p_TEMPLATE3", OleDbType.Binary),
							new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
							new OleDbParameter("@p_change_time", OleDbType.Date),
							new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
							new OleDbParameter("@p_create_time", OleDbType.Date),
							new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
							new OleDbParameter("@p_delete_time", OleDbType.Date),
							new OleDbParameter("@p_status", OleDbType.Integer,4),
							new OleDbParameter("@p_Valid", OleDbType.Integer,4),
							new OleDbParameter("@p_Fpversion", OleDbType.VarChar,50),
							new OleDbParameter("@p_bio_type", OleDbType.Integer,4),
							new OleDbParameter("@p_SN", OleDbType.Integer,4),
							new OleDbParameter("@p_UTime", OleDbType.Date)};
					parameters[0].Value = model.USERID;
					parameters[1].Value = model.FINGERID;
					// The model property TempPlate feeds the TEMPLATE column; every other property
					// has the same name as its column.
					parameters[2].Value = model.TempPlate;
					parameters[3].Value = model.TEMPLATE2;
					parameters[4].Value = model.BITMAPPICTURE;
					parameters[5].Value = model.BITMAPPICTURE2;
					parameters[6].Value = model.BITMAPPICTURE3;
					parameters[7].Value = model.BITMAPPICTURE4;
					parameters[8].Value = model.USETYPE;
					parameters[9].Value = model.EMACHINENUM;
					parameters[10].Value = model.TEMPLATE1;
					parameters[11].Value = model.Flag;
					parameters[12].Value = model.DivisionFP;
					parameters[13].Value = model.TEMPLATE4;
					parameters[14].Value = model.TEMPLATE3;
					parameters[15].Value = model.change_operator;
					parameters[16].Value = model.change_time;
					parameters[17].Value = model.create_operator;
					parameters[18].Value = model.create_time;
					parameters[19].Value = model.delete_operator;
					parameters[20].Value = model.delete_time;
					parameters[21].Value = model.status;
					parameters[22].Value = model.Valid;
					parameters[23].Value = model.Fpversion;
					parameters[24].Value = model.bio_type;
					parameters[25].Value = model.SN;
					parameters[26].Value = model.UTime;
					// The DataException thrown inside this try is caught by the catch below, so a
					// -1 result and a thrown error take the same path.
					try
					{
						// The helper reports a failed insert as -1 rather than by throwing.
						if (DbHelperOleDbEx.ExecuteSql(strSql.ToString(),parameters) < 0)
						{
							throw new DataException("The insert returned -1.");
						}
					}
					catch (System.Exception ex)
					{
						// Example: with five rows where rows 1 and 3 fail, failure is created at
						// index 1 and carries row 1's error as InnerException, row 3's error is
						// discarded, and rows 0, 2 and 4 are still sent.
						if (failure == null)
						{
							// The message records the list index i, not TEMPLATEID, because no ID
							// is part of the insert.
							failure = new DataException("Insert failed at list index " + i + "; the other rows were still attempted.", ex);
						}
					}
				}
				// Reached after every row has been attempted, so the shared connection is closed
				// once for the batch; the first failure is then thrown.
				DbHelperOleDbEx.Close();
				// Throwing only after Close means a failed row never leaves the batch connection
				// open; callers must still treat earlier rows as possibly written.
				if (failure != null)
				{
					throw failure;
				}
            }
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(OBMEVAN.Data.Model.Template model)
		{
			// Builds the same 27-column insert as the batch Add, but it runs on DbHelperOleDb
			// without the Open and Close calls around it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TEMPLATE(");
			strSql.Append("USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime");
			strSql.Append(") values (");
			strSql.Append("@p_USERID,@p_FINGERID,@p_TEMPLATE,@p_TEMPLATE2,@p_BITMAPPICTURE,@p_BITMAPPICTURE2,@p_BITMAPPICTURE3,@p_BITMAPPICTURE4,@p_USETYPE,@p_EMACHINENUM,@p_TEMPLATE1,@p_Flag,@p_DivisionFP,@p_TEMPLATE4,@p_TEMPLATE3,@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_Valid,@p_Fpversion,@p_bio_type,@p_SN,@p_UTime");
			strSql.Append(")");

			// Parameter order must match the placeholder order in the VALUES list, as in the batch
			// Add.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4),
					new OleDbParameter("@p_FINGERID", OleDbType.Integer,4),
					new OleDbParameter("@p_TEMPLATE", OleDbType.Binary),
					new OleDbParameter("@p_TEMPLATE2", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE2", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE3", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE4", OleDbType.Binary),
					new OleDbParameter("@p_USETYPE", OleDbType.SmallInt,2),
					new OleDbParameter("@p_EMACHINENUM", OleDbType.VarChar,3),
					new OleDbParameter("@p_TEMPLATE1", OleDbType.Binary),
					new OleDbParameter("@p_Flag", OleDbType.SmallInt,2),
					new OleDbParameter("@p_DivisionFP", OleDbType.SmallInt,2),
					new OleDbParameter("@p_TEMPLATE4", OleDbType.Binary),
					new OleDbParameter("@p_TEMPLATE3", OleDbType.Binary),
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_Valid", OleDbType.Integer,4),
					new OleDbParameter("@p_Fpversion", OleDbType.VarChar,50),
					new OleDbParameter("@p_bio_type", OleDbType.Integer,4),
					new OleDbParameter("@p_SN", OleDbType.Integer,4),
					new OleDbParameter("@p_UTime", OleDbType.Date)};
			parameters[0].Value = model.USERID;
			parameters[1].Value = model.FINGERID;
			parameters[2].Value = model.TempPlate;
			parameters[3].Value = model.TEMPLATE2;
			parameters[4].Value = model.BITMAPPICTURE;
			parameters[5].Value = model.BITMAPPICTURE2;
			parameters[6].Value = model.BITMAPPICTURE3;
			parameters[7].Value = model.BITMAPPICTURE4;
			parameters[8].Value = model.USETYPE;
			parameters[9].Value = model.EMACHINENUM;
			parameters[10].Value = model.TEMPLATE1;
			parameters[11].Value = model.Flag;
			parameters[12].Value = model.DivisionFP;
			parameters[13].Value = model.TEMPLATE4;
			parameters[14].Value = model.TEMPLATE3;
			parameters[15].Value = model.change_operator;
			parameters[16].Value = model.change_time;
			parameters[17].Value = model.create_operator;
			parameters[18].Value = model.create_time;
			parameters[19].Value = model.delete_operator;
			parameters[20].Value = model.delete_time;
			parameters[21].Value = model.status;
			parameters[22].Value = model.Valid;
			parameters[23].Value = model.Fpversion;
			parameters[24].Value = model.bio_type;
			parameters[25].Value = model.SN;
			parameters[26].Value = model.UTime;

			// The helper's row count is returned unchanged; the batch Add treats a negative value
			// from its own helper as a failed insert.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.Template model)
		{
			// USERID and FINGERID are left out of the SET list, so an update never changes which
			// user or finger a row belongs to; only the other 25 columns are overwritten.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TEMPLATE set ");
			strSql.Append("TEMPLATE=@p_TEMPLATE,");
			strSql.Append("TEMPLATE2=@p_TEMPLATE2,");
			strSql.Append("BITMAPPICTURE=@p_BITMAPPICTURE,");
			strSql.Append("BITMAPPICTURE2=@p_BITMAPPICTURE2,");
			strSql.Append("BITMAPPICTURE3=@p_BITMAPPICTURE3,");
			strSql.Append("BITMAPPICTURE4=@p_BITMAPPICTURE4,");
			strSql.Append("USETYPE=@p_USETYPE,");
			strSql.Append("EMACHINENUM=@p_EMACHINENUM,");
			strSql.Append("TEMPLATE1=@p_TEMPLATE1,");
			strSql.Append("Flag=@p_Flag,");
			strSql.Append("DivisionFP=@p_DivisionFP,");
			strSql.Append("TEMPLATE4=@p_TEMPLATE4,");
			strSql.Append("TEMPLATE3=@p_TEMPLATE3,");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("Valid=@p_Valid,");
			strSql.Append("Fpversion=@p_Fpversion,");
			strSql.Append("bio_type=@p_bio_type,");
			strSql.Append("SN=@p_SN,");
			strSql.Append("UTime=@p_UTime");
			strSql.Append(" where TEMPLATEID=@p_TEMPLATEID");
			// TEMPLATEID is the last entry because its placeholder appears last, in the WHERE
			// clause; with positional binding, putting it first would shift every value by one
			// column.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_TEMPLATE", OleDbType.Binary),
					new OleDbParameter("@p_TEMPLATE2", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE2", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE3", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE4", OleDbType.Binary),
					new OleDbParameter("@p_USETYPE", OleDbType.SmallInt,2),
					new OleDbParameter("@p_EMACHINENUM", OleDbType.VarChar,3),
					new OleDbParameter("@p_TEMPLATE1", OleDbType.Binary),
					new OleDbParameter("@p_Flag", OleDbType.SmallInt,2),
					new OleDbParameter("@p_DivisionFP", OleDbType.SmallInt,2),
					new OleDbParameter("@p_TEMPLATE4", OleDbType.Binary),
					new OleDbParameter("@p_TEMPLATE3", OleDbType.Binary),
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_Valid", OleDbType.Integer,4),
					new OleDbParameter("@p_Fpversion", OleDbType.VarChar,50),
					new OleDbParameter("@p_bio_type", OleDbType.Integer,4),
					new OleDbParameter("@p_SN", OleDbType.Integer,4),
					new OleDbParameter("@p_UTime", OleDbType.Date),
					new OleDbParameter("@p_TEMPLATEID", OleDbType.Integer,4)};
			// Indexes here are offset by two from those in Add because USERID and FINGERID are
			// missing, for example DivisionFP is index 10 here and 12 there.
			parameters[0].Value = model.TempPlate;
			parameters[1].Value = model.TEMPLATE2;
			parameters[2].Value = model.BITMAPPICTURE;
			parameters[3].Value = model.BITMAPPICTURE2;
			parameters[4].Value = model.BITMAPPICTURE3;
			parameters[5].Value = model.BITMAPPICTURE4;
			parameters[6].Value = model.USETYPE;
			parameters[7].Value = model.EMACHINENUM;
			parameters[8].Value = model.TEMPLATE1;
			parameters[9].Value = model.Flag;
			parameters[10].Value = model.DivisionFP;
			parameters[11].Value = model.TEMPLATE4;
			parameters[12].Value = model.TEMPLATE3;
			parameters[13].Value = model.change_operator;
			parameters[14].Value = model.change_time;
			parameters[15].Value = model.create_operator;
			parameters[16].Value = model.create_time;
			parameters[17].Value = model.delete_operator;
			parameters[18].Value = model.delete_time;
			parameters[19].Value = model.status;
			parameters[20].Value = model.Valid;
			parameters[21].Value = model.Fpversion;
			parameters[22].Value = model.bio_type;
			parameters[23].Value = model.SN;
			parameters[24].Value = model.UTime;
			// Selects the row to overwrite; if no row has this ID, nothing is changed.
			parameters[25].Value = model.TEMPLATEID;
            
			// A row count of 0, which is what a missing TEMPLATEID gives, leads to false.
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

        public void Update(List<OBMEVAN.Data.Model.Template> list)
        {
            // A null or empty list returns before any SQL is built or any connection is opened.
            if (list == null || list.Count == 0) return;
            // The SQL is built once outside the loop because it is identical for every row; only
            // the parameter values change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TEMPLATE set ");
            strSql.Append("TEMPLATE=@p_TEMPLATE,");
            strSql.Append("TEMPLATE2=@p_TEMPLATE2,");
            strSql.Append("BITMAPPICTURE=@p_BITMAPPICTURE,");
            strSql.Append("BITMAPPICTURE2=@p_BITMAPPICTURE2,");
            strSql.Append("BITMAPPICTURE3=@p_BITMAPPICTURE3,");
            strSql.Append("BITMAPPICTURE4=@p_BITMAPPICTURE4,");
            strSql.Append("USETYPE=@p_USETYPE,");
            strSql.Append("EMACHINENUM=@p_EMACHINENUM,");
            strSql.Append("TEMPLATE1=@p_TEMPLATE1,");
            strSql.Append("Flag=@p_Flag,");
            strSql.Append("DivisionFP=@p_DivisionFP,");
            strSql.Append("TEMPLATE4=@p_TEMPLATE4,");
            strSql.Append("TEMPLATE3=@p_TEMPLATE3,");
            strSql.Append("change_operator=@p_change_operator,");
            strSql.Append("change_time=@p_change_time,");
            strSql.Append("create_operator=@p_create_operator,");
            strSql.Append("create_time=@p_create_time,");
            strSql.Append("delete_operator=@p_delete_operator,");
            strSql.Append("delete_time=@p_delete_time,");
            strSql.Append("status=@p_status,");
            strSql.Append("Valid=@p_Valid,");
            strSql.Append("Fpversion=@p_Fpversion,");
            strSql.Append("bio_type=@p_bio_type,");
            strSql.Append("SN=@p_SN,");
            strSql.Append("UTime=@p_UTime");
            strSql.Append(" where TEMPLATEID=@p_TEMPLATEID");
            // Opened once before the loop and closed once after it, so all row updates share the
            // DbHelperOleDbEx connection.
            DbHelperOleDbEx.Open();
			// One parameter array is reused for every row; each pass overwrites all 26 values, so
			// no value from an earlier row can carry over.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_TEMPLATE", OleDbType.Binary),
					new OleDbParameter("@p_TEMPLATE2", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE2", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE3", OleDbType.Binary),
					new OleDbParameter("@p_BITMAPPICTURE4", OleDbType.Binary),
					new OleDbParameter("@p_USETYPE", OleDbType.SmallInt,2),
					new OleDbParameter("@p_EMACHINENUM", OleDbType.VarChar,3),
					new OleDbParameter("@p_TEMPLATE1", OleDbType.Binary),
					new OleDbParameter("@p_Flag", OleDbType.SmallInt,2),
					new OleDbParameter("@p_DivisionFP", OleDbType.SmallInt,2),
					new OleDbParameter("@p_TEMPLATE4", OleDbType.Binary),
					new OleDbParameter("@p_TEMPLATE3", OleDbType.Binary),
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_Valid", OleDbType.Integer,4),
					new OleDbParameter("@p_Fpversion", OleDbType.VarChar,50),
					new OleDbParameter("@p_bio_type", OleDbType.Integer,4),
					new OleDbParameter("@p_SN", OleDbType.Integer,4),
					new OleDbParameter("@p_UTime", OleDbType.Date),
					new OleDbParameter("@p_TEMPLATEID", OleDbType.Integer,4)};

            // Rows are updated in list order; when the same TEMPLATEID appears twice, the later
            // entry's values are the ones left in the table.
            for (int i = 0; i < list.Count; i++)
            {
              OBMEVAN.Data.Model.Template model = list[i];
              parameters[0].Value = model.TempPlate;
			parameters[1].Value = model.TEMPLATE2;
			parameters[2].Value = model.BITMAPPICTURE;
			parameters[3].Value = model.BITMAPPICTURE2;
			parameters[4].Value = model.BITMAPPICTURE3;
			parameters[5].Value = model.BITMAPPICTURE4;
			parameters[6].Value = model.USETYPE;
			parameters[7].Value = model.EMACHINENUM;
			parameters[8].Value = model.TEMPLATE1;
			parameters[9].Value = model.Flag;
			parameters[10].Value = model.DivisionFP;
			parameters[11].Value = model.TEMPLATE4;
			parameters[12].Value = model.TEMPLATE3;
			parameters[13].Value = model.change_operator;
			parameters[14].Value = model.change_time;
			parameters[15].Value = model.create_operator;
			parameters[16].Value = model.create_time;
			parameters[17].Value = model.delete_operator;
			parameters[18].Value = model.delete_time;
			parameters[19].Value = model.status;
			parameters[20].Value = model.Valid;
			parameters[21].Value = model.Fpversion;
			parameters[22].Value = model.bio_type;
			parameters[23].Value = model.SN;
			parameters[24].Value = model.UTime;
			parameters[25].Value = model.TEMPLATEID;

			    // The row count returned for each update is not checked, so a TEMPLATEID that
			    // matches nothing is skipped silently.
			    DbHelperOleDbEx.ExecuteSql(strSql.ToString(),parameters);
            }
            // Reached only when every row's ExecuteSql returns normally.
            DbHelperOleDbEx.Close();
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int TEMPLATEID)
		{
			
			// Removes at most the rows whose TEMPLATEID matches; the parameter is bound by
			// position like the others.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TEMPLATE ");
			strSql.Append(" where TEMPLATEID=@p_TEMPLATEID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_TEMPLATEID", OleDbType.Integer,4)			};
			parameters[0].Value = TEMPLATEID;

			// true means at least one row was deleted; a missing ID gives 0 rows and so false.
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
		public bool DeleteList(string TEMPLATEIDlist )
		{
			// Each comma-separated entry is kept only if it parses as an int, and it is stored as
			// the int's own text, so only digits and an optional minus sign reach the SQL.
			List<string> ids = new List<string>();
			// A null argument is treated as an empty string, which splits into one empty entry
			// that fails to parse.
			foreach (string id in (TEMPLATEIDlist ?? "").Split(','))
			{
				int value;
				// Entries that overflow Int32 or contain letters fail TryParse and are skipped,
				// not reported.
				if (int.TryParse(id.Trim(), out value))
				{
					// Re-formatting normalises entries, so " 007" becomes "7"; duplicates are
					// kept, for example "5,5" gives "in (5,5)".
					ids.Add(value.ToString());
				}
			}
			// When nothing valid is left, false is returned before any SQL runs, the same result
			// as a delete that matched no rows.
			if (ids.Count == 0)
			{
				return false;
			}
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TEMPLATE ");
			// Example: "3, x ,7,,12" keeps 3, 7 and 12 and produces "where TEMPLATEID in
			// (3,7,12)".
			strSql.Append(" where TEMPLATEID in ("+string.Join(",", ids) + ")  ");
			// The overload without parameters is used because the ID list is written straight into
			// the SQL text.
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
        public OBMEVAN.Data.Model.Template DataConvert(System.Data.DataRow dr)
        {
            // Columns that are NULL or empty are skipped, so the matching properties keep whatever
            // the new Template holds by default.
            OBMEVAN.Data.Model.Template model = new OBMEVAN.Data.Model.Template();
            // A DBNull value's ToString is the empty string, so this check skips NULL columns;
            // every listed column must exist in the row's table or the indexer throws.
            if (dr["TEMPLATEID"] != null && dr["TEMPLATEID"].ToString() != "")
            {
                model.TEMPLATEID = Int32.Parse(dr["TEMPLATEID"].ToString());
            }
            if (dr["USERID"] != null && dr["USERID"].ToString() != "")
            {
                model.USERID = Int32.Parse(dr["USERID"].ToString());
            }
            if (dr["FINGERID"] != null && dr["FINGERID"].ToString() != "")
            {
                model.FINGERID = Int32.Parse(dr["FINGERID"].ToString());
            }
            if (dr["TEMPLATE"] != null && dr["TEMPLATE"].ToString() != "")
            {
				// Binary columns pass the emptiness check because a byte array's ToString is its
				// type name, not its contents, and they are then cast straight to byte[].
				model.TempPlate = (byte[])dr["TEMPLATE"];
            }
            if (dr["TEMPLATE2"] != null && dr["TEMPLATE2"].ToString() != "")
            {
				model.TEMPLATE2 = (byte[])dr["TEMPLATE2"];
            }
            if (dr["BITMAPPICTURE"] != null && dr["BITMAPPICTURE"].ToString() != "")
            {
				model.BITMAPPICTURE = (byte[])dr["BITMAPPICTURE"];
            }
            if (dr["BITMAPPICTURE2"] != null && dr["BITMAPPICTURE2"].ToString() != "")
            {
				model.BITMAPPICTURE2 = (byte[])dr["BITMAPPICTURE2"];
            }
            if (dr["BITMAPPICTURE3"] != null && dr["BITMAPPICTURE3"].ToString() != "")
            {
				model.BITMAPPICTURE3 = (byte[])dr["BITMAPPICTURE3"];
            }
            if (dr["BITMAPPICTURE4"] != null && dr["BITMAPPICTURE4"].ToString() != "")
            {
				model.BITMAPPICTURE4 = (byte[])dr["BITMAPPICTURE4"];
            }
            if (dr["USETYPE"] != null && dr["USETYPE"].ToString() != "")
            {
                // Integer columns go through ToString and Parse, so any numeric column type whose
                // text is a valid integer within range can be read.
                model.USETYPE = Int16.Parse(dr["USETYPE"].ToString());
            }
            if (dr["EMACHINENUM"] != null && dr["EMACHINENUM"].ToString() != "")
            {
                // EMACHINENUM is stored as text, so an empty value leaves the property unset
                // rather than setting it to an empty string.
                model.EMACHINENUM = dr["EMACHINENUM"].ToString();
            }
            if (dr["TEMPLATE1"] != null && dr["TEMPLATE1"].ToString() != "")
            {
				model.TEMPLATE1 = (byte[])dr["TEMPLATE1"];
            }
            if (dr["Flag"] != null && dr["Flag"].ToString() != "")
            {
                // Flag alone uses a direct unboxing cast, so it succeeds only when the column
                // value is boxed as Int16; an Int32 or other type there throws
                // InvalidCastException.
                model.Flag = (short)dr["Flag"];
            }
            if (dr["DivisionFP"] != null && dr["DivisionFP"].ToString() != "")
            {
                model.DivisionFP = Int16.Parse(dr["DivisionFP"].ToString());
            }
            if (dr["TEMPLATE4"] != null && dr["TEMPLATE4"].ToString() != "")
            {
				model.TEMPLATE4 = (byte[])dr["TEMPLATE4"];
            }
            if (dr["TEMPLATE3"] != null && dr["TEMPLATE3"].ToString() != "")
            {
				model.TEMPLATE3 = (byte[])dr["TEMPLATE3"];
            }
            if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
            {
            	model.change_operator = dr["change_operator"].ToString();
            }
            if (dr["change_time"] != null && dr["change_time"].ToString() != "")
            {
                // Dates go through ToString and DateTime.Parse, which both use the current
                // culture, so the round trip depends on that culture staying the same during the
                // call.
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
                model.status = Int32.Parse(dr["status"].ToString());
            }
            if (dr["Valid"] != null && dr["Valid"].ToString() != "")
            {
                model.Valid = Int32.Parse(dr["Valid"].ToString());
            }
            if (dr["Fpversion"] != null && dr["Fpversion"].ToString() != "")
            {
            	model.Fpversion = dr["Fpversion"].ToString();
            }
            if (dr["bio_type"] != null && dr["bio_type"].ToString() != "")
            {
                model.bio_type = Int32.Parse(dr["bio_type"].ToString());
            }
            if (dr["SN"] != null && dr["SN"].ToString() != "")
            {
                model.SN = Int32.Parse(dr["SN"].ToString());
            }
            if (dr["UTime"] != null && dr["UTime"].ToString() != "")
            {
                model.UTime = DateTime.Parse(dr["UTime"].ToString());
            }
            // The model always comes back non-null, even when every column was empty.
            return model;
        }

        public OBMEVAN.Data.Model.Template GetModel(int TEMPLATEID)
        {
            // Selects TEMPLATEID first and then the same 27 columns that the insert writes, which
            // is the set DataConvert expects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" TEMPLATEID,USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime ");
            strSql.Append(" from TEMPLATE ");
            // The ID is an int, so appending it to the SQL text can only add digits and a minus
            // sign.
            strSql.Append(" where TEMPLATEID=" + TEMPLATEID);
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            // The dataset, its first table and at least one row must all be present before the
            // first row is converted.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return DataConvert(ds.Tables[0].Rows[0]);
            }
            // null is returned when no row has the ID or the query produced no table.
            return null;
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Selects the same columns as GetModel, so rows from this DataSet can be passed to
			// DataConvert.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TEMPLATEID,USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime ");
			strSql.Append(" FROM TEMPLATE ");
			// strWhere must be non-null; an empty or all-space string gives every row, otherwise
			// it is added verbatim after " where ".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The raw DataSet is returned without conversion; callers can run each row through
			// DataConvert.
			return DbHelperOleDb.Query(strSql.ToString());
		}

        public void InitTable()
        {
            // The delete has no WHERE clause, so every row in TEMPLATE is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from TEMPLATE");
            // The affected-row count is dropped, so an empty table and a full one give the same
            // outcome to the caller.
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
		#endregion  BasicMethod
	}
}
