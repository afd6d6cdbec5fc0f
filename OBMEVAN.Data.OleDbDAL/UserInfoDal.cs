/*
 * Reads and writes personnel rows in the USERINFO table through the DbHelperOleDb and
 * DbHelperOleDbEx helpers, and maps between those rows and the UserInfo model. Single-row writes
 * go through DbHelperOleDb. The list overloads of Add and Update instead open DbHelperOleDbEx
 * once, run one statement per model and then close it, so those Open and Close calls must bracket
 * the loop. Every insert and update shares one parameter layout, with Update adding USERID as a
 * 38th parameter. Every one of them stores a model privilege of 14 as 3, which DataConvert
 * reverses on read. Deletes also clear the user's rows from related tables, and each method that
 * splices a comma-separated ID list into SQL first passes it through SafeIdList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
namespace OBMEVAN.Data.OleDbDAL
{
    /// <summary>
    /// 数据访问类:UserInfo
    /// </summary>
    public class UserInfoDal : IUserInfo
    {
        /// <summary>
        /// The class keeps no fields, so each method builds its SQL text and parameter array afresh
        /// on every call and nothing carries over between calls.
        /// </summary>
        public UserInfoDal()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Delegates to DbHelperOleDb.GetMaxID, naming the USERID column and the USERINFO
            // table, and returns its result unchanged.
            return DbHelperOleDb.GetMaxID("USERID", "USERINFO");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int USERID)
        {
            // Builds a count query over USERINFO keyed on the user ID and hands it to
            // DbHelperOleDb.Exists, whose bool is returned as the answer.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from USERINFO");
            strSql.Append(" where USERID=@p_USERID");
            // The .NET OLE DB provider binds parameters by position rather than by name, so this
            // single entry pairs with the single placeholder; any placeholder added to the text
            // needs a parameter at the matching index.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)			};
            // USERID is bound as a four-byte Integer, the same type Update and Delete use when
            // matching on the key.
            parameters[0].Value = USERID;


            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBadgenumber(string number)
        {
            // Same count pattern as Exists, but matched on the Badgenumber column instead of the
            // numeric ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from USERINFO");
            // The placeholder is named @p_USERID although it carries the badge number; because
            // binding is positional, the name has no effect on which value reaches the query.
            strSql.Append(" where Badgenumber=@p_USERID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.VarChar,20)			};
            // The badge number is bound as VarChar of size 20, the same size Add and Update use
            // for the Badgenumber column.
            parameters[0].Value = number;


            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsIdentitycard(string IDnumber)
        {
            // Counts users whose identitycard column equals IDnumber, using the same
            // count-and-Exists pattern as the other existence checks.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from USERINFO");
            strSql.Append(" where identitycard=@p_identitycard");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_identitycard", OleDbType.VarChar,50)			};
            // Bound as VarChar of size 50, matching the identitycard parameter in Add and Update.
            parameters[0].Value = IDnumber;


            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsCardNo(string cardno)
        {
            // Counts users holding the given card number, again passing the count query to
            // DbHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from USERINFO");
            strSql.Append(" where CardNo=@p_CardNo");
            // No size is given for this VarChar parameter, unlike the size 20 used for CardNo in
            // Add and Update.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_CardNo", OleDbType.VarChar)			};
            parameters[0].Value = cardno;


            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据工号得到人员ID
        /// </summary>
        public int GetUserID(string number)
        {
            // Looks up a user ID by badge number and returns -1 when no row matches.
            StringBuilder strSql = new StringBuilder();
            // Only USERID is selected. If several users share a badge number, all of them match,
            // and no ORDER BY decides which ID comes back.
            strSql.Append("select USERID");
            strSql.Append(" FROM USERINFO ");
            // The badge number is spliced into the SQL text with every single quote doubled, so a
            // value such as A'1 becomes the literal 'A''1'. A null number concatenates as nothing,
            // so the query compares Badgenumber with the empty string ''.
            strSql.Append(" where Badgenumber='" + (number == null ? null : number.Replace("'", "''")) + "'");
            object obj = OBMEVAN.Data.DBUtility.DbHelperOleDb.GetSingle(strSql.ToString());
            // Both null and DBNull.Value count as not found, giving -1 instead of letting
            // int.Parse fail on them.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                return -1;
            }
            else
            {
                // The value is converted through its text form, so a numeric result of 12 becomes
                // "12" and then parses back to 12.
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 只保留ID列表中的数字、逗号、负号和空格
        /// </summary>
        private static string SafeIdList(string idList)
        {
            // A null list is returned as null, which concatenates into the SQL as nothing, the
            // same as an empty list. Input with none of the allowed characters also ends up as an
            // empty string, leaving the IN list empty.
            if (idList == null)
            {
                return idList;
            }
            StringBuilder sb = new StringBuilder();
            // Every character other than a digit, comma, minus sign or space is dropped without a
            // separator. For example, "1, 2;3'x" becomes "1, 23": the semicolon, quote and letter
            // vanish and the 2 and 3 run together into one number.
            foreach (char ch in idList)
            {
                if ((ch >= '0' && ch <= '9') || ch == ',' || ch == '-' || ch == ' ')
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 检查照片格式是否合法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool IsPicture(OBMEVAN.Data.Model.UserInfo model)
        {
            // Accepts a photo unless its first two bytes are both zero or it is too short to read
            // two bytes from. The whole body sits in a try so that any read failure counts as a
            // rejection.
            try
            {
                // The stream wraps model.Photo directly. An empty array or a one-byte array makes
                // ReadByte throw EndOfStreamException, which the catch below turns into false.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(model.Photo);
                System.IO.BinaryReader br = new System.IO.BinaryReader(ms);
                string fileclass;
                byte buffer;
                byte[] b = new byte[2];

                // Each ReadByte call advances the stream by one byte, so these two calls read
                // bytes 0 and 1 of the photo in order.
                buffer = br.ReadByte();
                b[0] = buffer;
                // Each byte is appended as its decimal text, so bytes 1 and 23 give "123" and two
                // zero bytes give "00".
                fileclass = buffer.ToString();

                buffer = br.ReadByte();
                b[1] = buffer;
                fileclass += buffer.ToString();
                // Closing the BinaryReader also closes the MemoryStream it wraps.
                br.Close();
                // Only a zero first byte produces text that starts with "0", and "0" followed by
                // the second byte equals "00" only when that byte is also zero, so every other
                // pair of bytes passes.
                if (fileclass == "00")
                {
                    return false;
                }
                return true;
            }
            catch
            {
                // Any exception while reading is treated as an invalid picture, so the callers
                // bind DBNull for the photo instead of failing the whole insert or update.
                return false;
            }
        }

        /// <summary>
        /// 部门是否存在
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        public bool ExistsDept(int deptID)
        {
            // Counts USERINFO rows whose DEFAULTDEPTID equals deptID. The answer therefore
            // concerns whether any user has that department as default, not whether a department
            // row exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from USERINFO");
            strSql.Append(" where DEFAULTDEPTID=@p_DEFAULTDEPTID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_DEFAULTDEPTID",OleDbType.Integer)
			};
            parameters[0].Value = deptID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据_人员信息表
        /// </summary>
        public int Add(OBMEVAN.Data.Model.UserInfo model)
        {
            // Inserts one user and returns whatever DbHelperOleDb.ExecuteSql returns for the
            // insert statement.
            StringBuilder strSql = new StringBuilder();
            // The column list, the VALUES placeholders and the parameter array below must stay in
            // the same order, because the provider binds parameters positionally. PASSWORD is
            // bracketed as a quoted identifier here, as in every statement of this class.
            strSql.Append("insert into USERINFO(");
            strSql.Append("Badgenumber,SSN,Name,Gender,TITLE,PAGER,BIRTHDAY,HIREDDAY,street,CITY,STATE,ZIP,");
            strSql.Append("OPHONE,FPHONE,DEFAULTDEPTID,HOLIDAY,MINZU,[PASSWORD],PHOTO,CardNo,status,lastname,");
            strSql.Append("AccGroup,TimeZones,identitycard,Education,morecard_group_id,acc_startdate,acc_enddate,");
            strSql.Append("birthplace,Political,contry,hiretype,email,homeaddress,emptype,privilege)");
            strSql.Append(" values (");
            strSql.Append("@p_Badgenumber,@p_SSN,@p_Name,@p_Gender,@p_TITLE,@p_PAGER,@p_BIRTHDAY,@p_HIREDDAY,@p_street,@p_CITY,@p_STATE,@p_ZIP,");
            strSql.Append("@p_OPHONE,@p_FPHONE,@p_DEFAULTDEPTID,@p_HOLIDAY,@p_MINZU,@p_PASSWORD,@p_PHOTO,@p_CardNo,@p_status,@p_lastname,");
            strSql.Append("@p_AccGroup,@p_TimeZones,@p_identitycard,@p_Education,@p_morecard_group_id,@p_acc_startdate,@p_acc_enddate,");
            strSql.Append("@p_birthplace,@p_Political,@p_contry,@p_hiretype,@p_email,@p_homeaddress,@p_emptype,@p_privilege)");
            // This array holds 37 parameters, indexes 0 to 36, one per column above. The types and
            // sizes are identical to those in the batch Add and both Update methods, so a column
            // change has to be repeated in all four places.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_Badgenumber", OleDbType.VarChar,20),
					new OleDbParameter("@p_SSN", OleDbType.VarChar,20),
					new OleDbParameter("@p_Name", OleDbType.VarChar,40),
					new OleDbParameter("@p_Gender", OleDbType.VarChar,8),
					new OleDbParameter("@p_TITLE", OleDbType.VarChar,20),
					new OleDbParameter("@p_PAGER", OleDbType.VarChar,20),
					new OleDbParameter("@p_BIRTHDAY", OleDbType.Date),
					new OleDbParameter("@p_HIREDDAY", OleDbType.Date),
					new OleDbParameter("@p_street", OleDbType.VarChar,80),
					new OleDbParameter("@p_CITY", OleDbType.VarChar,50),
					new OleDbParameter("@p_STATE", OleDbType.VarChar,50),
					new OleDbParameter("@p_ZIP", OleDbType.VarChar,50),
					new OleDbParameter("@p_OPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_FPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_DEFAULTDEPTID", OleDbType.Integer),
					new OleDbParameter("@p_HOLIDAY", OleDbType.SmallInt),
					new OleDbParameter("@p_MINZU", OleDbType.VarChar,8),
					new OleDbParameter("@p_PASSWORD", OleDbType.VarChar,20),
					new OleDbParameter("@p_PHOTO", OleDbType.Binary),
					new OleDbParameter("@p_CardNo", OleDbType.VarChar,20),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_lastname", OleDbType.VarChar,50),
					new OleDbParameter("@p_AccGroup", OleDbType.Integer,4),
					new OleDbParameter("@p_TimeZones", OleDbType.VarChar,50),
					new OleDbParameter("@p_identitycard", OleDbType.VarChar,50),
					new OleDbParameter("@p_Education", OleDbType.VarChar,50),
					new OleDbParameter("@p_morecard_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acc_startdate", OleDbType.Date),
					new OleDbParameter("@p_acc_enddate", OleDbType.Date),
					new OleDbParameter("@p_birthplace", OleDbType.VarChar,50),
					new OleDbParameter("@p_Political", OleDbType.VarChar,50),
					new OleDbParameter("@p_contry", OleDbType.VarChar,50),
					new OleDbParameter("@p_hiretype", OleDbType.Integer,4),
					new OleDbParameter("@p_email", OleDbType.VarChar,50),
					new OleDbParameter("@p_homeaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_emptype", OleDbType.Integer,4),
					new OleDbParameter("@privilege", OleDbType.Integer,4)
    		};
            parameters[0].Value = model.BadgeNumber;
            // An empty or null SSN is stored as the text "0", whereas the other optional text
            // fields below fall back to the empty string.
            if (model.SSN == null || string.IsNullOrEmpty(model.SSN))
                parameters[1].Value = "0";
            else
                parameters[1].Value = model.SSN;
            // Name, Gender and Title default to "" so those columns receive an empty string rather
            // than NULL when the model leaves them unset.
            if (model.Name == null || string.IsNullOrEmpty(model.Name))
                parameters[2].Value = "";
            else
                parameters[2].Value = model.Name;
            if (model.Gender == null || string.IsNullOrEmpty(model.Gender))
                parameters[3].Value = "";
            else
                parameters[3].Value = model.Gender;
            if (model.Title == null || string.IsNullOrEmpty(model.Title))
                parameters[4].Value = "";
            else
                parameters[4].Value = model.Title;
            // Pager follows the same empty-string default; string.IsNullOrEmpty alone decides
            // which branch runs.
            if (model.Pager == "" || string.IsNullOrEmpty(model.Pager))
                parameters[5].Value = "";
            else
                parameters[5].Value = model.Pager;
            //可为空的DateTime赋值
            parameters[6].Value = model.Birthday;
            //可为空的DateTime赋值
            parameters[7].Value = model.HiredDay;

            // The address and phone fields, from Street through FPhone, all use the same
            // null-or-empty to "" rule as the fields above.
            if (model.Street == null || string.IsNullOrEmpty(model.Street))
                parameters[8].Value = "";
            else
                parameters[8].Value = model.Street;
            if (model.City == null || string.IsNullOrEmpty(model.City))
                parameters[9].Value = "";
            else
                parameters[9].Value = model.City;
            if (model.State == null || string.IsNullOrEmpty(model.State))
                parameters[10].Value = "";
            else
                parameters[10].Value = model.State;
            if (model.Zip == null || string.IsNullOrEmpty(model.Zip))
                parameters[11].Value = "";
            else
                parameters[11].Value = model.Zip;
            if (model.OPhone == null || string.IsNullOrEmpty(model.OPhone))
                parameters[12].Value = "";
            else
                parameters[12].Value = model.OPhone;
            if (model.FPhone == null || string.IsNullOrEmpty(model.FPhone))
                parameters[13].Value = "";
            else
                parameters[13].Value = model.FPhone;
            // The department ID and holiday value are bound exactly as the model holds them.
            // DataConvert reads HOLIDAY back with short.Parse, matching the SmallInt type used
            // here.
            parameters[14].Value = model.DefaultDeptId;
            parameters[15].Value = model.HoliDay;
            if (model.MinZu == null || string.IsNullOrEmpty(model.MinZu))
                parameters[16].Value = "";
            else
                parameters[16].Value = model.MinZu;
            // The password also defaults to "" and is bound as text of size 20, as in both update
            // statements.
            if (model.PassWord == null || string.IsNullOrEmpty(model.PassWord))
                parameters[17].Value = "";
            else
                parameters[17].Value = model.PassWord;
            // A photo is stored only when it is present and accepted by IsPicture. A null or
            // rejected photo becomes DBNull, so the column is left NULL rather than holding the
            // bytes.
            if (model.Photo == null)
            {
                parameters[18].Value = DBNull.Value;
            }
            else
            {
                //检查照片格式是否合法
                if (!IsPicture(model))
                {
                    parameters[18].Value = DBNull.Value;
                }
                else
                {
                    parameters[18].Value = model.Photo;
                }
            }
            // From CardNo onward, values are bound without the empty-string defaults applied
            // above, so they reach the parameters exactly as the model holds them.
            parameters[19].Value = model.CardNo;
            parameters[20].Value = model.Status;
            parameters[21].Value = model.LastName;
            parameters[22].Value = model.AccGroup;
            parameters[23].Value = model.TimeZones;
            parameters[24].Value = model.IdentityCard;
            parameters[25].Value = model.Education;
            parameters[26].Value = model.MorecardGroupId;
            //可为空的DateTime赋值
            parameters[27].Value = model.AccStartDate;
            //可为空的DateTime赋值
            parameters[28].Value = model.AccEndDate;

            parameters[29].Value = model.BirthPlace;
            parameters[30].Value = model.Political;
            parameters[31].Value = model.Contry;
            parameters[32].Value = model.HireType;
            parameters[33].Value = model.Email;
            parameters[34].Value = model.HomeAddress;
            parameters[35].Value = model.EmpType;


            // A model privilege of 14 is stored as 3, and any other value is stored unchanged.
            // DataConvert reverses this on read: a model value of 14 is written as 3 and read back
            // as 14, while 5 stays 5 both ways.
            if (model.Privilege == 14)
            {
                parameters[36].Value = 3;
            }
            else
            {
                parameters[36].Value = model.Privilege;
            }


            // Runs the insert on DbHelperOleDb, the single-statement helper, rather than the
            // DbHelperOleDbEx connection used by the list overload.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量增加数据_人员信息表
        /// </summary>
        public int Add(List<OBMEVAN.Data.Model.UserInfo> list)
        {
            // Inserts each model in list order and returns 1 for any input, including a null or
            // empty list. The per-row results are not collected.
            if (list != null && list.Count > 0)
            {
                // Open must run before the first DbHelperOleDbEx.ExecuteSql and Close after the
                // last, which is why both sit outside the loop. Nothing is opened when the list is
                // null or empty.
                OBMEVAN.Data.DBUtility.DbHelperOleDbEx.Open();
                for (int i = 0; i < list.Count; i++)
                {
                    OBMEVAN.Data.Model.UserInfo model = list[i];
                    // The SQL text and a fresh parameter array are rebuilt for each model. They
                    // use the same column order, sizes and defaulting rules as the single-row Add,
                    // so a change there has to be mirrored here.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into USERINFO(");
                    strSql.Append("Badgenumber,SSN,Name,Gender,TITLE,PAGER,BIRTHDAY,HIREDDAY,street,CITY,STATE,ZIP,OPHONE,FPHONE,DEFAULTDEPTID,HOLIDAY,MINZU,[PASSWORD],PHOTO,CardNo,status,lastname,AccGroup,TimeZones,identitycard,Education,morecard_group_id,acc_startdate,acc_enddate,birthplace,Political,contry,hiretype,email,homeaddress,emptype,privilege)");
                    strSql.Append(" values (");
                    strSql.Append("@p_Badgenumber,@p_SSN,@p_Name,@p_Gender,@p_TITLE,@p_PAGER,@p_BIRTHDAY,@p_HIREDDAY,@p_street,@p_CITY,@p_STATE,@p_ZIP,@p_OPHONE,@p_FPHONE,@p_DEFAULTDEPTID,@p_HOLIDAY,@p_MINZU,@p_PASSWORD,@p_PHOTO,@p_CardNo,@p_status,@p_lastname,@p_AccGroup,@p_TimeZones,@p_identitycard,@p_Education,@p_morecard_group_id,@p_acc_startdate,@p_acc_enddate,@p_birthplace,@p_Political,@p_contry,@p_hiretype,@p_email,@p_homeaddress,@p_emptype,@p_privilege)");
                    OleDbParameter[] parameters = {
					new OleDbParameter("@p_Badgenumber", OleDbType.VarChar,20),
					new OleDbParameter("@p_SSN", OleDbType.VarChar,20),
					new OleDbParameter("@p_Name", OleDbType.VarChar,40),
					new OleDbParameter("@p_Gender", OleDbType.VarChar,8),
					new OleDbParameter("@p_TITLE", OleDbType.VarChar,20),
					new OleDbParameter("@p_PAGER", OleDbType.VarChar,20),
					new OleDbParameter("@p_BIRTHDAY", OleDbType.Date),
					new OleDbParameter("@p_HIREDDAY", OleDbType.Date),
					new OleDbParameter("@p_street", OleDbType.VarChar,80),
					new OleDbParameter("@p_CITY", OleDbType.VarChar,50),
					new OleDbParameter("@p_STATE", OleDbType.VarChar,50),
					new OleDbParameter("@p_ZIP", OleDbType.VarChar,50),
					new OleDbParameter("@p_OPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_FPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_DEFAULTDEPTID", OleDbType.Integer),
					new OleDbParameter("@p_HOLIDAY", OleDbType.SmallInt),
					new OleDbParameter("@p_MINZU", OleDbType.VarChar,8),
					new OleDbParameter("@p_PASSWORD", OleDbType.VarChar,20),
					new OleDbParameter("@p_PHOTO", OleDbType.Binary),
					new OleDbParameter("@p_CardNo", OleDbType.VarChar,20),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_lastname", OleDbType.VarChar,50),
					new OleDbParameter("@p_AccGroup", OleDbType.Integer,4),
					new OleDbParameter("@p_TimeZones", OleDbType.VarChar,50),
					new OleDbParameter("@p_identitycard", OleDbType.VarChar,50),
					new OleDbParameter("@p_Education", OleDbType.VarChar,50),
					new OleDbParameter("@p_morecard_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acc_startdate", OleDbType.Date),
					new OleDbParameter("@p_acc_enddate", OleDbType.Date),
					new OleDbParameter("@p_birthplace", OleDbType.VarChar,50),
					new OleDbParameter("@p_Political", OleDbType.VarChar,50),
					new OleDbParameter("@p_contry", OleDbType.VarChar,50),
					new OleDbParameter("@p_hiretype", OleDbType.Integer,4),
					new OleDbParameter("@p_email", OleDbType.VarChar,50),
					new OleDbParameter("@p_homeaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_emptype", OleDbType.Integer,4),
					new OleDbParameter("@p_privilege", OleDbType.Integer,4)
                                };
                    parameters[0].Value = model.BadgeNumber;

                    // SSN again defaults to "0" and the following text fields to "", exactly as in
                    // the single-row Add.
                    if (model.SSN == null || string.IsNullOrEmpty(model.SSN))
                        parameters[1].Value = "0";
                    else
                        parameters[1].Value = model.SSN;
                    if (model.Name == null || string.IsNullOrEmpty(model.Name))
                        parameters[2].Value = "";
                    else
                        parameters[2].Value = model.Name;
                    if (model.Gender == null || string.IsNullOrEmpty(model.Gender))
                        parameters[3].Value = "";
                    else
                        parameters[3].Value = model.Gender;
                    if (model.Title == null || string.IsNullOrEmpty(model.Title))
                        parameters[4].Value = "";
                    else
                        parameters[4].Value = model.Title;
                    if (model.Pager == "" || string.IsNullOrEmpty(model.Pager))
                        parameters[5].Value = "";
                    else
                        parameters[5].Value = model.Pager;
                    //可为空的DateTime赋值
                    parameters[6].Value = model.Birthday;
                    //可为空的DateTime赋值
                    parameters[7].Value = model.HiredDay;

                    if (model.Street == null || string.IsNullOrEmpty(model.Street))
                        parameters[8].Value = "";
                    else
                        parameters[8].Value = model.Street;
                    if (model.City == null || string.IsNullOrEmpty(model.City))
                        parameters[9].Value = "";
                    else
                        parameters[9].Value = model.City;
                    if (model.State == null || string.IsNullOrEmpty(model.State))
                        parameters[10].Value = "";
                    else
                        parameters[10].Value = model.State;
                    if (model.Zip == null || string.IsNullOrEmpty(model.Zip))
                        parameters[11].Value = "";
                    else
                        parameters[11].Value = model.Zip;
                    if (model.OPhone == null || string.IsNullOrEmpty(model.OPhone))
                        parameters[12].Value = "";
                    else
                        parameters[12].Value = model.OPhone;
                    if (model.FPhone == null || string.IsNullOrEmpty(model.FPhone))
                        parameters[13].Value = "";
                    else
                        parameters[13].Value = model.FPhone;
                    parameters[14].Value = model.DefaultDeptId;
                    parameters[15].Value = model.HoliDay;
                    if (model.MinZu == null || string.IsNullOrEmpty(model.MinZu))
                        parameters[16].Value = "";
                    else
                        parameters[16].Value = model.MinZu;
                    if (model.PassWord == null || string.IsNullOrEmpty(model.PassWord))
                        parameters[17].Value = "";
                    else
                        parameters[17].Value = model.PassWord;
                    // Photos get the same IsPicture check as in the single-row Add; a null or
                    // rejected photo is stored as NULL.
                    if (model.Photo == null)
                    {
                        parameters[18].Value = DBNull.Value;
                    }
                    else
                    {
                        //检查照片格式是否合法
                        if (!IsPicture(model))
                        {
                            parameters[18].Value = DBNull.Value;
                        }
                        else
                        {
                            parameters[18].Value = model.Photo;
                        }
                    }
                    parameters[19].Value = model.CardNo;
                    parameters[20].Value = model.Status;
                    parameters[21].Value = model.LastName;
                    parameters[22].Value = model.AccGroup;
                    parameters[23].Value = model.TimeZones;
                    parameters[24].Value = model.IdentityCard;
                    parameters[25].Value = model.Education;
                    parameters[26].Value = model.MorecardGroupId;
                    //可为空的DateTime赋值
                    parameters[27].Value = model.AccStartDate;
                    //可为空的DateTime赋值
                    parameters[28].Value = model.AccEndDate;

                    parameters[29].Value = model.BirthPlace;
                    parameters[30].Value = model.Political;
                    parameters[31].Value = model.Contry;
                    parameters[32].Value = model.HireType;
                    parameters[33].Value = model.Email;
                    parameters[34].Value = model.HomeAddress;
                    parameters[35].Value = model.EmpType;

                    // Applies the same mapping of privilege 14 to stored value 3 as the single-row
                    // Add.
                    if (model.Privilege == 14)
                    {
                        parameters[36].Value = 3;
                    }
                    else
                    {
                        parameters[36].Value = model.Privilege;
                    }
                    // The row count returned for each insert is discarded, which is why the method
                    // cannot report how many rows were written.
                    OBMEVAN.Data.DBUtility.DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
                }
                // Close runs only after every insert in the list has been issued on the shared
                // helper connection.
                OBMEVAN.Data.DBUtility.DbHelperOleDbEx.Close();
            }

            return 1;
        }

        /// <summary>
        /// 更新一条数据_人员信息表
        /// </summary>
        public void AddMutilGroup(int groupid, string userIDlist)
        {
            // Moves every listed user into group groupid by overwriting morecard_group_id,
            // whatever group those users were in before.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update USERINFO set ");
            // groupid is an int, so concatenating it can only add digits and a leading minus sign
            // to the SQL text.
            strSql.Append(" morecard_group_id=" + groupid);
            // The ID list is filtered by SafeIdList first. For input "4,7" the statement ends in
            // where USERID in(4,7).
            strSql.Append(" where USERID in(" + SafeIdList(userIDlist) + ") ");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据_人员信息表
        /// </summary>
        public void DelMutilGroup(int groupid)
        {
            // Detaches every member of a group by resetting morecard_group_id to 0 on rows that
            // currently hold groupid; for groupid 5, every 5 becomes 0. This is the same update
            // DeleteGroupID(int) issues.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update USERINFO set ");
            strSql.Append(" morecard_group_id=0 ");
            strSql.Append(" where morecard_group_id =" + groupid + " ");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据_人员信息表
        /// </summary>
        public void DelMutilGroup(string userIDlist)
        {
            // Resets morecard_group_id to 0 for the listed users, whichever group each of them was
            // in, with the list filtered by SafeIdList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update USERINFO set ");
            strSql.Append(" morecard_group_id=0 ");
            strSql.Append(" where USERID in(" + SafeIdList(userIDlist) + ") ");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新一条数据_人员信息表
        /// </summary>
        public bool Update(OBMEVAN.Data.Model.UserInfo model)
        {
            // Overwrites every column of the row whose USERID equals model.UserId and reports
            // whether at least one row changed. Columns the model leaves unset are written too,
            // not skipped.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update USERINFO set ");
            strSql.Append("Badgenumber=@p_Badgenumber,");
            strSql.Append("SSN=@p_SSN,");
            strSql.Append("Name=@p_Name,");
            strSql.Append("Gender=@p_Gender,");
            strSql.Append("TITLE=@p_TITLE,");
            strSql.Append("PAGER=@p_PAGER,");
            strSql.Append("BIRTHDAY=@p_BIRTHDAY,");
            strSql.Append("HIREDDAY=@p_HIREDDAY,");
            strSql.Append("street=@p_street,");
            strSql.Append("CITY=@p_CITY,");
            strSql.Append("STATE=@p_STATE,");
            strSql.Append("ZIP=@p_ZIP,");
            strSql.Append("OPHONE=@p_OPHONE,");
            strSql.Append("FPHONE=@p_FPHONE,");
            strSql.Append("DEFAULTDEPTID=@p_DEFAULTDEPTID,");
            strSql.Append("HOLIDAY=@p_HOLIDAY,");
            strSql.Append("MINZU=@p_MINZU,");
            strSql.Append("[PASSWORD]=@p_PASSWORD,");
            strSql.Append("PHOTO=@p_PHOTO,");
            strSql.Append("CardNo=@p_CardNo,");
            strSql.Append("status=@p_status,");
            strSql.Append("lastname=@p_lastname,");
            strSql.Append("AccGroup=@p_AccGroup,");
            strSql.Append("TimeZones=@p_TimeZones,");
            strSql.Append("identitycard=@p_identitycard,");
            strSql.Append("Education=@p_Education,");
            strSql.Append("morecard_group_id=@p_morecard_group_id,");
            strSql.Append("acc_startdate=@p_acc_startdate,");
            strSql.Append("acc_enddate=@p_acc_enddate,");
            strSql.Append("birthplace=@p_birthplace,");
            strSql.Append("Political=@p_Political,");
            strSql.Append("contry=@p_contry,");
            strSql.Append("hiretype=@p_hiretype,");
            strSql.Append("email=@p_email,");
            strSql.Append("homeaddress=@p_homeaddress,");
            strSql.Append("emptype=@p_emptype,");
            strSql.Append("privilege=@p_privilege");
            // The WHERE placeholder comes last in the text, so its parameter must stay last in the
            // array, at index 37.
            strSql.Append(" where USERID=@p_USERID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_Badgenumber", OleDbType.VarChar,20),
					new OleDbParameter("@p_SSN", OleDbType.VarChar,20),
					new OleDbParameter("@p_Name", OleDbType.VarChar,40),
					new OleDbParameter("@p_Gender", OleDbType.VarChar,8),
					new OleDbParameter("@p_TITLE", OleDbType.VarChar,20),
					new OleDbParameter("@p_PAGER", OleDbType.VarChar,20),
					new OleDbParameter("@p_BIRTHDAY", OleDbType.Date),
					new OleDbParameter("@p_HIREDDAY", OleDbType.Date),
					new OleDbParameter("@p_street", OleDbType.VarChar,80),
					new OleDbParameter("@p_CITY", OleDbType.VarChar,50),
					new OleDbParameter("@p_STATE", OleDbType.VarChar,50),
					new OleDbParameter("@p_ZIP", OleDbType.VarChar,50),
					new OleDbParameter("@p_OPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_FPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_DEFAULTDEPTID", OleDbType.Integer),
					new OleDbParameter("@p_HOLIDAY", OleDbType.SmallInt),
					new OleDbParameter("@p_MINZU", OleDbType.VarChar,8),
					new OleDbParameter("@p_PASSWORD", OleDbType.VarChar,20),
					new OleDbParameter("@p_PHOTO", OleDbType.Binary),
					new OleDbParameter("@p_CardNo", OleDbType.VarChar,20),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_lastname", OleDbType.VarChar,50),
					new OleDbParameter("@p_AccGroup", OleDbType.Integer,4),
					new OleDbParameter("@p_TimeZones", OleDbType.VarChar,50),
					new OleDbParameter("@p_identitycard", OleDbType.VarChar,50),
					new OleDbParameter("@p_Education", OleDbType.VarChar,50),
					new OleDbParameter("@p_morecard_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acc_startdate", OleDbType.Date),
					new OleDbParameter("@p_acc_enddate", OleDbType.Date),
					new OleDbParameter("@p_birthplace", OleDbType.VarChar,50),
					new OleDbParameter("@p_Political", OleDbType.VarChar,50),
					new OleDbParameter("@p_contry", OleDbType.VarChar,50),
					new OleDbParameter("@p_hiretype", OleDbType.Integer,4),
					new OleDbParameter("@p_email", OleDbType.VarChar,50),
					new OleDbParameter("@p_homeaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_emptype", OleDbType.Integer,4),
					new OleDbParameter("@p_privilege", OleDbType.Integer,4),
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)};
            // Unlike Add, the text fields are bound as the model holds them, with no empty-string
            // or "0" defaults, so a null property here does not become "".
            parameters[0].Value = model.BadgeNumber;
            parameters[1].Value = model.SSN;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.Gender;
            parameters[4].Value = model.Title;
            parameters[5].Value = model.Pager;
            //可为空的DateTime赋值
            parameters[6].Value = model.Birthday;
            //可为空的DateTime赋值
            parameters[7].Value = model.HiredDay;

            parameters[8].Value = model.Street;
            parameters[9].Value = model.City;
            parameters[10].Value = model.State;
            parameters[11].Value = model.Zip;
            parameters[12].Value = model.OPhone;
            parameters[13].Value = model.FPhone;
            parameters[14].Value = model.DefaultDeptId;
            parameters[15].Value = model.HoliDay;
            parameters[16].Value = model.MinZu;
            parameters[17].Value = model.PassWord;
            // The photo gets the same IsPicture check as in Add. An invalid or null photo
            // therefore replaces the stored photo with NULL instead of keeping the old one.
            if (model.Photo == null)
            {
                parameters[18].Value = DBNull.Value;
            }
            else
            {
                //检查照片格式是否合法
                if (!IsPicture(model))
                {
                    parameters[18].Value = DBNull.Value;
                }
                else
                {
                    parameters[18].Value = model.Photo;
                }
            }
            parameters[19].Value = model.CardNo;
            parameters[20].Value = model.Status;
            parameters[21].Value = model.LastName;
            parameters[22].Value = model.AccGroup;
            parameters[23].Value = model.TimeZones;
            parameters[24].Value = model.IdentityCard;
            parameters[25].Value = model.Education;
            parameters[26].Value = model.MorecardGroupId;
            //可为空的DateTime赋值
            parameters[27].Value = model.AccStartDate;
            //可为空的DateTime赋值
            parameters[28].Value = model.AccEndDate;

            parameters[29].Value = model.BirthPlace;
            parameters[30].Value = model.Political;
            parameters[31].Value = model.Contry;
            parameters[32].Value = model.HireType;
            parameters[33].Value = model.Email;
            parameters[34].Value = model.HomeAddress;
            parameters[35].Value = model.EmpType;


            // Uses the same privilege mapping as Add: 14 is stored as 3 and every other value is
            // kept.
            if (model.Privilege == 14)
            {
                parameters[36].Value = 3;
            }
            else
            {
                parameters[36].Value = model.Privilege;
            }

            // model.UserId selects the row. A UserId that matches no row means nothing is updated,
            // and the method returns false.
            parameters[37].Value = model.UserId;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True when the helper reports at least one affected row for this statement.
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
        /// 批量更新数据_人员信息表
        /// </summary>
        public bool Update(List<OBMEVAN.Data.Model.UserInfo> list)
        {
            // Running total of the rows affected across the whole list; it decides the return
            // value.
            int count = 0;
            if (list != null && list.Count > 0)
            {
                // Open and Close bracket the loop exactly as in the list overload of Add; an empty
                // or null list opens nothing.
                OBMEVAN.Data.DBUtility.DbHelperOleDbEx.Open();
                for (int i = 0; i < list.Count; i++)
                {
                    OBMEVAN.Data.Model.UserInfo model = list[i];
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("update USERINFO set ");
                    strSql.Append("Badgenumber=@p_Badgenumber,");
                    strSql.Append("SSN=@p_SSN,");
                    strSql.Append("Name=@p_Name,");
                    strSql.Append("Gender=@p_Gender,");
                    strSql.Append("TITLE=@p_TITLE,");
                    strSql.Append("PAGER=@p_PAGER,");
                    strSql.Append("BIRTHDAY=@p_BIRTHDAY,");
                    strSql.Append("HIREDDAY=@p_HIREDDAY,");
                    strSql.Append("street=@p_street,");
                    strSql.Append("CITY=@p_CITY,");
                    strSql.Append("STATE=@p_STATE,");
                    strSql.Append("ZIP=@p_ZIP,");
                    strSql.Append("OPHONE=@p_OPHONE,");
                    strSql.Append("FPHONE=@p_FPHONE,");
                    strSql.Append("DEFAULTDEPTID=@p_DEFAULTDEPTID,");
                    strSql.Append("HOLIDAY=@p_HOLIDAY,");
                    strSql.Append("MINZU=@p_MINZU,");
                    strSql.Append("[PASSWORD]=@p_PASSWORD,");
                    strSql.Append("PHOTO=@p_PHOTO,");
                    strSql.Append("CardNo=@p_CardNo,");
                    strSql.Append("status=@p_status,");
                    strSql.Append("lastname=@p_lastname,");
                    strSql.Append("AccGroup=@p_AccGroup,");
                    strSql.Append("TimeZones=@p_TimeZones,");
                    strSql.Append("identitycard=@p_identitycard,");
                    strSql.Append("Education=@p_Education,");
                    strSql.Append("morecard_group_id=@p_morecard_group_id,");
                    strSql.Append("acc_startdate=@p_acc_startdate,");
                    strSql.Append("acc_enddate=@p_acc_enddate,");
                    strSql.Append("birthplace=@p_birthplace,");
                    strSql.Append("Political=@p_Political,");
                    strSql.Append("contry=@p_contry,");
                    strSql.Append("hiretype=@p_hiretype,");
                    strSql.Append("email=@p_email,");
                    strSql.Append("homeaddress=@p_homeaddress,");
                    strSql.Append("emptype=@p_emptype,");
                    strSql.Append("privilege=@p_privilege");
                    strSql.Append(" where USERID=@p_USERID");
                    OleDbParameter[] parameters = {
					new OleDbParameter("@p_Badgenumber", OleDbType.VarChar,20),
					new OleDbParameter("@p_SSN", OleDbType.VarChar,20),
					new OleDbParameter("@p_Name", OleDbType.VarChar,40),
					new OleDbParameter("@p_Gender", OleDbType.VarChar,8),
					new OleDbParameter("@p_TITLE", OleDbType.VarChar,20),
					new OleDbParameter("@p_PAGER", OleDbType.VarChar,20),
					new OleDbParameter("@p_BIRTHDAY", OleDbType.Date),
					new OleDbParameter("@p_HIREDDAY", OleDbType.Date),
					new OleDbParameter("@p_street", OleDbType.VarChar,80),
					new OleDbParameter("@p_CITY", OleDbType.VarChar,50),
					new OleDbParameter("@p_STATE", OleDbType.VarChar,50),
					new OleDbParameter("@p_ZIP", OleDbType.VarChar,50),
					new OleDbParameter("@p_OPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_FPHONE", OleDbType.VarChar,20),
					new OleDbParameter("@p_DEFAULTDEPTID", OleDbType.Integer),
					new OleDbParameter("@p_HOLIDAY", OleDbType.SmallInt),
					new OleDbParameter("@p_MINZU", OleDbType.VarChar,8),
					new OleDbParameter("@p_PASSWORD", OleDbType.VarChar,20),
					new OleDbParameter("@p_PHOTO", OleDbType.Binary),
					new OleDbParameter("@p_CardNo", OleDbType.VarChar,20),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_lastname", OleDbType.VarChar,50),
					new OleDbParameter("@p_AccGroup", OleDbType.Integer,4),
					new OleDbParameter("@p_TimeZones", OleDbType.VarChar,50),
					new OleDbParameter("@p_identitycard", OleDbType.VarChar,50),
					new OleDbParameter("@p_Education", OleDbType.VarChar,50),
					new OleDbParameter("@p_morecard_group_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acc_startdate", OleDbType.Date),
					new OleDbParameter("@p_acc_enddate", OleDbType.Date),
					new OleDbParameter("@p_birthplace", OleDbType.VarChar,50),
					new OleDbParameter("@p_Political", OleDbType.VarChar,50),
					new OleDbParameter("@p_contry", OleDbType.VarChar,50),
					new OleDbParameter("@p_hiretype", OleDbType.Integer,4),
					new OleDbParameter("@p_email", OleDbType.VarChar,50),
					new OleDbParameter("@p_homeaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_emptype", OleDbType.Integer,4),
					new OleDbParameter("@p_privilege", OleDbType.Integer,4),
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)};
                    // The text fields are bound without defaults, matching the single-row Update
                    // rather than Add.
                    parameters[0].Value = model.BadgeNumber;
                    parameters[1].Value = model.SSN;
                    parameters[2].Value = model.Name;
                    parameters[3].Value = model.Gender;
                    parameters[4].Value = model.Title;
                    parameters[5].Value = model.Pager;
                    //可为空的DateTime赋值
                    parameters[6].Value = model.Birthday;
                    //可为空的DateTime赋值
                    parameters[7].Value = model.HiredDay;

                    parameters[8].Value = model.Street;
                    parameters[9].Value = model.City;
                    parameters[10].Value = model.State;
                    parameters[11].Value = model.Zip;
                    parameters[12].Value = model.OPhone;
                    parameters[13].Value = model.FPhone;
                    parameters[14].Value = model.DefaultDeptId;
                    parameters[15].Value = model.HoliDay;
                    parameters[16].Value = model.MinZu;
                    parameters[17].Value = model.PassWord;
                    // Here the photo is bound as the model holds it, without the IsPicture check
                    // the single-row Update applies.
                    parameters[18].Value = model.Photo;
                    parameters[19].Value = model.CardNo;
                    parameters[20].Value = model.Status;
                    parameters[21].Value = model.LastName;
                    parameters[22].Value = model.AccGroup;
                    parameters[23].Value = model.TimeZones;
                    parameters[24].Value = model.IdentityCard;
                    parameters[25].Value = model.Education;
                    parameters[26].Value = model.MorecardGroupId;
                    //可为空的DateTime赋值
                    parameters[27].Value = model.AccStartDate;
                    //可为空的DateTime赋值
                    parameters[28].Value = model.AccEndDate;

                    parameters[29].Value = model.BirthPlace;
                    parameters[30].Value = model.Political;
                    parameters[31].Value = model.Contry;
                    parameters[32].Value = model.HireType;
                    parameters[33].Value = model.Email;
                    parameters[34].Value = model.HomeAddress;
                    parameters[35].Value = model.EmpType;


                    // Stores privilege 14 as 3, as every other write in this class does.
                    if (model.Privilege == 14)
                    {
                        parameters[36].Value = 3;
                    }
                    else
                    {
                        parameters[36].Value = model.Privilege;
                    }
                    parameters[37].Value = model.UserId;
                    int rows = DbHelperOleDbEx.ExecuteSql(strSql.ToString(), parameters);
                    // count sums the affected rows, so the result is true if any model matched.
                    // For three models of which only one exists, count is 1 and the method still
                    // returns true.
                    count += rows;
                }
                OBMEVAN.Data.DBUtility.DbHelperOleDbEx.Close();
            }

            // A null or empty list leaves count at 0, so the method returns false.
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 更新一条数据_人员信息表
        /// </summary>
        public void DeleteGroupID(int groupId)
        {
            StringBuilder strSql = new StringBuilder();
            // Detaches all users from group groupId by resetting morecard_group_id to 0; this is
            // the same statement as DelMutilGroup(int).
            strSql.Append("update USERINFO set morecard_group_id=0 where  morecard_group_id=" + groupId);
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据_人员信息表
        /// </summary>
        public void DeleteGroupID()
        {
            StringBuilder strSql = new StringBuilder();
            // With no WHERE clause, this resets morecard_group_id to 0 on every USERINFO row,
            // removing all users from all groups.
            strSql.Append("update USERINFO set morecard_group_id=0 ");
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据_人员信息表
        /// </summary>
        public bool Delete(int USERID)
        {

            // Deletes the user row first and clears related rows only if that delete affected
            // something. An unknown USERID therefore returns false and leaves the other tables
            // untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from USERINFO ");
            strSql.Append(" where USERID=@p_USERID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_USERID", OleDbType.Integer,4)			};
            parameters[0].Value = USERID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                // Related rows are removed from five tables keyed on the user ID. USERID is an
                // int, so concatenation adds only digits and a minus sign. Each delete runs as its
                // own ExecuteSql call, one after another.
                OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from personnel_issuecard where UserID_id=" + USERID + " ");
                OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from acc_firstopen_emp where employee_id =" + USERID + "");
                OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from acc_levelset_emp where employee_id=" + USERID + "");
                OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from TEMPLATE where USERID=" + USERID + "");
                OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from FingerVein where USERID=" + USERID + "");
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除一批数据_人员信息表
        /// </summary>
        /// <param name="USERIDlist"></param>
        /// <returns></returns>
        public bool DeleteList(string USERIDlist)
        {
            // Filters the list once and reuses the filtered text for the main delete and all five
            // related deletes, so every statement targets the same IDs.
            USERIDlist = SafeIdList(USERIDlist);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from USERINFO ");
            strSql.Append(" where USERID in (" + USERIDlist + ")  ");
            // Only this count decides the return value. The related deletes below run even when it
            // is 0, unlike in Delete.
            int rows = OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql(strSql.ToString());
            OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from acc_levelset_emp where employee_id in (" + USERIDlist + ") ");
            OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from TEMPLATE where USERID in (" + USERIDlist + ") ");
            OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from personnel_issuecard where UserID_id in (" + USERIDlist + ") ");
            OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from acc_firstopen_emp where employee_id in (" + USERIDlist + ") ");
            // The five related tables are the same ones Delete clears, taken in a different order
            // here, each matched with IN over the filtered list.
            OBMEVAN.Data.DBUtility.DbHelperOleDb.ExecuteSql("delete from FingerVein where UserID in (" + USERIDlist + ") ");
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
        /// 转换对像
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public OBMEVAN.Data.Model.UserInfo DataConvert(DataRow dr)
        {
            // Builds a UserInfo from a row. A DBNull cell converts to "" through ToString and is
            // skipped, leaving the model's default for that property.
            OBMEVAN.Data.Model.UserInfo model = new OBMEVAN.Data.Model.UserInfo();
            // Every column read below, apart from DEPTNAME, must exist in the row's table, because
            // indexing a missing column throws. Only DEPTNAME is guarded.
            if (dr["USERID"] != null && dr["USERID"].ToString() != "")
            {
                // Numbers are read through their text form; a USERID cell of 42 becomes "42" and
                // then 42.
                model.UserId = int.Parse(dr["USERID"].ToString());
            }
            if (dr["Badgenumber"] != null && dr["Badgenumber"].ToString() != "")
            {
                model.BadgeNumber = dr["Badgenumber"].ToString();
            }
            if (dr["SSN"] != null && dr["SSN"].ToString() != "")
            {
                model.SSN = dr["SSN"].ToString();
            }
            if (dr["Name"] != null && dr["Name"].ToString() != "")
            {
                model.Name = dr["Name"].ToString();
            }
            if (dr["Gender"] != null && dr["Gender"].ToString() != "")
            {
                model.Gender = dr["Gender"].ToString();
            }
            if (dr["TITLE"] != null && dr["TITLE"].ToString() != "")
            {
                model.Title = dr["TITLE"].ToString();
            }
            if (dr["PAGER"] != null && dr["PAGER"].ToString() != "")
            {
                model.Pager = dr["PAGER"].ToString();
            }
            if (dr["BIRTHDAY"] != null && dr["BIRTHDAY"].ToString() != "")
            {
                // Dates are parsed from their ToString text, so the round trip relies on
                // DateTime.Parse reading back, under the current culture, the format that ToString
                // produced.
                model.Birthday = DateTime.Parse(dr["BIRTHDAY"].ToString());
            }
            if (dr["HIREDDAY"] != null && dr["HIREDDAY"].ToString() != "")
            {
                model.HiredDay = DateTime.Parse(dr["HIREDDAY"].ToString());
            }
            if (dr["street"] != null && dr["street"].ToString() != "")
            {
                model.Street = dr["street"].ToString();
            }
            if (dr["CITY"] != null && dr["CITY"].ToString() != "")
            {
                model.City = dr["CITY"].ToString();
            }
            if (dr["STATE"] != null && dr["STATE"].ToString() != "")
            {
                model.State = dr["STATE"].ToString();
            }
            if (dr["ZIP"] != null && dr["ZIP"].ToString() != "")
            {
                model.Zip = dr["ZIP"].ToString();
            }
            if (dr["OPHONE"] != null && dr["OPHONE"].ToString() != "")
            {
                model.OPhone = dr["OPHONE"].ToString();
            }
            if (dr["FPHONE"] != null && dr["FPHONE"].ToString() != "")
            {
                model.FPhone = dr["FPHONE"].ToString();
            }
            if (dr["DEFAULTDEPTID"] != null && dr["DEFAULTDEPTID"].ToString() != "")
            {
                model.DefaultDeptId = int.Parse(dr["DEFAULTDEPTID"].ToString());
            }
            if (dr["HOLIDAY"] != null && dr["HOLIDAY"].ToString() != "")
            {
                // HOLIDAY is parsed as short, matching the SmallInt parameter used when writing
                // it.
                model.HoliDay = short.Parse(dr["HOLIDAY"].ToString());
            }
            if (dr["MINZU"] != null && dr["MINZU"].ToString() != "")
            {
                model.MinZu = dr["MINZU"].ToString();
            }
            if (dr["PASSWORD"] != null && dr["PASSWORD"].ToString() != "")
            {
                model.PassWord = dr["PASSWORD"].ToString();
            }
            if (dr["PHOTO"] != null && dr["PHOTO"].ToString() != "")
            {
                // The photo cell is cast straight to byte[], so PHOTO must hold binary data
                // whenever it is not NULL.
                model.Photo = (byte[])dr["PHOTO"];
            }
            if (dr["CardNo"] != null && dr["CardNo"].ToString() != "")
            {
                model.CardNo = dr["CardNo"].ToString();
            }
            if (dr["status"] != null && dr["status"].ToString() != "")
            {
                model.Status = int.Parse(dr["status"].ToString());
            }
            if (dr["lastname"] != null && dr["lastname"].ToString() != "")
            {
                model.LastName = dr["lastname"].ToString();
            }
            if (dr["AccGroup"] != null && dr["AccGroup"].ToString() != "")
            {
                model.AccGroup = int.Parse(dr["AccGroup"].ToString());
            }
            if (dr["TimeZones"] != null && dr["TimeZones"].ToString() != "")
            {
                model.TimeZones = dr["TimeZones"].ToString();
            }
            if (dr["identitycard"] != null && dr["identitycard"].ToString() != "")
            {
                model.IdentityCard = dr["identitycard"].ToString();
            }
            if (dr["Education"] != null && dr["Education"].ToString() != "")
            {
                model.Education = dr["Education"].ToString();
            }
            if (dr["morecard_group_id"] != null && dr["morecard_group_id"].ToString() != "")
            {
                model.MorecardGroupId = int.Parse(dr["morecard_group_id"].ToString());
            }
            if (dr["acc_startdate"] != null && dr["acc_startdate"].ToString() != "")
            {
                model.AccStartDate = DateTime.Parse(dr["acc_startdate"].ToString());
            }
            if (dr["acc_enddate"] != null && dr["acc_enddate"].ToString() != "")
            {
                model.AccEndDate = DateTime.Parse(dr["acc_enddate"].ToString());
            }
            if (dr["birthplace"] != null && dr["birthplace"].ToString() != "")
            {
                model.BirthPlace = dr["birthplace"].ToString();
            }
            if (dr["Political"] != null && dr["Political"].ToString() != "")
            {
                model.Political = dr["Political"].ToString();
            }
            if (dr["contry"] != null && dr["contry"].ToString() != "")
            {
                model.Contry = dr["contry"].ToString();
            }
            if (dr["hiretype"] != null && dr["hiretype"].ToString() != "")
            {
                model.HireType = int.Parse(dr["hiretype"].ToString());
            }
            if (dr["email"] != null && dr["email"].ToString() != "")
            {
                model.Email = dr["email"].ToString();
            }
            if (dr["homeaddress"] != null && dr["homeaddress"].ToString() != "")
            {
                model.HomeAddress = dr["homeaddress"].ToString();
            }
            if (dr["emptype"] != null && dr["emptype"].ToString() != "")
            {
                model.EmpType = int.Parse(dr["emptype"].ToString());
            }

            // Reverses the write mapping: a stored 3 becomes 14, values below 3 become 0, and
            // values above 3 are kept; so 3 reads as 14, 2 as 0 and 5 as 5. A model privilege of 2
            // is therefore written as 2 but read back as 0.
            if (dr["privilege"] != null && dr["privilege"].ToString() != "")
            {
                if (int.Parse(dr["privilege"].ToString()) == 3)
                {
                    model.Privilege = 14;
                }
                else
                {
                    if (int.Parse(dr["privilege"].ToString()) < 3)
                    {
                        model.Privilege = 0;
                    }
                    else
                    {
                        model.Privilege = int.Parse(dr["privilege"].ToString());
                    }
                }
            }


            // DEPTNAME is present in rows from GetList's departments join. For a row without that
            // column the indexer throws, and the empty catch leaves DeptName unset.
            try
            {
                if (dr["DEPTNAME"] != null && dr["DEPTNAME"].ToString() != "")
                {
                    model.DeptName = dr["DEPTNAME"].ToString();
                }
            }
            catch
            {
            }
            return model;
        }

        /// <summary>
        /// 得到一个对象实体_人员信息表
        /// </summary>
        public OBMEVAN.Data.Model.UserInfo GetModel(int USERID)
        {

            // Selects the full USERINFO row for USERID. The int is concatenated directly, so the
            // text can hold only digits and a minus sign.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" * ");
            strSql.Append(" from USERINFO ");
            strSql.Append(" where USERID=" + USERID);

            DataSet ds = OBMEVAN.Data.DBUtility.DbHelperOleDb.Query(strSql.ToString());
            // Returns null when the query yields no dataset, no table or no row. Otherwise only
            // the first row is converted.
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
        /// 获得数据列表_人员信息表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns users with their department name and code, plus per-user counts of template
            // rows (ACOUNT) and FingerVein rows (ACOUNTFV).
            StringBuilder strSql = new StringBuilder();
            // The inner select AA takes every USERINFO column plus DEPTNAME and code from
            // departments. The left join keeps users whose default department has no match, with
            // those two columns empty.
            strSql.Append(" SELECT B.ACOUNT,C.ACOUNTFV, AA.* FROM ((select USERINFO.*,departments.DEPTNAME,departments.code ");
            strSql.Append(" FROM USERINFO left join departments on departments.DEPTID=USERINFO.defaultdeptid ");
            // strWhere must not be null; a blank value adds no filter. Any other text is appended
            // unchanged as SQL after WHERE inside AA, so it can refer to USERINFO and departments
            // columns but not to ACOUNT or ACOUNTFV.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Template rows are counted per USERID and left-joined. A user with no template rows
            // is kept, with a NULL ACOUNT rather than 0.
            strSql.Append(" ) AS  AA  LEFT join (SELECT USERID,COUNT(*) AS ACOUNT FROM template GROUP BY USERID ) AS b on b.USERID = AA.USERID) ");
            // FingerVein rows are counted the same way into ACOUNTFV, so a user with none gets
            // NULL there as well.
            strSql.Append("LEFT join (SELECT USERID,COUNT(*) AS ACOUNTFV FROM FingerVein GROUP BY USERID) AS c on c.USERID = AA.USERID");
            return OBMEVAN.Data.DBUtility.DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 清空人员信息表
        /// </summary>
        public void InitTable()
        {

            // Deletes every USERINFO row. Unlike Delete and DeleteList, this leaves the related
            // tables as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from USERINFO");
            DbHelperOleDb.ExecuteSql(strSql.ToString());

        }

        #endregion  BasicMethod
    }
}
