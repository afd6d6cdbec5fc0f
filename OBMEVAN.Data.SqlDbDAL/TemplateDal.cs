/*
 * Reads and writes rows of the TEMPLATE table as Model.Template objects, one row per object, keyed
 * by TEMPLATEID. Single-row methods each build a statement with SqlParameter values and run it
 * through DbHelperSQL. The two list methods build the statement and parameter array once, call
 * DbHelperSqlDbEx.Open, run one ExecuteSql per item, and call DbHelperSqlDbEx.Close after the
 * loop, so that helper needs Open, then the executes, then Close. GetModel and both GetList
 * overloads select the same 28 columns, and GetModel hands the first row to DataConvert, which
 * turns a DataRow into a model.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
namespace OBMEVAN.Data.SqlDbDAL
{
	/// <summary>
	/// 数据访问类:Template
	/// </summary>
	public class TemplateDal:ITemplate
	{
		/// <summary>
		/// The class has no fields, so each call builds its own SQL text and parameters and keeps
		/// nothing between calls.
		/// </summary>
		public TemplateDal()
		{}
		#region  BasicMethod

	
      
        #region IDAL.ITemplate 成员


        public int GetMaxId()
        {
            // Only the key column and table name are passed; the value returned is whatever
            // DbHelperSQL.GetMaxID computes for them.
            return DbHelperSQL.GetMaxID("TEMPLATEID", "TEMPLATE");
        }

        #endregion
      #region IDAL.ITemplate 成员

      public bool Exists(int TEMPLATEID)
      {
         StringBuilder strSql = new StringBuilder();
			// count(1) yields the number of rows with this TEMPLATEID, and DbHelperSQL.Exists
			// turns that count into the bool returned.
			strSql.Append("select count(1) from TEMPLATE");
			strSql.Append(" where TEMPLATEID=@p_TEMPLATEID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_TEMPLATEID", SqlDbType.Int,4)			};
			parameters[0].Value = TEMPLATEID;

			return DbHelperSQL.Exists(strSql.ToString(),parameters);
      }

      public void Add(System.Collections.Generic.List<Model.Template> list)
      {
         // A null or empty list does nothing at all, not even the Open call.
         if (list != null && list.Count > 0)
         {
            // The SQL text and the parameter array are built once, outside the loop, and every
            // item reuses them by overwriting the Value of each parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TEMPLATE(");
            // Of the table's 28 selected columns, 27 are listed here; TEMPLATEID is left out, so
            // this insert never sets it.
            strSql.Append("USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime)");
            strSql.Append(" values (");
            strSql.Append("@USERID,@FINGERID,@TEMPLATE,@TEMPLATE2,@BITMAPPICTURE,@BITMAPPICTURE2,@BITMAPPICTURE3,@BITMAPPICTURE4,@USETYPE,@EMACHINENUM,@TEMPLATE1,@Flag,@DivisionFP,@TEMPLATE4,@TEMPLATE3,@change_operator,@change_time,@create_operator,@create_time,@delete_operator,@delete_time,@status,@Valid,@Fpversion,@bio_type,@SN,@UTime)");
            // The Image type is used for the eight binary columns and SmallInt for USETYPE, Flag
            // and DivisionFP. Declared sizes limit what is sent for strings: an EMACHINENUM of
            // "ABCDE" goes out as "ABC".
            SqlParameter[] parameters = {
					new SqlParameter("@USERID", SqlDbType.Int,4),
					new SqlParameter("@FINGERID", SqlDbType.Int,4),
					new SqlParameter("@TEMPLATE", SqlDbType.Image),
					new SqlParameter("@TEMPLATE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE3", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE4", SqlDbType.Image),
					new SqlParameter("@USETYPE", SqlDbType.SmallInt,2),
					new SqlParameter("@EMACHINENUM", SqlDbType.NVarChar,3),
					new SqlParameter("@TEMPLATE1", SqlDbType.Image),
					new SqlParameter("@Flag", SqlDbType.SmallInt,2),
					new SqlParameter("@DivisionFP", SqlDbType.SmallInt,2),
					new SqlParameter("@TEMPLATE4", SqlDbType.Image),
					new SqlParameter("@TEMPLATE3", SqlDbType.Image),
					new SqlParameter("@change_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@change_time", SqlDbType.DateTime),
					new SqlParameter("@create_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@create_time", SqlDbType.DateTime),
					new SqlParameter("@delete_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@delete_time", SqlDbType.DateTime),
					new SqlParameter("@status", SqlDbType.Int,4),
					new SqlParameter("@Valid", SqlDbType.Int,4),
					new SqlParameter("@Fpversion", SqlDbType.NVarChar,50),
					new SqlParameter("@bio_type", SqlDbType.Int,4),
					new SqlParameter("@SN", SqlDbType.Int,4),
					new SqlParameter("@UTime", SqlDbType.DateTime)};
            // Open comes before the loop and Close after it, so every insert in the list runs
            // between a single Open and a single Close on DbHelperSqlDbEx.
            DbHelperSqlDbEx.Open();
            // Holds only the first failure; later failures leave it unchanged.
            DataException failure = null;
           for (int i = 0; i < list.Count; i++)
            {
               // Values are copied by array position, so index i must match the i-th parameter
               // built above; model.TempPlate feeds @TEMPLATE.
               Model.Template model= list[i];
               parameters[0].Value=model.USERID;
               parameters[1].Value=model.FINGERID;
               parameters[2].Value=model.TempPlate;
               parameters[3].Value=model.TEMPLATE2;
               parameters[4].Value=model.BITMAPPICTURE;
               parameters[5].Value=model.BITMAPPICTURE2;
               parameters[6].Value=model.BITMAPPICTURE3;
               parameters[7].Value=model.BITMAPPICTURE4;
               parameters[8].Value=model.USETYPE;
               parameters[9].Value=model.EMACHINENUM;
               parameters[10].Value=model.TEMPLATE1;
               parameters[11].Value=model.Flag;
               parameters[12].Value=model.DivisionFP;
               parameters[13].Value=model.TEMPLATE4;
               parameters[14].Value=model.TEMPLATE3;
               parameters[15].Value=model.change_operator;
               parameters[16].Value=model.change_time;
               parameters[17].Value=model.create_operator;
               parameters[18].Value=model.create_time;
               parameters[19].Value=model.delete_operator;
               parameters[20].Value=model.delete_time;
               parameters[21].Value=model.status;
               parameters[22].Value=model.Valid;
               parameters[23].Value=model.Fpversion;
               parameters[24].Value=model.bio_type;
               parameters[25].Value=model.SN;
               parameters[26].Value=model.UTime;

              // A negative return from ExecuteSql counts as a failure, and the null check keeps
              // the first index. If items 2 and 5 both return -1, the message names index 2 and
              // items 3 to the end are still inserted.
              if (DbHelperSqlDbEx.ExecuteSql(strSql.ToString(),parameters) < 0 && failure == null)
              {
                 failure = new DataException("Insert failed at list index " + i + "; the other rows were still attempted.");
              }
            }
            // Close runs before the exception is thrown, so a reported failure still leaves
            // DbHelperSqlDbEx closed.
            DbHelperSqlDbEx.Close();
            if (failure != null)
            {
               // The exception comes only after the whole list was tried; nothing here starts a
               // transaction, so rows that were inserted stay inserted.
               throw failure;
            }
         }
      }

      /// <summary>
      /// Inserts one row through DbHelperSQL instead of the Open and Close pair, and returns the
      /// affected-row count from ExecuteSql, not the new TEMPLATEID.
      /// </summary>
      public int Add(Model.Template model)
      {
         StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TEMPLATE(");
			strSql.Append("USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime)");
			strSql.Append(" values (");
			strSql.Append("@USERID,@FINGERID,@TEMPLATE,@TEMPLATE2,@BITMAPPICTURE,@BITMAPPICTURE2,@BITMAPPICTURE3,@BITMAPPICTURE4,@USETYPE,@EMACHINENUM,@TEMPLATE1,@Flag,@DivisionFP,@TEMPLATE4,@TEMPLATE3,@change_operator,@change_time,@create_operator,@create_time,@delete_operator,@delete_time,@status,@Valid,@Fpversion,@bio_type,@SN,@UTime)");
			SqlParameter[] parameters = {
					new SqlParameter("@USERID", SqlDbType.Int,4),
					new SqlParameter("@FINGERID", SqlDbType.Int,4),
					new SqlParameter("@TEMPLATE", SqlDbType.Image),
					new SqlParameter("@TEMPLATE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE3", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE4", SqlDbType.Image),
					new SqlParameter("@USETYPE", SqlDbType.SmallInt,2),
					new SqlParameter("@EMACHINENUM", SqlDbType.NVarChar,3),
					new SqlParameter("@TEMPLATE1", SqlDbType.Image),
					new SqlParameter("@Flag", SqlDbType.SmallInt,2),
					new SqlParameter("@DivisionFP", SqlDbType.SmallInt,2),
					new SqlParameter("@TEMPLATE4", SqlDbType.Image),
					new SqlParameter("@TEMPLATE3", SqlDbType.Image),
					new SqlParameter("@change_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@change_time", SqlDbType.DateTime),
					new SqlParameter("@create_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@create_time", SqlDbType.DateTime),
					new SqlParameter("@delete_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@delete_time", SqlDbType.DateTime),
					new SqlParameter("@status", SqlDbType.Int,4),
					new SqlParameter("@Valid", SqlDbType.Int,4),
					new SqlParameter("@Fpversion", SqlDbType.NVarChar,50),
					new SqlParameter("@bio_type", SqlDbType.Int,4),
					new SqlParameter("@SN", SqlDbType.Int,4),
					new SqlParameter("@UTime", SqlDbType.DateTime)};
			// Index order matches the parameter array above: 0 is USERID, 2 is @TEMPLATE from
			// model.TempPlate, 26 is UTime.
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

			return DbHelperSQL.ExecuteSql(strSql.ToString(),parameters);
      }

      /// <summary>
      /// Overwrites all 27 data columns, USERID and FINGERID included, on the row whose TEMPLATEID
      /// matches model.TEMPLATEID.
      /// </summary>
      public bool Update(Model.Template model)
      {
         StringBuilder strSql=new StringBuilder();
			strSql.Append("update TEMPLATE set ");
			strSql.Append("USERID=@USERID,");
			strSql.Append("FINGERID=@FINGERID,");
			strSql.Append("TEMPLATE=@TEMPLATE,");
			strSql.Append("TEMPLATE2=@TEMPLATE2,");
			strSql.Append("BITMAPPICTURE=@BITMAPPICTURE,");
			strSql.Append("BITMAPPICTURE2=@BITMAPPICTURE2,");
			strSql.Append("BITMAPPICTURE3=@BITMAPPICTURE3,");
			strSql.Append("BITMAPPICTURE4=@BITMAPPICTURE4,");
			strSql.Append("USETYPE=@USETYPE,");
			strSql.Append("EMACHINENUM=@EMACHINENUM,");
			strSql.Append("TEMPLATE1=@TEMPLATE1,");
			strSql.Append("Flag=@Flag,");
			strSql.Append("DivisionFP=@DivisionFP,");
			strSql.Append("TEMPLATE4=@TEMPLATE4,");
			strSql.Append("TEMPLATE3=@TEMPLATE3,");
			strSql.Append("change_operator=@change_operator,");
			strSql.Append("change_time=@change_time,");
			strSql.Append("create_operator=@create_operator,");
			strSql.Append("create_time=@create_time,");
			strSql.Append("delete_operator=@delete_operator,");
			strSql.Append("delete_time=@delete_time,");
			strSql.Append("status=@status,");
			strSql.Append("Valid=@Valid,");
			strSql.Append("Fpversion=@Fpversion,");
			strSql.Append("bio_type=@bio_type,");
			strSql.Append("SN=@SN,");
			strSql.Append("UTime=@UTime");
			strSql.Append(" where TEMPLATEID=@TEMPLATEID ");
			// This array is ordered differently from the SET list: the binary columns come first
			// and TEMPLATEID, USERID, FINGERID are last. Parameters bind by name, so the SQL text
			// order does not matter, but the index assignments below must follow this array.
			SqlParameter[] parameters = {
					new SqlParameter("@TEMPLATE", SqlDbType.Image),
					new SqlParameter("@TEMPLATE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE3", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE4", SqlDbType.Image),
					new SqlParameter("@USETYPE", SqlDbType.SmallInt,2),
					new SqlParameter("@EMACHINENUM", SqlDbType.NVarChar,3),
					new SqlParameter("@TEMPLATE1", SqlDbType.Image),
					new SqlParameter("@Flag", SqlDbType.SmallInt,2),
					new SqlParameter("@DivisionFP", SqlDbType.SmallInt,2),
					new SqlParameter("@TEMPLATE4", SqlDbType.Image),
					new SqlParameter("@TEMPLATE3", SqlDbType.Image),
					new SqlParameter("@change_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@change_time", SqlDbType.DateTime),
					new SqlParameter("@create_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@create_time", SqlDbType.DateTime),
					new SqlParameter("@delete_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@delete_time", SqlDbType.DateTime),
					new SqlParameter("@status", SqlDbType.Int,4),
					new SqlParameter("@Valid", SqlDbType.Int,4),
					new SqlParameter("@Fpversion", SqlDbType.NVarChar,50),
					new SqlParameter("@bio_type", SqlDbType.Int,4),
					new SqlParameter("@SN", SqlDbType.Int,4),
					new SqlParameter("@UTime", SqlDbType.DateTime),
					new SqlParameter("@TEMPLATEID", SqlDbType.Int,4),
					new SqlParameter("@USERID", SqlDbType.Int,4),
					new SqlParameter("@FINGERID", SqlDbType.Int,4)};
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
			// Index 25 is @TEMPLATEID, the WHERE key; 26 and 27 are USERID and FINGERID, which sit
			// first in the SQL text but last in the array.
			parameters[25].Value = model.TEMPLATEID;
			parameters[26].Value = model.USERID;
			parameters[27].Value = model.FINGERID;

			// True when at least one row changed; a TEMPLATEID with no row updates nothing and
			// returns false.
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

      public void Update(System.Collections.Generic.List<Model.Template> list )
      {
         // Returns before Open is called, so an empty or null list never touches DbHelperSqlDbEx.
         if (list == null || list.Count == 0)
         {
            return;
         }

         StringBuilder strSql = new StringBuilder();
         strSql.Append("update TEMPLATE set ");
         strSql.Append("USERID=@USERID,");
         strSql.Append("FINGERID=@FINGERID,");
         strSql.Append("TEMPLATE=@TEMPLATE,");
         strSql.Append("TEMPLATE2=@TEMPLATE2,");
         strSql.Append("BITMAPPICTURE=@BITMAPPICTURE,");
         strSql.Append("BITMAPPICTURE2=@BITMAPPICTURE2,");
         strSql.Append("BITMAPPICTURE3=@BITMAPPICTURE3,");
         strSql.Append("BITMAPPICTURE4=@BITMAPPICTURE4,");
         strSql.Append("USETYPE=@USETYPE,");
         strSql.Append("EMACHINENUM=@EMACHINENUM,");
         strSql.Append("TEMPLATE1=@TEMPLATE1,");
         strSql.Append("Flag=@Flag,");
         strSql.Append("DivisionFP=@DivisionFP,");
         strSql.Append("TEMPLATE4=@TEMPLATE4,");
         strSql.Append("TEMPLATE3=@TEMPLATE3,");
         strSql.Append("change_operator=@change_operator,");
         strSql.Append("change_time=@change_time,");
         strSql.Append("create_operator=@create_operator,");
         strSql.Append("create_time=@create_time,");
         strSql.Append("delete_operator=@delete_operator,");
         strSql.Append("delete_time=@delete_time,");
         strSql.Append("status=@status,");
         strSql.Append("Valid=@Valid,");
         strSql.Append("Fpversion=@Fpversion,");
         strSql.Append("bio_type=@bio_type,");
         strSql.Append("SN=@SN,");
         strSql.Append("UTime=@UTime");
         strSql.Append(" where TEMPLATEID=@TEMPLATEID ");
         // Open is called once here and Close once after the loop; every update in the list runs
         // between them.
         DbHelperSqlDbEx.Open();
         // Same 28-parameter layout as the single-row Update, so the index assignments in the loop
         // follow the same positions.
         SqlParameter[] parameters = {
					new SqlParameter("@TEMPLATE", SqlDbType.Image),
					new SqlParameter("@TEMPLATE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE2", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE3", SqlDbType.Image),
					new SqlParameter("@BITMAPPICTURE4", SqlDbType.Image),
					new SqlParameter("@USETYPE", SqlDbType.SmallInt,2),
					new SqlParameter("@EMACHINENUM", SqlDbType.NVarChar,3),
					new SqlParameter("@TEMPLATE1", SqlDbType.Image),
					new SqlParameter("@Flag", SqlDbType.SmallInt,2),
					new SqlParameter("@DivisionFP", SqlDbType.SmallInt,2),
					new SqlParameter("@TEMPLATE4", SqlDbType.Image),
					new SqlParameter("@TEMPLATE3", SqlDbType.Image),
					new SqlParameter("@change_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@change_time", SqlDbType.DateTime),
					new SqlParameter("@create_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@create_time", SqlDbType.DateTime),
					new SqlParameter("@delete_operator", SqlDbType.NVarChar,50),
					new SqlParameter("@delete_time", SqlDbType.DateTime),
					new SqlParameter("@status", SqlDbType.Int,4),
					new SqlParameter("@Valid", SqlDbType.Int,4),
					new SqlParameter("@Fpversion", SqlDbType.NVarChar,50),
					new SqlParameter("@bio_type", SqlDbType.Int,4),
					new SqlParameter("@SN", SqlDbType.Int,4),
					new SqlParameter("@UTime", SqlDbType.DateTime),
					new SqlParameter("@TEMPLATEID", SqlDbType.Int,4),
					new SqlParameter("@USERID", SqlDbType.Int,4),
					new SqlParameter("@FINGERID", SqlDbType.Int,4)};

         // Each item overwrites the shared parameter values and is matched to its row by its own
         // TEMPLATEID.
         for (int i = 0; i < list.Count; i++)
         {
            Model.Template model= list[i];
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
            parameters[26].Value = model.USERID;
            parameters[27].Value = model.FINGERID;

            // The return value is discarded, so a list item whose TEMPLATEID matches no row is
            // passed over and the method still returns normally.
            DbHelperSqlDbEx.ExecuteSql(strSql.ToString(),parameters);
         }

         DbHelperSqlDbEx.Close();
      }

      public bool Delete(int TEMPLATEID)
      {
         StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TEMPLATE ");
			strSql.Append(" where TEMPLATEID=@p_TEMPLATEID");
			SqlParameter[] parameters = {
					new SqlParameter("@p_TEMPLATEID", SqlDbType.Int,4)			};
			// True is returned only when a row with this TEMPLATEID was removed.
			parameters[0].Value = TEMPLATEID;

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
      public bool DeleteList(string TEMPLATEIDlist)
      {
         StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from TEMPLATE ");
			// The list text goes between the parentheses exactly as given, so callers pass
			// comma-separated ids: "3,7,9" yields "where TEMPLATEID in (3,7,9)". True means one or
			// more rows were deleted.
			strSql.Append(" where TEMPLATEID in ("+TEMPLATEIDlist + ")  ");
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
      public Model.Template DataConvert(DataRow dr)
      {
         // Reads 28 columns by name, and the DataRow indexer throws for a name the row lacks, so
         // the row must come from a select with all of them, as GetModel and GetList produce.
         Model.Template model = new Model.Template();
			// A database NULL arrives as DBNull, whose ToString is empty, so NULL columns are
			// skipped and the property keeps its default value.
			if (dr["TEMPLATEID"] != null && dr["TEMPLATEID"].ToString() != "")
			{
				 model.TEMPLATEID= int.Parse(dr["TEMPLATEID"].ToString());
			}
			if (dr["USERID"] != null && dr["USERID"].ToString() != "")
			{
				 model.USERID= int.Parse(dr["USERID"].ToString());
			}
			if (dr["FINGERID"] != null && dr["FINGERID"].ToString() != "")
			{
				 model.FINGERID= int.Parse(dr["FINGERID"].ToString());
			}
			if (dr["TEMPLATE"] != null && dr["TEMPLATE"].ToString() != "")
			{
				 // A byte array's ToString is its type name, never empty, so any non-null binary
				 // value passes the check, even a zero-length one, and is cast straight to byte[].
				 model.TempPlate= (byte[])dr["TEMPLATE"];
			}
			if (dr["TEMPLATE2"] != null && dr["TEMPLATE2"].ToString() != "")
			{
				 model.TEMPLATE2= (byte[])dr["TEMPLATE2"];
			}
			if (dr["BITMAPPICTURE"] != null && dr["BITMAPPICTURE"].ToString() != "")
			{
				 model.BITMAPPICTURE= (byte[])dr["BITMAPPICTURE"];
			}
			if (dr["BITMAPPICTURE2"] != null && dr["BITMAPPICTURE2"].ToString() != "")
			{
				 model.BITMAPPICTURE2= (byte[])dr["BITMAPPICTURE2"];
			}
			if (dr["BITMAPPICTURE3"] != null && dr["BITMAPPICTURE3"].ToString() != "")
			{
				 model.BITMAPPICTURE3= (byte[])dr["BITMAPPICTURE3"];
			}
			if (dr["BITMAPPICTURE4"] != null && dr["BITMAPPICTURE4"].ToString() != "")
			{
				 model.BITMAPPICTURE4= (byte[])dr["BITMAPPICTURE4"];
			}
			if (dr["USETYPE"] != null && dr["USETYPE"].ToString() != "")
			{
				// The direct cast unboxes, so the stored value must already be a short, which is
				// how a smallint column arrives; any other boxed type throws InvalidCastException.
				model.USETYPE=(short)dr["USETYPE"];
			}
			if (dr["EMACHINENUM"] != null && dr["EMACHINENUM"].ToString() != "")
			{
				 // EMACHINENUM is copied as its string form.
				 model.EMACHINENUM= dr["EMACHINENUM"].ToString();
			}
			if (dr["TEMPLATE1"] != null && dr["TEMPLATE1"].ToString() != "")
			{
				 model.TEMPLATE1= (byte[])dr["TEMPLATE1"];
			}
			if (dr["Flag"] != null && dr["Flag"].ToString() != "")
			{
				model.Flag=(short)dr["Flag"];
			}
			if (dr["DivisionFP"] != null && dr["DivisionFP"].ToString() != "")
			{
				model.DivisionFP=(short)dr["DivisionFP"];
			}
			if (dr["TEMPLATE4"] != null && dr["TEMPLATE4"].ToString() != "")
			{
				 model.TEMPLATE4= (byte[])dr["TEMPLATE4"];
			}
			if (dr["TEMPLATE3"] != null && dr["TEMPLATE3"].ToString() != "")
			{
				 model.TEMPLATE3= (byte[])dr["TEMPLATE3"];
			}
			if (dr["change_operator"] != null && dr["change_operator"].ToString() != "")
			{
				 model.change_operator= dr["change_operator"].ToString();
			}
			if (dr["change_time"] != null && dr["change_time"].ToString() != "")
			{
				 // The date goes through its string form and DateTime.Parse, both using the
				 // current culture.
				 model.change_time= DateTime.Parse(dr["change_time"].ToString());
			}
			if (dr["create_operator"] != null && dr["create_operator"].ToString() != "")
			{
				 model.create_operator= dr["create_operator"].ToString();
			}
			if (dr["create_time"] != null && dr["create_time"].ToString() != "")
			{
				 model.create_time= DateTime.Parse(dr["create_time"].ToString());
			}
			if (dr["delete_operator"] != null && dr["delete_operator"].ToString() != "")
			{
				 model.delete_operator= dr["delete_operator"].ToString();
			}
			if (dr["delete_time"] != null && dr["delete_time"].ToString() != "")
			{
				 model.delete_time= DateTime.Parse(dr["delete_time"].ToString());
			}
			if (dr["status"] != null && dr["status"].ToString() != "")
			{
				 model.status= int.Parse(dr["status"].ToString());
			}
			if (dr["Valid"] != null && dr["Valid"].ToString() != "")
			{
				 // Integer columns are parsed from their string form, so a value such as 12
				 // becomes "12" and then 12 again.
				 model.Valid= int.Parse(dr["Valid"].ToString());
			}
			if (dr["Fpversion"] != null && dr["Fpversion"].ToString() != "")
			{
				 model.Fpversion= dr["Fpversion"].ToString();
			}
			if (dr["bio_type"] != null && dr["bio_type"].ToString() != "")
			{
				 model.bio_type= int.Parse(dr["bio_type"].ToString());
			}
			if (dr["SN"] != null && dr["SN"].ToString() != "")
			{
				 model.SN= int.Parse(dr["SN"].ToString());
			}
			if (dr["UTime"] != null && dr["UTime"].ToString() != "")
			{
				 model.UTime= DateTime.Parse(dr["UTime"].ToString());
			}
          // Columns that were NULL leave their properties at whatever the Model.Template
          // constructor set.
          return model;

        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.Template GetModel(int TEMPLATEID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" TEMPLATEID,USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime ");
			strSql.Append(" from TEMPLATE ");
			// TEMPLATEID is an int, so joining it into the text adds only digits and a minus sign.
			strSql.Append(" where TEMPLATEID="+TEMPLATEID);
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			// Only the first row is converted; when no row matches, null is returned.
			if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
			strSql.Append("select TEMPLATEID,USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime ");
			strSql.Append(" FROM TEMPLATE ");
			// strWhere is added after "where" as raw text; a blank string selects every row, and a
			// null string throws at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
            // TOP is added only for a positive Top; 0 or a negative value returns every matching
            // row. Top 10 gives "select  top 10 TEMPLATEID,...".
            if (Top > 0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" TEMPLATEID,USERID,FINGERID,TEMPLATE,TEMPLATE2,BITMAPPICTURE,BITMAPPICTURE2,BITMAPPICTURE3,BITMAPPICTURE4,USETYPE,EMACHINENUM,TEMPLATE1,Flag,DivisionFP,TEMPLATE4,TEMPLATE3,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,status,Valid,Fpversion,bio_type,SN,UTime ");
			strSql.Append(" FROM TEMPLATE ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one column,
			// for example "TEMPLATEID desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

      public void InitTable()
      {
         StringBuilder strSql = new StringBuilder();
         // TRUNCATE removes every row of TEMPLATE in one statement and resets any identity seed on
         // the table.
         strSql.Append("truncate table TEMPLATE");
        DbHelperSQL.ExecuteSql(strSql.ToString());
      }

      #endregion IDAL.ITemplate 成员
        #endregion  BasicMethod
  

	}
}
