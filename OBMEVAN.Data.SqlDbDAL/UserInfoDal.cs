/*
 * Reads and writes rows of the USERINFO table on SQL Server and converts them to and from UserInfo
 * models. Single-row calls go through DbHelperSQL. The list versions of Add and Update wrap their
 * work in DbHelperSqlDbEx.Open and Close. Privilege is translated both ways: 14 is stored as 3,
 * and a stored 3 is read back as 14. A photo is stored only when IsPicture accepts it, and
 * deleting users also clears their rows in several dependent tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.Model;


namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// Implements IUserInfo for SQL Server. The class keeps no fields of its own, so the only state
    /// shared between calls is whatever DbHelperSqlDbEx holds between its Open and Close calls in
    /// the two batch methods.
    /// </summary>
    public class UserInfoDal : IUserInfo
    {
        public UserInfoDal() { }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Delegates to DbHelperSQL.GetMaxID with the key column and table name. What it
            // returns for an empty table is decided by that helper, not here.
            return DbHelperSQL.GetMaxID("USERID", "USERINFO");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int USERID)
        {
            // Counts rows with this USERID. The id is bound as a 4-byte Int parameter, and
            // DbHelperSQL.Exists turns the count query into the boolean result.
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select count(1) from USERINFO");
            strSql1.Append(" where USERID=@p_USERID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_USERID", SqlDbType.Int,4)
			};
            parameters[0].Value = USERID;
            return DbHelperSQL.Exists(strSql1.ToString(), parameters);
        }

        public bool ExistsBadgenumber(string number) // 根据人员编号
        {
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select count(1) from USERINFO");
            strSql1.Append(" where Badgenumber=@p_USERID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_USERID", SqlDbType.VarChar,20)
			};
            parameters[0].Value = number;
            return DbHelperSQL.Exists(strSql1.ToString(), parameters);
        }

        /// <summary>
        /// Same count pattern as Exists, on the identitycard column, with the number bound as
        /// VarChar of length 50.
        /// </summary>
        public bool ExistsIdentitycard(string IDnumber) // 根据身份证号,
        {
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select count(1) from USERINFO");
            strSql1.Append(" where identitycard=@p_identitycard");
            SqlParameter[] parameters = {
					new SqlParameter("@p_identitycard", SqlDbType.VarChar,50)
			};
            parameters[0].Value = IDnumber;
            return DbHelperSQL.Exists(strSql1.ToString(), parameters);
        }

        /// <summary>
        /// The VarChar parameter is created without a size, so ADO.NET takes the size from the
        /// string assigned as its value.
        /// </summary>
        public bool ExistsCardNo(string cardno) // 根据卡号
        {
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select count(1) from USERINFO");
            strSql1.Append(" where CardNo=@p_CardNo");
            SqlParameter[] parameters = {
					new SqlParameter("@p_CardNo", SqlDbType.VarChar)
			};
            parameters[0].Value = cardno;
            return DbHelperSQL.Exists(strSql1.ToString(), parameters);
        }

        /// <summary>
        /// Unlike the Exists checks, the badge number is pasted into the SQL text inside single
        /// quotes after SqlText doubles any quote in it, so a number such as A'1 is sent as 'A''1'.
        /// The scalar from GetSingle is turned into an int below.
        /// </summary>
        public int GetUserID(string number) // 根据人员编号 获取人员ID
        {
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select USERID");
            strSql1.Append(" FROM USERINFO ");
            strSql1.Append(" where Badgenumber='" + SqlText(number) + "'");

           object obj= DbHelperSQL.GetSingle(strSql1.ToString());

           // Both a null reference and DBNull mean there is no usable USERID, and both are
           // reported as -1. Callers must treat -1 as "not found" rather than as an id.
           if (Object.Equals(obj, null) || Object.Equals(obj, DBNull.Value))
           {
               return -1;
           }
           else
           {
               // The value is converted through its string form, so any numeric type the helper
               // returns parses as long as it fits in an int.
               return int.Parse(obj.ToString());
           }
        }

        /// <summary>
        /// Counts users whose DEFAULTDEPTID is this department, which lets a caller tell whether a
        /// department still has members.
        /// </summary>
        public bool ExistsDept(int deptID)
        {
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select count(1) from USERINFO");
            strSql1.Append(" where DEFAULTDEPTID=@p_DEFAULTDEPTID");
            SqlParameter[] parameters = {
					new SqlParameter("@p_DEFAULTDEPTID", SqlDbType.Int)
			};
            parameters[0].Value = deptID;
            return DbHelperSQL.Exists(strSql1.ToString(), parameters);
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal. Null becomes an empty string and
        /// every single quote is doubled, so a'b becomes a''b. The caller still writes the
        /// surrounding quotes itself.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Normalizes a comma-separated id list for an IN clause. Each piece is trimmed, empty
        /// pieces are skipped, and the rest are parsed as int and written back, so " 3, 7,,12 "
        /// becomes "3,7,12". A null or empty list gives an empty string, which callers still place
        /// between the parentheses. A non-numeric or out-of-range piece throws FormatException or
        /// OverflowException before any SQL is sent.
        /// </summary>
        private static string IdList(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in (ids ?? "").Split(','))
            {
                string item = part.Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                // Parsing and re-printing means only plain integers reach the SQL text; "05" comes
                // back as "5".
                result.Add(int.Parse(item).ToString());
            }
            return string.Join(",", result);
        }

        /// <summary>
        /// Decides whether a photo is worth storing by looking only at its first two bytes. The
        /// decimal strings of both bytes are joined. A nonzero byte never prints with a leading
        /// zero, so "00" arises only when both bytes are zero. An array shorter than two bytes
        /// makes ReadByte throw, and a null Photo makes the MemoryStream constructor throw; both
        /// land in the catch and count as not a picture.
        /// </summary>
        private bool IsPicture(UserInfo model)
        {
            try
            {
                System.IO.MemoryStream stream = new System.IO.MemoryStream(model.Photo);
                System.IO.BinaryReader br = new System.IO.BinaryReader(stream);

                string str_bj = "";
                byte data = br.ReadByte();
                Byte[] shangbiao = new Byte[2];
                shangbiao[0] = data;
                str_bj += data.ToString();
                data = br.ReadByte();

                shangbiao[1] = data;

                str_bj += data.ToString();

                br.Close();

                // Bytes 0 and 0 give "00" and the photo is rejected. Bytes 0 and 7 give "07", and
                // bytes 12 and 34 give "1234"; both are accepted.
                if (str_bj == "00")
                {
                    return false;
                }

                return true;
            }
            catch
            {
                // Any failure while reading counts as "not a picture", so callers store DBNull or
                // clear the photo instead of failing the insert or update.
                return false;
            }
        }
        
        
        /// <summary>
        /// 批量增加数据
        /// </summary>
        public int Add(List<UserInfo> list)
        {
            // A null or empty list sends nothing and still falls through to return 1, the same
            // value as a successful run.
            if (list != null && list.Count > 0)
            {
                // Opens the connection used by every DbHelperSqlDbEx.ExecuteSql call below; the
                // matching Close runs after the final batch.
                DbHelperSqlDbEx.Open();
                StringBuilder strSql = new StringBuilder();
                // Photos are the only values bound as parameters in this method. This list
                // collects one per row so they can be passed together with the batch's SQL text.
                List<SqlParameter> photos = new List<SqlParameter>();
                for (int i = 0; i < list.Count;i++ )
                {
                    UserInfo model=list[i];
                
                    // Each row appends its own INSERT ending in a semicolon, so one ExecuteSql
                    // call carries many statements. The column list leaves out BIRTHDAY, HIREDDAY,
                    // acc_startdate and acc_enddate, which the single-row Add does send. Those
                    // columns get whatever the table supplies for omitted columns.
                    strSql.Append("insert into USERINFO(");
                    strSql.Append("Badgenumber,SSN,Name,Gender,TITLE,PAGER,PHOTO,street,CITY,STATE,ZIP,OPHONE,FPHONE,DEFAULTDEPTID,HOLIDAY,MINZU,[PASSWORD],CardNo,status,lastname,AccGroup,TimeZones,identitycard,Education,morecard_group_id,birthplace,Political,contry,hiretype,email,homeaddress,emptype,privilege)");
                    strSql.Append(" values (");
                    // These defaults are written into the caller's model objects, not just into
                    // the SQL. An empty SSN becomes "0" and the other null or empty strings become
                    // "", and the caller sees the changed values afterwards.
                    if (null == model.SSN || string.IsNullOrEmpty(model.SSN))
                    {
                        model.SSN = "0";
                    }
                    if (null == model.Name || string.IsNullOrEmpty(model.Name))
                    {
                        model.Name = "";
                    }
                    if (null == model.Gender || string.IsNullOrEmpty(model.Gender))
                    {
                        model.Gender = "";
                    }
                    if (null == model.Title || string.IsNullOrEmpty(model.Title))
                    {
                        model.Title = "";
                    }
                    // The Pager test is written differently from its neighbours, but
                    // string.IsNullOrEmpty already covers both null and "", so the outcome is the
                    // same.
                    if (model.Pager == "" || string.IsNullOrEmpty(model.Pager))
                    {
                        model.Pager = "";
                    }
                    // A photo that IsPicture rejects is set to null on the model itself. After the
                    // call the caller's object no longer holds it, and the row gets NULL.
                    if (model.Photo != null)
                    {
                        if (!IsPicture(model))
                        {
                            model.Photo = null;
                        }
                    }
                    if (null == model.Street || string.IsNullOrEmpty(model.Street))
                    {
                        model.Street = "";
                    }
                    if (null == model.City || string.IsNullOrEmpty(model.City))
                    {
                        model.City = "";
                    }
                    if (null == model.State || string.IsNullOrEmpty(model.State))
                    {
                        model.State = "";
                    }
                    if (null == model.Zip || string.IsNullOrEmpty(model.Zip))
                    {
                        model.Zip = "";
                    }
                    if (null == model.OPhone || string.IsNullOrEmpty(model.OPhone))
                    {
                        model.OPhone = "";
                    }
                    if (null == model.FPhone || string.IsNullOrEmpty(model.FPhone))
                    {
                        model.FPhone = "";
                    }
                    if (null == model.MinZu || string.IsNullOrEmpty(model.MinZu))
                    {
                        model.MinZu = "";
                    }
                    if (null == model.PassWord || string.IsNullOrEmpty(model.PassWord))
                    {
                        model.PassWord = "";
                    }
                    // A model privilege of 14 is stored as 3, matching DataConvert, which turns a
                    // stored 3 back into 14. Every other value is stored unchanged.
                    int privilege = 0;
                    if (model.Privilege == 14)
                    {
                        privilege = 3;
                    }
                    else
                    {
                        privilege = model.Privilege;
                    }
                    // The counter suffix keeps parameter names unique within one batch: @p_photo0,
                    // @p_photo1 and so on. The list is replaced after each flush, so numbering
                    // restarts at 0 for the next ExecuteSql call. The Binary type has no size set,
                    // so it follows the length of the byte array.
                    SqlParameter photo = new SqlParameter("@p_photo" + photos.Count, SqlDbType.Binary);
                    // A missing or rejected photo is bound as DBNull so the column receives NULL.
                    photo.Value = (object)model.Photo ?? DBNull.Value;
                    photos.Add(photo);

                    // Every value except the photo is pasted into the SQL as a quoted literal.
                    // String fields go through SqlText. The numeric fields (DefaultDeptId,
                    // HoliDay, Status, AccGroup, MorecardGroupId, HireType, EmpType and the mapped
                    // privilege) are also written inside quotes, for example '5', and SQL Server
                    // converts them to the column types. Null strings such as CardNo or Email
                    // become '' rather than NULL, because SqlText turns null into an empty string.
                    strSql.Append("'" + SqlText(model.BadgeNumber) + "','" + SqlText(model.SSN) + "','" + SqlText(model.Name) + "','" + SqlText(model.Gender) + "','" + SqlText(model.Title) + "','" + SqlText(model.Pager) + "'," + photo.ParameterName + ",'" + SqlText(model.Street) + "','" + SqlText(model.City) + "','" + SqlText(model.State) + "','" + SqlText(model.Zip) + "','" + SqlText(model.OPhone) + "','"
                     + SqlText(model.FPhone) + "','" + model.DefaultDeptId + "','" + model.HoliDay + "','" + SqlText(model.MinZu) + "','" + SqlText(model.PassWord) + "','" + SqlText(model.CardNo) + "','"
                     + model.Status + "','" + SqlText(model.LastName) + "','" + model.AccGroup + "','" + SqlText(model.TimeZones) + "','" + SqlText(model.IdentityCard) + "','" + SqlText(model.Education) + "','"
                     + model.MorecardGroupId + "','" + SqlText(model.BirthPlace) + "','" + SqlText(model.Political) + "','" + SqlText(model.Contry) + "','" + model.HireType + "','" + SqlText(model.Email) + "','" + SqlText(model.HomeAddress) + "','"
                     + model.EmpType + "','" + privilege + "');");
                    // Batches are flushed by row index, not by count. Rows 0 to 2000 go out
                    // together when i reaches 2000 (2001 statements), then every further 2000
                    // rows. For 4500 rows the calls carry 2001, 2000 and, after the loop, 499
                    // statements.
                    if (i>0 && i%2000 == 0)
                    {
                        string strsql = strSql.ToString();
                        int effect = DbHelperSqlDbEx.ExecuteSql(strsql, photos.ToArray());
                        // A negative count from the helper ends the method with -1, leaving the
                        // rows after this batch unsent. Otherwise a fresh builder and parameter
                        // list start the next batch.
                        if (effect>=0)
                        {
                            strSql = new StringBuilder();
                            photos = new List<SqlParameter>();
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
                // Sends whatever rows remain after the last full batch. The return value of this
                // final call does not influence the method's result.
                if (!string.IsNullOrEmpty(strSql.ToString()))
                {
                    DbHelperSqlDbEx.ExecuteSql(strSql.ToString(), photos.ToArray());
                }

                DbHelperSqlDbEx.Close();
            }
            // 1 is returned both after a full run and when there was nothing to insert; only the
            // mid-loop path returns -1.
            return 1;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserInfo model)
        {
            // Inserts one user with every value bound as a parameter, including the four date
            // columns that the batch Add leaves out. Unlike the batch version, the empty-string
            // defaults below go into the parameters only, so the caller's model is not changed.
            // The result is the affected-row count from DbHelperSQL.ExecuteSql.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into USERINFO(");
            strSql.Append("Badgenumber,SSN,Name,Gender,TITLE,PAGER,BIRTHDAY,HIREDDAY,street,CITY,STATE,ZIP,OPHONE,FPHONE,DEFAULTDEPTID,HOLIDAY,MINZU,[PASSWORD],PHOTO,CardNo,status,lastname,AccGroup,TimeZones,identitycard,Education,morecard_group_id,acc_startdate,acc_enddate,birthplace,Political,contry,hiretype,email,homeaddress,emptype,privilege)");
            strSql.Append(" values (");
            strSql.Append("@p_Badgenumber,@p_SSN,@p_Name,@p_Gender,@p_TITLE,@p_PAGER,@p_BIRTHDAY,@p_HIREDDAY,@p_street,@p_CITY,@p_STATE,@p_ZIP,@p_OPHONE,@p_FPHONE,@p_DEFAULTDEPTID,@p_HOLIDAY,@p_MINZU,@p_PASSWORD,@p_PHOTO,@p_CardNo,@p_status,@p_lastname,@p_AccGroup,@p_TimeZones,@p_identitycard,@p_Education,@p_morecard_group_id,@p_acc_startdate,@p_acc_enddate,@p_birthplace,@p_Political,@p_contry,@p_hiretype,@p_email,@p_homeaddress,@p_emptype,@p_privilege)");
            // Values are assigned by position below, so this order must stay in step with the
            // index numbers used there. The names must match the placeholders in the VALUES list.
            SqlParameter[] parameters = {
					new SqlParameter("@p_Badgenumber", SqlDbType.VarChar,20),
					new SqlParameter("@p_SSN", SqlDbType.VarChar,20),
					new SqlParameter("@p_Name", SqlDbType.VarChar,40),
					new SqlParameter("@p_Gender", SqlDbType.VarChar,8),
					new SqlParameter("@p_TITLE", SqlDbType.VarChar,20),
					new SqlParameter("@p_PAGER", SqlDbType.VarChar,20),
					new SqlParameter("@p_BIRTHDAY", SqlDbType.DateTime),
					new SqlParameter("@p_HIREDDAY", SqlDbType.DateTime),
					new SqlParameter("@p_street", SqlDbType.VarChar,80),
					new SqlParameter("@p_CITY", SqlDbType.VarChar,50),
					new SqlParameter("@p_STATE", SqlDbType.VarChar,50),
					new SqlParameter("@p_ZIP", SqlDbType.VarChar,50),
					new SqlParameter("@p_OPHONE", SqlDbType.VarChar,20),
					new SqlParameter("@p_FPHONE", SqlDbType.VarChar,20),
					new SqlParameter("@p_DEFAULTDEPTID", SqlDbType.Int),
					new SqlParameter("@p_HOLIDAY", SqlDbType.SmallInt),
					new SqlParameter("@p_MINZU", SqlDbType.VarChar,8),
					new SqlParameter("@p_PASSWORD", SqlDbType.VarChar,20),
					new SqlParameter("@p_PHOTO", SqlDbType.Binary),
					new SqlParameter("@p_CardNo", SqlDbType.VarChar,20),
					new SqlParameter("@p_status", SqlDbType.Int,4),
					new SqlParameter("@p_lastname", SqlDbType.VarChar,50),
					new SqlParameter("@p_AccGroup", SqlDbType.Int,4),
					new SqlParameter("@p_TimeZones", SqlDbType.VarChar,50),
					new SqlParameter("@p_identitycard", SqlDbType.VarChar,50),
					new SqlParameter("@p_Education", SqlDbType.VarChar,50),
					new SqlParameter("@p_morecard_group_id", SqlDbType.Int,4),
					new SqlParameter("@p_acc_startdate", SqlDbType.DateTime),
					new SqlParameter("@p_acc_enddate", SqlDbType.DateTime),
					new SqlParameter("@p_birthplace", SqlDbType.VarChar,50),
					new SqlParameter("@p_Political", SqlDbType.VarChar,50),
					new SqlParameter("@p_contry", SqlDbType.VarChar,50),
					new SqlParameter("@p_hiretype", SqlDbType.Int,4),
					new SqlParameter("@p_email", SqlDbType.VarChar,50),
					new SqlParameter("@p_homeaddress", SqlDbType.VarChar,50),
					new SqlParameter("@p_emptype", SqlDbType.Int,4),
                    new SqlParameter("@p_privilege", SqlDbType.Int,4)};
            parameters[0].Value = model.BadgeNumber;
            // An empty or null SSN is stored as "0", while the other empty text fields below are
            // stored as "". These are the same defaults the batch Add applies.
            if (null == model.SSN || string.IsNullOrEmpty(model.SSN))
            {               
                parameters[1].Value = "0";
            }
            else
            {
                parameters[1].Value = model.SSN;
            }
            if (null == model.Name || string.IsNullOrEmpty(model.Name))
            {               
                parameters[2].Value = "";
            }
            else
            {
                parameters[2].Value = model.Name;
            }
            if (null == model.Gender || string.IsNullOrEmpty(model.Gender))
            {
               parameters[3].Value = "";
            }
            else
            {
                parameters[3].Value = model.Gender;
            }
            if (null == model.Title || string.IsNullOrEmpty(model.Title))
            {
               parameters[4].Value = "";
            }
            else
            {
                parameters[4].Value = model.Title;
            }
            if (model.Pager == "" || string.IsNullOrEmpty(model.Pager))
            {
                parameters[5].Value = "";
            }
            else
            {
                parameters[5].Value = model.Pager;
            }
            // Dates are passed as they are on the model, with no default applied.
            parameters[6].Value = model.Birthday;
            parameters[7].Value = model.HiredDay;
            if (null == model.Street || string.IsNullOrEmpty(model.Street))
            {
                parameters[8].Value = "";
            }
            else
            {
                parameters[8].Value = model.Street;
            }
            if (null == model.City || string.IsNullOrEmpty(model.City))
            {
               parameters[9].Value = "";
            }
            else
            {
                parameters[9].Value = model.City;
            }
            if (null == model.State || string.IsNullOrEmpty(model.State))
            {
                parameters[10].Value = "";
            }
            else
            {
                parameters[10].Value = model.State;
            }
            if (null == model.Zip || string.IsNullOrEmpty(model.Zip))
            {
                parameters[11].Value = "";
            }
            else
            {
                parameters[11].Value = model.Zip;
            }
            if (null == model.OPhone || string.IsNullOrEmpty(model.OPhone))
            {
                parameters[12].Value = "";
            }
            else
            {
                parameters[12].Value = model.OPhone;
            }
            if (null == model.FPhone || string.IsNullOrEmpty(model.FPhone))
            {
                parameters[13].Value = "";
            }
            else
            {
                parameters[13].Value = model.FPhone;
            }
            
            parameters[14].Value = model.DefaultDeptId;
            parameters[15].Value = model.HoliDay;
            if (null == model.MinZu || string.IsNullOrEmpty(model.MinZu))
            {
                parameters[16].Value = "";
            }
            else
            {
                parameters[16].Value = model.MinZu;
            }
            if (null == model.PassWord || string.IsNullOrEmpty(model.PassWord))
            {
                parameters[17].Value = "";
            }
            else
            {
                parameters[17].Value = model.PassWord;
            }
            // Null photos and photos that IsPicture rejects both become DBNull, so the column is
            // NULL in either case.
            if (model.Photo == null)
            {
                parameters[18].Value = DBNull.Value;
            }
            else
            {
                if (!IsPicture(model))              
                {
                   
                    parameters[18].Value =DBNull.Value ;
                     
                }
                else
                {
                     parameters[18].Value = model.Photo;
                }
            }            
            // From here on, values are copied without the empty-string defaults used for the
            // fields above.
            parameters[19].Value = model.CardNo;
            parameters[20].Value = model.Status;
            parameters[21].Value = model.LastName;
            parameters[22].Value = model.AccGroup;
            parameters[23].Value = model.TimeZones;
            parameters[24].Value = model.IdentityCard;
            parameters[25].Value = model.Education;
            parameters[26].Value = model.MorecardGroupId;
            parameters[27].Value = model.AccStartDate;
            parameters[28].Value = model.AccEndDate;
            parameters[29].Value = model.BirthPlace;
            parameters[30].Value = model.Political;
            parameters[31].Value = model.Contry;
            parameters[32].Value = model.HireType;
            parameters[33].Value = model.Email;
            parameters[34].Value = model.HomeAddress;
            parameters[35].Value = model.EmpType;
           
            // Same privilege mapping as the batch Add: 14 is stored as 3 and all other values are
            // unchanged.
            if (model.Privilege == 14)
            {
                parameters[36].Value = 3;
            }
            else
            {
                parameters[36].Value = model.Privilege;
            }

          
            return DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 将人员加入多卡组
        /// </summary>
        public void AddMutilGroup(int groupid, string userIDlist)
        {
            // Moves the listed users into group groupid by overwriting morecard_group_id. groupid
            // is an int, so it prints as digits. IdList reduces the list to integers, so "4, 9"
            // becomes the clause USERID in(4,9).
            StringBuilder str = new StringBuilder();         
            str.Append(" update USERINFO set ");
            str.Append(" morecard_group_id=" + groupid);
            str.Append(" where USERID in(" + IdList(userIDlist) + ") ");
            DbHelperSQL.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// Empties a whole group by setting morecard_group_id back to 0 for every user currently in
        /// it; 0 is the value the other group methods use for no group. The statement matches
        /// DeleteGroupID(int).
        /// </summary>
        public void DelMutilGroup(int groupid)
        {
            
             StringBuilder strSql2 = new StringBuilder();
             strSql2.Append(" update USERINFO set ");
             strSql2.Append(" morecard_group_id=0 ");            
             strSql2.Append(" where morecard_group_id =" + groupid + " ");
             DbHelperSQL.ExecuteSql(strSql2.ToString());
        }
        /// <summary>
        /// Sets morecard_group_id to 0 only for the listed users, whatever group they were in. The
        /// list goes through IdList the same way as in AddMutilGroup.
        /// </summary>
        public void DelMutilGroup(string userIDlist)
        {
            StringBuilder str = new StringBuilder();
            str.Append(" update USERINFO set ");
            str.Append(" morecard_group_id=0 ");
            str.Append(" where USERID in(" + IdList(userIDlist) + ") ");
            DbHelperSQL.ExecuteSql(str.ToString());        
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(UserInfo model)
        {
            // Updates every column of the one USERINFO row identified by model.UserId. Result
            // holds the affected-row count and decides the boolean returned at the end.
            StringBuilder strSql = new StringBuilder();
            int Result = 0;
            strSql.Append("update USERINFO set ");
            // When AccCommon.IsECardTong is 1, the badge number is left out of the SET list. The
            // check near the end of the method must use the same condition, because that check
            // adds the matching @p_Badgenumber parameter.
            if (AccCommon.IsECardTong != 1)
            {
                strSql.Append("Badgenumber=@p_Badgenumber,");
            }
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
		// USERID sits last, at index 36. The badge-number parameter, when used, is appended after
		// it, so the fixed indexes 0 to 36 below never shift.
		SqlParameter[] parameters = {
				new SqlParameter("@p_SSN", SqlDbType.VarChar,20),
				new SqlParameter("@p_Name", SqlDbType.VarChar,40),
				new SqlParameter("@p_Gender", SqlDbType.VarChar,8),
				new SqlParameter("@p_TITLE", SqlDbType.VarChar,20),
				new SqlParameter("@p_PAGER", SqlDbType.VarChar,20),
				new SqlParameter("@p_BIRTHDAY", SqlDbType.DateTime),
				new SqlParameter("@p_HIREDDAY", SqlDbType.DateTime),
				new SqlParameter("@p_street", SqlDbType.VarChar,80),
				new SqlParameter("@p_CITY", SqlDbType.VarChar,50),
				new SqlParameter("@p_STATE", SqlDbType.VarChar,50),
				new SqlParameter("@p_ZIP", SqlDbType.VarChar,50),
				new SqlParameter("@p_OPHONE", SqlDbType.VarChar,20),
				new SqlParameter("@p_FPHONE", SqlDbType.VarChar,20),
				new SqlParameter("@p_DEFAULTDEPTID", SqlDbType.Int),
				new SqlParameter("@p_HOLIDAY", SqlDbType.SmallInt),
				new SqlParameter("@p_MINZU", SqlDbType.VarChar,8),
				new SqlParameter("@p_PASSWORD", SqlDbType.VarChar,20),
				new SqlParameter("@p_PHOTO", SqlDbType.Binary),
				new SqlParameter("@p_CardNo", SqlDbType.VarChar,20),
				new SqlParameter("@p_status", SqlDbType.Int,4),
				new SqlParameter("@p_lastname", SqlDbType.VarChar,50),
				new SqlParameter("@p_AccGroup", SqlDbType.Int,4),
				new SqlParameter("@p_TimeZones", SqlDbType.VarChar,50),
				new SqlParameter("@p_identitycard", SqlDbType.VarChar,50),
				new SqlParameter("@p_Education", SqlDbType.VarChar,50),
				new SqlParameter("@p_morecard_group_id", SqlDbType.Int,4),
				new SqlParameter("@p_acc_startdate", SqlDbType.DateTime),
				new SqlParameter("@p_acc_enddate", SqlDbType.DateTime),
				new SqlParameter("@p_birthplace", SqlDbType.VarChar,50),
				new SqlParameter("@p_Political", SqlDbType.VarChar,50),
				new SqlParameter("@p_contry", SqlDbType.VarChar,50),
				new SqlParameter("@p_hiretype", SqlDbType.Int,4),
				new SqlParameter("@p_email", SqlDbType.VarChar,50),
				new SqlParameter("@p_homeaddress", SqlDbType.VarChar,50),
				new SqlParameter("@p_emptype", SqlDbType.Int,4),
				new SqlParameter("@p_privilege", SqlDbType.Int,4),
				new SqlParameter("@p_USERID", SqlDbType.Int,4)};
           
			// Unlike Add, values are copied straight from the model with no defaults, so a null
			// string on the model is passed as the parameter value unchanged.
			parameters[0].Value = model.SSN;
			parameters[1].Value = model.Name;
			parameters[2].Value = model.Gender;
			parameters[3].Value = model.Title;
			parameters[4].Value = model.Pager;
			parameters[5].Value = model.Birthday;
			parameters[6].Value = model.HiredDay;
			parameters[7].Value = model.Street;
			parameters[8].Value = model.City;
			parameters[9].Value = model.State;
			parameters[10].Value = model.Zip;
			parameters[11].Value = model.OPhone;
			parameters[12].Value = model.FPhone;
			parameters[13].Value = model.DefaultDeptId;
			parameters[14].Value = model.HoliDay;
			parameters[15].Value = model.MinZu;
			parameters[16].Value = model.PassWord;
          
            // Photo handling matches Add: a null photo, or one IsPicture rejects, stores NULL.
            // This also clears any photo already in the row.
            if (model.Photo == null)
            {
                parameters[17].Value = DBNull.Value;
            }
            else
            {
                if (!IsPicture(model))
                {

                    parameters[17].Value = DBNull.Value ;
                }
                else
                {
                    parameters[17].Value = model.Photo;
                }
            }
			parameters[18].Value = model.CardNo;
			parameters[19].Value = model.Status;
			parameters[20].Value = model.LastName;
			parameters[21].Value = model.AccGroup;
			parameters[22].Value = model.TimeZones;
			parameters[23].Value = model.IdentityCard;
			parameters[24].Value = model.Education;
			parameters[25].Value = model.MorecardGroupId;
			parameters[26].Value = model.AccStartDate;
			parameters[27].Value = model.AccEndDate;
			parameters[28].Value = model.BirthPlace;
			parameters[29].Value = model.Political;
			parameters[30].Value = model.Contry;
			parameters[31].Value = model.HireType;
			parameters[32].Value = model.Email;
			parameters[33].Value = model.HomeAddress;
			parameters[34].Value = model.EmpType;
         
            // Privilege 14 maps to 3, as in Add.
            if (model.Privilege == 14)
            {
                parameters[35].Value = 3;
            }
            else
            {
                parameters[35].Value = model.Privilege;
            }
			parameters[36].Value = model.UserId;
            if (AccCommon.IsECardTong != 1)
            {
                // Array.Resize copies the 37 existing parameters into a new 38-element array, and
                // the badge number takes the last slot. Parameters are matched to the SQL text by
                // name, so its position after @p_USERID does not matter.
                Array.Resize(ref parameters, parameters.Length + 1);
                parameters[parameters.Length - 1] = new SqlParameter("@p_Badgenumber", SqlDbType.VarChar, 20);
                parameters[parameters.Length - 1].Value = model.BadgeNumber;
            }

            Result = DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
           
            // True only when at least one row changed. A UserId with no matching row gives false
            // without an exception.
            if (Result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 批量更新数据
        /// </summary>
        public bool Update(List<UserInfo> list)
        {
            // Updates each model with its own statement over the connection opened by
            // DbHelperSqlDbEx.Open. The SET list never includes Badgenumber, whatever
            // AccCommon.IsECardTong is, so this method does not change badge numbers. Result adds
            // up the affected counts: the method returns true if any one row was updated, and
            // false for a null or empty list.
            int Result = 0;
            if (list != null && list.Count > 0)
            {
                DbHelperSqlDbEx.Open();
                
                for (int i = 0; i < list.Count; i++)
                {
                    UserInfo model = list[i];

                    // The SQL text and the parameter objects are built afresh for every row rather
                    // than shared across iterations.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("update USERINFO set ");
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
                    SqlParameter[] parameters = {
				new SqlParameter("@p_SSN", SqlDbType.VarChar,20),
				new SqlParameter("@p_Name", SqlDbType.VarChar,40),
				new SqlParameter("@p_Gender", SqlDbType.VarChar,8),
				new SqlParameter("@p_TITLE", SqlDbType.VarChar,20),
				new SqlParameter("@p_PAGER", SqlDbType.VarChar,20),
				new SqlParameter("@p_BIRTHDAY", SqlDbType.DateTime),
				new SqlParameter("@p_HIREDDAY", SqlDbType.DateTime),
				new SqlParameter("@p_street", SqlDbType.VarChar,80),
				new SqlParameter("@p_CITY", SqlDbType.VarChar,50),
				new SqlParameter("@p_STATE", SqlDbType.VarChar,50),
				new SqlParameter("@p_ZIP", SqlDbType.VarChar,50),
				new SqlParameter("@p_OPHONE", SqlDbType.VarChar,20),
				new SqlParameter("@p_FPHONE", SqlDbType.VarChar,20),
				new SqlParameter("@p_DEFAULTDEPTID", SqlDbType.Int),
				new SqlParameter("@p_HOLIDAY", SqlDbType.SmallInt),
				new SqlParameter("@p_MINZU", SqlDbType.VarChar,8),
				new SqlParameter("@p_PASSWORD", SqlDbType.VarChar,20),
				new SqlParameter("@p_PHOTO", SqlDbType.Binary),
				new SqlParameter("@p_CardNo", SqlDbType.VarChar,20),
				new SqlParameter("@p_status", SqlDbType.Int,4),
				new SqlParameter("@p_lastname", SqlDbType.VarChar,50),
				new SqlParameter("@p_AccGroup", SqlDbType.Int,4),
				new SqlParameter("@p_TimeZones", SqlDbType.VarChar,50),
				new SqlParameter("@p_identitycard", SqlDbType.VarChar,50),
				new SqlParameter("@p_Education", SqlDbType.VarChar,50),
				new SqlParameter("@p_morecard_group_id", SqlDbType.Int,4),
				new SqlParameter("@p_acc_startdate", SqlDbType.DateTime),
				new SqlParameter("@p_acc_enddate", SqlDbType.DateTime),
				new SqlParameter("@p_birthplace", SqlDbType.VarChar,50),
				new SqlParameter("@p_Political", SqlDbType.VarChar,50),
				new SqlParameter("@p_contry", SqlDbType.VarChar,50),
				new SqlParameter("@p_hiretype", SqlDbType.Int,4),
				new SqlParameter("@p_email", SqlDbType.VarChar,50),
				new SqlParameter("@p_homeaddress", SqlDbType.VarChar,50),
				new SqlParameter("@p_emptype", SqlDbType.Int,4),
				new SqlParameter("@p_privilege", SqlDbType.Int,4),
				new SqlParameter("@p_USERID", SqlDbType.Int,4)};

                    parameters[0].Value = model.SSN;
                    parameters[1].Value = model.Name;
                    parameters[2].Value = model.Gender;
                    parameters[3].Value = model.Title;
                    parameters[4].Value = model.Pager;
                    parameters[5].Value = model.Birthday;
                    parameters[6].Value = model.HiredDay;
                    parameters[7].Value = model.Street;
                    parameters[8].Value = model.City;
                    parameters[9].Value = model.State;
                    parameters[10].Value = model.Zip;
                    parameters[11].Value = model.OPhone;
                    parameters[12].Value = model.FPhone;
                    parameters[13].Value = model.DefaultDeptId;
                    parameters[14].Value = model.HoliDay;
                    parameters[15].Value = model.MinZu;
                    parameters[16].Value = model.PassWord;

                    // Same photo rule as the single Update: a null or rejected photo writes NULL
                    // over the stored one.
                    if (model.Photo == null)
                    {
                        parameters[17].Value = DBNull.Value;
                    }
                    else
                    {
                        if (!IsPicture(model))
                        {

                            parameters[17].Value = DBNull.Value;
                        }
                        else
                        {
                            parameters[17].Value = model.Photo;
                        }
                    }
                    parameters[18].Value = model.CardNo;
                    parameters[19].Value = model.Status;
                    parameters[20].Value = model.LastName;
                    parameters[21].Value = model.AccGroup;
                    parameters[22].Value = model.TimeZones;
                    parameters[23].Value = model.IdentityCard;
                    parameters[24].Value = model.Education;
                    parameters[25].Value = model.MorecardGroupId;
                    parameters[26].Value = model.AccStartDate;
                    parameters[27].Value = model.AccEndDate;
                    parameters[28].Value = model.BirthPlace;
                    parameters[29].Value = model.Political;
                    parameters[30].Value = model.Contry;
                    parameters[31].Value = model.HireType;
                    parameters[32].Value = model.Email;
                    parameters[33].Value = model.HomeAddress;
                    parameters[34].Value = model.EmpType;

                    // Privilege 14 becomes 3 here too.
                    if (model.Privilege == 14)
                    {
                        parameters[35].Value = 3;
                    }
                    else
                    {
                        parameters[35].Value = model.Privilege;
                    }
                    parameters[36].Value = model.UserId;


                    // Each row's affected count is added to Result; a model whose UserId matches
                    // no row adds 0 and the loop carries on.
                    int effect = DbHelperSqlDbEx.ExecuteSql(strSql.ToString(), parameters);
                    Result += effect;
                }
                // Closes the connection opened before the loop. It is skipped for a null or empty
                // list because Open was never called.
                DbHelperSqlDbEx.Close();
            }
          
            if (Result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        ///  根据组号，更新该组人员
        /// </summary>
        public void DeleteGroupID(int groupId)
        {
            StringBuilder str = new StringBuilder();
            str.Append("update USERINFO set morecard_group_id=0 where  morecard_group_id=" + groupId);
            DbHelperSQL.ExecuteSql(str.ToString());
        }
        /// <summary>
        /// With no WHERE clause, this resets morecard_group_id to 0 on every row of USERINFO.
        /// </summary>
        public void DeleteGroupID()
        {
            StringBuilder str = new StringBuilder();
            str.Append("update USERINFO set morecard_group_id=0 ");
            DbHelperSQL.ExecuteSql(str.ToString());
        }
     
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int USERID)
        {

            // Removes one user by USERID and reports success from that first delete alone.
            StringBuilder strSql2 = new StringBuilder();
            strSql2.Append("delete from USERINFO ");
            strSql2.Append(" where USERID=@p_USERID");
            SqlParameter[] parameters = { new SqlParameter("@p_USERID", SqlDbType.Int, 4) };
            parameters[0].Value = USERID;
            int Result = DbHelperSQL.ExecuteSql(strSql2.ToString(), parameters);

            if (Result > 0)
            {
                // The dependent rows in personnel_issuecard, acc_firstopen_emp, acc_levelset_emp,
                // TEMPLATE and FingerVein are removed only after the USERINFO row was actually
                // deleted. Each goes through its own call, with no shared transaction in this
                // method. USERID is an int, so concatenating it adds only digits to the SQL.
                DbHelperSQL.ExecuteSql("delete from personnel_issuecard where UserID_id=" + USERID + " ");
                DbHelperSQL.ExecuteSql("delete from acc_firstopen_emp where employee_id =" + USERID  );
                DbHelperSQL.ExecuteSql("delete from acc_levelset_emp where employee_id=" + USERID);
                DbHelperSQL.ExecuteSql("delete from TEMPLATE where USERID=" + USERID);
                DbHelperSQL.ExecuteSql("delete from FingerVein where UserID=" + USERID);
                  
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
        public bool DeleteList(string USERIDlist)
        {
            // The ids are normalized once and reused for all six statements, so every table is
            // filtered by the same list.
            string ids = IdList(USERIDlist);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from USERINFO ");
            strSql.Append(" where USERID in (" + ids + ")  ");
            int Result = DbHelperSQL.ExecuteSql(strSql.ToString());

            // Unlike Delete, these dependent deletes run whether or not any USERINFO row was
            // removed. Rows in the other tables for ids that had no user are cleared as well.
            DbHelperSQL.ExecuteSql("delete from acc_levelset_emp where employee_id in (" + ids + ") ");
            DbHelperSQL.ExecuteSql("delete from TEMPLATE where USERID in (" + ids + ") ");
            DbHelperSQL.ExecuteSql("delete from personnel_issuecard where UserID_id in (" + ids + ") ");
            DbHelperSQL.ExecuteSql("delete from acc_firstopen_emp where employee_id in (" + ids + ") ");
            DbHelperSQL.ExecuteSql("delete from FingerVein where UserID in (" + ids + ") ");

            // The result reflects only the USERINFO delete; counts from the dependent tables are
            // ignored.
            if (Result > 0)
            {
                return true;
            }
            return false;
        }


        #region 数据转换
        /// <summary>
        /// Copies one row into a new UserInfo, skipping any column whose value prints as an empty
        /// string. A database NULL comes back as DBNull, whose string form is empty, so NULL
        /// columns leave the model's default in place. The != null checks do not catch those NULLs,
        /// because DataRow returns DBNull for them. Every column read outside the try block must
        /// exist in the row, or the indexer throws; only DEPTNAME is optional.
        /// </summary>
        public UserInfo DataConvert(DataRow dr)
        {
            UserInfo model = new UserInfo();
            if (dr["USERID"] != null && dr["USERID"].ToString() != "")
            {
                // Numbers and dates are parsed from their string form. Ids and counts use
                // int.Parse, HOLIDAY uses short.Parse, and dates use DateTime.Parse in the current
                // culture, which reads back the text DateTime.ToString produced.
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
            // A byte array prints as its type name, which is never empty, so in practice this
            // check only filters out DBNull before the cast to byte[].
            if (dr["PHOTO"] != null && dr["PHOTO"].ToString() != "")
            {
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
            if (dr["privilege"] != null && dr["privilege"].ToString() != "")
            {
                // Reverses the write-side mapping. A stored 3 is shown as 14, any value below 3
                // (including negatives) becomes 0, and values above 3 are kept. For stored values
                // 1, 3 and 5 the model gets 0, 14 and 5, so a model privilege of 1 reads back as 0
                // after a save.
                if (int.Parse(dr["privilege"].ToString()) == 3)
                {
                    model.Privilege = 14;
                }
                else if (int.Parse(dr["privilege"].ToString()) < 3)
                {
                    model.Privilege = 0;
                }
                else
                {
                    model.Privilege = int.Parse(dr["privilege"].ToString());
                }
            }

            // DEPTNAME exists only in rows from the departments join in GetList(string). Rows from
            // GetModel's select * lack it, so the indexer throws and the empty catch leaves
            // DeptName unset.
            try
            {
                if (dr["DEPTNAME"] != null && dr["DEPTNAME"].ToString() != "")
                {
                    model.DeptName = dr["DEPTNAME"].ToString();
                }
               
            }
            catch
            { }


            return model;
        }
        #endregion

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public UserInfo GetModel(int USERID)
        {
            // Reads the full row by id; USERID is an int, so concatenating it adds only digits.
            // The row has no DEPTNAME column, so the returned model has no department name. Null
            // means no row was found; if several rows came back, only the first is converted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" * ");
            strSql.Append(" from USERINFO ");
            strSql.Append(" where USERID=" + USERID);
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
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
            // Builds a query in three parts. The inner AA selects users with their department's
            // DEPTNAME and code, excluding users whose defaultdeptid is -1. Then b and c count
            // each user's rows in template and FingerVein as ACOUNT and ACOUNTFV. Because those
            // are left joins, a user with no rows there gets NULL rather than 0.
            StringBuilder strSql = new StringBuilder();
             strSql.Append(" SELECT B.ACOUNT,C.ACOUNTFV,AA.* FROM (");
            strSql.Append("(select USERINFO.*,departments.DEPTNAME,departments.code ");
            strSql.Append(" FROM USERINFO left join departments on departments.DEPTID=USERINFO.defaultdeptid ");
            strSql.Append(" where USERINFO.defaultdeptid <> -1 ");
            // strWhere is added verbatim after the -1 filter inside AA, so its column names refer
            // to USERINFO and departments and need a table prefix wherever both tables have a
            // column of that name. strWhere cannot be null, since Trim is called on it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }
            strSql.Append(" ) AS  AA "); 
            strSql.Append(" LEFT join (SELECT USERID,COUNT(*) AS ACOUNT FROM template GROUP BY USERID ) AS b on b.USERID = AA.USERID) ");
            strSql.Append(" LEFT join (SELECT USERID,COUNT(*) AS ACOUNTFV FROM FingerVein GROUP BY USERID) AS c on c.USERID = AA.USERID");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Returns USERINFO rows only, without the department join, so DataConvert on these
            // rows leaves DeptName unset. Top limits the count only when it is positive; 0 or a
            // negative value returns all matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM USERINFO ");
            // strWhere is appended as raw SQL after where, and filedOrder after order by. The
            // order clause is added unconditionally, so callers must pass a column list there.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 清空表
        /// </summary>
        public void InitTable()
        {
            // TRUNCATE removes every USERINFO row in one statement. Unlike Delete and DeleteList,
            // it leaves related tables such as TEMPLATE and FingerVein untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("truncate table USERINFO");
            DbHelperSQL.ExecuteSql(strSql.ToString());
        }
    }
}
