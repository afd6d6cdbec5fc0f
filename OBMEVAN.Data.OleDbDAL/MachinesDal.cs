/*
 * Reads and writes rows of the Machines table through the static DbHelperOleDb helper, and maps
 * each row to and from an OBMEVAN.Data.Model.Machines object. The existence checks and
 * MachineCount run count(1) queries. Add and Update bind every model field to positional
 * parameters. GetModel and GetList select the full column set that DataConvert turns back into a
 * model. Delete removes one machine and then clears rows tied to its ID through three other DAL
 * classes and a devcmds delete. The class holds no fields, so calls do not depend on each other;
 * the ordering rules live inside each method, where parameter arrays must follow placeholder
 * order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using OBMEVAN.Data.DBUtility;
using OBMEVAN.Data.IDAL;
namespace OBMEVAN.Data.OleDbDAL
{
	/// <summary>
	/// 数据访问类:Machines
	/// </summary>
	public class MachinesDal : IMachines
	{
        /// <summary>
        /// Nothing is set up here, because the class has no fields and every query goes through
        /// static DbHelperOleDb calls. Any instance can serve any caller.
        /// </summary>
        public MachinesDal()
		{}

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Passes the column name and table name to the shared helper and returns its result
            // unchanged. What comes back for an empty table is decided by DbHelperOleDb.GetMaxID.
            // Add does not return the ID of the row it inserts, so this is one way for a caller to
            // read the highest ID afterwards.
            return DbHelperOleDb.GetMaxID("ID", "Machines"); 
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			// count(1) yields a single number of matching rows, and DbHelperOleDb.Exists turns
			// that result into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Machines");
			strSql.Append(" where ID=@p_ID");
			// The OleDb provider binds parameters by their position in the collection, not by
			// name. The array order must therefore follow the order in which the placeholders
			// appear in the SQL text; the @p_ names only keep the code readable. The same rule
			// holds for every parameter array in this class.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_ID", OleDbType.Integer,4)			};
			// The ID is bound as a typed Integer value rather than written into the command text.
			parameters[0].Value = ID;

			// Returns the helper's answer: whether a row with this ID is present.
			return DbHelperOleDb.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 得到设备数量
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int MachineCount(string strWhere)
        {
            // Counts machines that match an optional condition. With no condition it counts the
            // whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Machines ");
            // strWhere must not be null, because Trim is called on it before the test. A string
            // that is empty or only whitespace adds no where clause, so every row is counted. Any
            // other text is appended verbatim and must be a complete condition. For example,
            // "area_id=1" gives "select count(1) from Machines  where area_id=1".
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" where " + strWhere);
            }
            // GetSingle hands back the first value of the result as an object.
            object obj = DbHelperOleDb.GetSingle(strSql.ToString());
            // A null result from the helper is reported as zero machines instead of throwing.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // The count is converted through its string form, so a count of 7 arrives as "7"
                // and parses back to 7.
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string name, string filter = "")
        {
            // Despite the parameter name, this checks the MachineAlias column, so it gives the
            // same answer as ExistsDevice called with the same arguments.
            return ExistsDevice(name, filter);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsDevice(string device, string filter = "")
        {
            // Reports whether any row has exactly this MachineAlias, optionally narrowed by an
            // extra condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Machines");
            strSql.Append(" where MachineAlias=@p_MachineAlias ");
            // A non-empty filter is appended after "and" as raw SQL text. For example, filter
            // "ID<>5" asks whether a machine other than ID 5 already uses this alias. An empty or
            // null filter leaves only the alias test.
            if (!string.IsNullOrEmpty(filter))
            {
                strSql.Append(string.Format(" and {0} ", filter));
            }
            // Only the alias is a bound parameter, so this array has one entry, matching the
            // single placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_MachineAlias", OleDbType.VarChar,20)};
            // The alias is compared as a string, so the match follows the database's text
            // comparison rules.
            parameters[0].Value = device;

            // Returns the helper's verdict on the count.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsIP(string ip, string filter = "")
        {
            // Reports whether any row already stores this IP text, using the same optional filter
            // pattern as ExistsDevice.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Machines");
            strSql.Append(" where IP=@p_IP");
            // The filter goes after "and", so it can only narrow the IP match and never widen it.
            if (!string.IsNullOrEmpty(filter))
            {
                strSql.Append(string.Format(" and {0} ", filter));
            }
            // One VarChar parameter for the one IP placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_IP", OleDbType.VarChar,20)};
            // The comparison is on the stored text, so two spellings of the same address count as
            // different values.
            parameters[0].Value = ip;

            // Returns whether a matching row was found.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsRS485(int rs485, string filter = "")
        {
            // Reports whether a machine with this MachineNumber exists among rows whose
            // ConnectType is 0, on any serial port.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Machines");
            // The fixed ConnectType=0 term keeps rows with any other ConnectType out of the check.
            // A machine with the same MachineNumber under another connect type therefore does not
            // make this return true.
            strSql.Append(" where MachineNumber=@p_MachineNumber and ConnectType=0");
            // An extra filter is ANDed on after the fixed terms.
            if (!string.IsNullOrEmpty(filter))
            {
                strSql.Append(string.Format(" and {0} ", filter));
            }
            // A single Integer parameter for MachineNumber; the ConnectType value is literal text,
            // not a parameter.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_MachineNumber", OleDbType.Integer,4)
					};
            // rs485 is bound to MachineNumber.
            parameters[0].Value = rs485;
            

            // Returns whether any matching row exists.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsRS485(int rs485, int SerialPort, string filter = "")
        {
            // Like the one-argument overload, but the MachineNumber clash is checked only on one
            // SerialPort. Example: if the only row has MachineNumber 3, SerialPort 1 and
            // ConnectType 0, then ExistsRS485(3) is true, ExistsRS485(3, 1) is true and
            // ExistsRS485(3, 2) is false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Machines");
            // The placeholders appear as MachineNumber first and SerialPort second, and that fixes
            // the order of the array below.
            strSql.Append(" where MachineNumber=@p_MachineNumber and SerialPort=@p_SerialPort and ConnectType=0");
            if (!string.IsNullOrEmpty(filter))
            {
                strSql.Append(string.Format(" and {0} ", filter));
            }
            // Two entries in the same order as the placeholders; swapping them would compare the
            // port against MachineNumber.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_MachineNumber", OleDbType.Integer,4),
					new OleDbParameter("@p_SerialPort", OleDbType.Integer,4)		
					};
            // Index 0 feeds @p_MachineNumber.
            parameters[0].Value = rs485;
            // Index 1 feeds @p_SerialPort.
            parameters[1].Value = SerialPort;


            // Returns whether a ConnectType 0 machine already uses this number on this port.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 是否关联门禁区域
        /// </summary>
        /// <param name="areaID"></param>
        /// <returns></returns>
        public bool ExistsArea(string areaID)
        {
            // Reports whether any machine row refers to the given area through area_id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Machines");
            strSql.Append(" where area_id=@p_areaID");
            // One parameter for the single area_id placeholder.
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_areaID", OleDbType.VarChar,20)			};
            // areaID arrives as text and is parsed before the query runs. A non-numeric or empty
            // string throws FormatException, a null throws ArgumentNullException, and a value
            // outside the int range throws OverflowException, all before the database is touched.
            parameters[0].Value = int.Parse(areaID);
            // Returns whether at least one machine is linked to that area.
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int  Add(OBMEVAN.Data.Model.Machines model)
		{
			// Inserts one machine row built from every field of the model except ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Machines(");
			// The column list has 92 entries and leaves out ID, so the insert does not set it.
			// Square brackets quote a name as an identifier, which lets names that are also SQL
			// words, such as language or status, parse as columns.
			strSql.Append("[MachineAlias],[IP],[SerialPort],[Port],[Baudrate],[IsHost],[Enabled],[CommPassword],[UILanguage],[DateFormat],[InOutRecordWarn],[Idle],[Voice],[managercount],[usercount],[fingercount],[SecretCount],[FirmwareVersion],[ProductType],[LockControl],[Purpose],[ProduceKind],[sn],[PhotoStamp],IsIfChangeConfigServer2,[pushver],change_operator,change_time,create_operator,create_time,delete_operator,delete_time,[status],device_type,last_activity,trans_times,[TransInterval],log_stamp,oplog_stamp,photo_stamp,[UpdateDB],device_name,transaction_count,main_time,max_user_count,max_finger_count,max_attlog_count,alg_ver,flash_size,free_flash_size,[language],lng_encode,[volume],is_tft,[platform],[brightness],oem_vendor,[city],[AccFun],[TZAdj],comm_type,agent_ipaddress,subnet_mask,[gateway],area_id,acpanel_type,sync_time,four_to_two,video_login,fp_mthreshold,[Fpversion],max_comm_size,max_comm_count,[realtime],[delay],[encrypt],dstime_id,door_count,reader_count,aux_in_count,aux_out_count,IsOnlyRFMachine,ConnectType,MachineNumber,[alias],[ipaddress],com_port,com_address,SimpleEventType,FvFunOn,fvcount,deviceOption)");
			strSql.Append(" values (");
            // The placeholders follow the column list one for one. Because OleDb binds by
            // position, the nth placeholder receives parameters[n-1]. A new column has to be added
            // at the same position in the column list, this placeholder list, the parameter array
            // and the value assignments.
            strSql.Append("@p_MachineAlias,@p_IP,@p_SerialPort,@p_Port,@p_Baudrate,@p_IsHost,@p_Enabled,@p_CommPassword,@p_UILanguage,@p_DateFormat,@p_InOutRecordWarn,@p_Idle,@p_Voice,@p_managercount,@p_usercount,@p_fingercount,@p_SecretCount,@p_FirmwareVersion,@p_ProductType,@p_LockControl,@p_Purpose,@p_ProduceKind,@p_sn,@p_PhotoStamp,@p_IsIfChangeConfigServer2,@p_pushver,@p_change_operator,@p_change_time,@p_create_operator,@p_create_time,@p_delete_operator,@p_delete_time,@p_status,@p_device_type,@p_last_activity,@p_trans_times,@p_TransInterval,@p_log_stamp,@p_oplog_stamp,@p_photo_stamp,@p_UpdateDB,@p_device_name,@p_transaction_count,@p_main_time,@p_max_user_count,@p_max_finger_count,@p_max_attlog_count,@p_alg_ver,@p_flash_size,@p_free_flash_size,@p_language,@p_lng_encode,@p_volume,@p_is_tft,@p_platform,@p_brightness,@p_oem_vendor,@p_city,@p_AccFun,@p_TZAdj,@p_comm_type,@p_agent_ipaddress,@p_subnet_mask,@p_gateway,@p_area_id,@p_acpanel_type,@p_sync_time,@p_four_to_two,@p_video_login,@p_fp_mthreshold,@p_Fpversion,@p_max_comm_size,@p_max_comm_count,@p_realtime,@p_delay,@p_encrypt,@p_dstime_id,@p_door_count,@p_reader_count,@p_aux_in_count,@p_aux_out_count,@p_IsOnlyRFMachine,@p_ConnectType,@p_MachineNumber,@p_alias,@p_ipaddress,@p_com_port,@p_com_address,@p_SimpleEventType,@p_FvFunOn,@p_fvcount,@p_deviceOption)");
			// The OleDbType of each entry tells the provider how to convert the model value.
			// oplog_stamp, photo_stamp and deviceOption are declared Binary, so the model's byte
			// arrays are passed for those columns.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_MachineAlias", OleDbType.VarChar,20),
					new OleDbParameter("@p_IP", OleDbType.VarChar,20),
					new OleDbParameter("@p_SerialPort", OleDbType.Integer,4),
					new OleDbParameter("@p_Port", OleDbType.Integer,4),
					new OleDbParameter("@p_Baudrate", OleDbType.Integer,4),
					new OleDbParameter("@p_IsHost", OleDbType.Boolean,1),
					new OleDbParameter("@p_Enabled", OleDbType.Boolean,1),
					new OleDbParameter("@p_CommPassword", OleDbType.VarChar,12),
					new OleDbParameter("@p_UILanguage", OleDbType.SmallInt,2),
					new OleDbParameter("@p_DateFormat", OleDbType.SmallInt,2),
					new OleDbParameter("@p_InOutRecordWarn", OleDbType.SmallInt,2),
					new OleDbParameter("@p_Idle", OleDbType.SmallInt,2),
					new OleDbParameter("@p_Voice", OleDbType.SmallInt,2),
					new OleDbParameter("@p_managercount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_usercount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_fingercount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_SecretCount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_FirmwareVersion", OleDbType.VarChar,20),
					new OleDbParameter("@p_ProductType", OleDbType.VarChar,20),
					new OleDbParameter("@p_LockControl", OleDbType.SmallInt,2),
					new OleDbParameter("@p_Purpose", OleDbType.SmallInt,2),
					new OleDbParameter("@p_ProduceKind", OleDbType.Integer,4),
					new OleDbParameter("@p_sn", OleDbType.VarChar,20),
					new OleDbParameter("@p_PhotoStamp", OleDbType.VarChar,20),
					new OleDbParameter("@p_IsIfChangeConfigServer2", OleDbType.Integer,4),
					new OleDbParameter("@p_pushver", OleDbType.Integer,4),
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_device_type", OleDbType.Integer,4),
					new OleDbParameter("@p_last_activity", OleDbType.Date),
					new OleDbParameter("@p_trans_times", OleDbType.VarChar,50),
					new OleDbParameter("@p_TransInterval", OleDbType.Integer,4),
					new OleDbParameter("@p_log_stamp", OleDbType.VarChar,50),
					new OleDbParameter("@p_oplog_stamp", OleDbType.Binary,0),
					new OleDbParameter("@p_photo_stamp", OleDbType.Binary,0),
					new OleDbParameter("@p_UpdateDB", OleDbType.VarChar,50),
					new OleDbParameter("@p_device_name", OleDbType.VarChar,50),
					new OleDbParameter("@p_transaction_count", OleDbType.Integer,4),
					new OleDbParameter("@p_main_time", OleDbType.VarChar,50),
					new OleDbParameter("@p_max_user_count", OleDbType.Integer,4),
					new OleDbParameter("@p_max_finger_count", OleDbType.Integer,4),
					new OleDbParameter("@p_max_attlog_count", OleDbType.Integer,4),
					new OleDbParameter("@p_alg_ver", OleDbType.VarChar,50),
					new OleDbParameter("@p_flash_size", OleDbType.VarChar,50),
					new OleDbParameter("@p_free_flash_size", OleDbType.VarChar,50),
					new OleDbParameter("@p_language", OleDbType.VarChar,50),
					new OleDbParameter("@p_lng_encode", OleDbType.VarChar,50),
					new OleDbParameter("@p_volume", OleDbType.VarChar,50),
					new OleDbParameter("@p_is_tft", OleDbType.VarChar,50),
					new OleDbParameter("@p_platform", OleDbType.VarChar,50),
					new OleDbParameter("@p_brightness", OleDbType.VarChar,50),
					new OleDbParameter("@p_oem_vendor", OleDbType.VarChar,50),
					new OleDbParameter("@p_city", OleDbType.VarChar,50),
					new OleDbParameter("@p_AccFun", OleDbType.Integer,4),
					new OleDbParameter("@p_TZAdj", OleDbType.Integer,4),
					new OleDbParameter("@p_comm_type", OleDbType.Integer,4),
					new OleDbParameter("@p_agent_ipaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_subnet_mask", OleDbType.VarChar,50),
					new OleDbParameter("@p_gateway", OleDbType.VarChar,50),
					new OleDbParameter("@p_area_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acpanel_type", OleDbType.Integer,4),
					new OleDbParameter("@p_sync_time", OleDbType.Boolean,1),
					new OleDbParameter("@p_four_to_two", OleDbType.Boolean,1),
					new OleDbParameter("@p_video_login", OleDbType.VarChar,50),
					new OleDbParameter("@p_fp_mthreshold", OleDbType.Integer,4),
					new OleDbParameter("@p_Fpversion", OleDbType.Integer,4),
					new OleDbParameter("@p_max_comm_size", OleDbType.Integer,4),
					new OleDbParameter("@p_max_comm_count", OleDbType.Integer,4),
					new OleDbParameter("@p_realtime", OleDbType.Boolean,1),
					new OleDbParameter("@p_delay", OleDbType.Integer,4),
					new OleDbParameter("@p_encrypt", OleDbType.Boolean,1),
					new OleDbParameter("@p_dstime_id", OleDbType.Integer,4),
					new OleDbParameter("@p_door_count", OleDbType.Integer,4),
					new OleDbParameter("@p_reader_count", OleDbType.Integer,4),
					new OleDbParameter("@p_aux_in_count", OleDbType.Integer,4),
					new OleDbParameter("@p_aux_out_count", OleDbType.Integer,4),
					new OleDbParameter("@p_IsOnlyRFMachine", OleDbType.Integer,4),
					new OleDbParameter("@p_ConnectType", OleDbType.Integer,4),
					new OleDbParameter("@p_MachineNumber", OleDbType.Integer,4),
					new OleDbParameter("@p_alias", OleDbType.VarChar,50),
					new OleDbParameter("@p_ipaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_com_port",OleDbType.Integer),
					new OleDbParameter("@p_com_address", OleDbType.Integer),
                    new OleDbParameter("@p_SimpleEventType", OleDbType.Integer),
                    new OleDbParameter("@p_FvFunOn", OleDbType.Integer),
					new OleDbParameter("@p_fvcount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_deviceOption", OleDbType.Binary,0)};
			// The index on each line must match the entry at the same position in the array above.
			// For example, index 0 is MachineAlias, index 24 is IsIfChangeConfigServer2, and index
			// 91 is deviceOption, the last placeholder.
			parameters[0].Value = model.MachineAlias;
			parameters[1].Value = model.IP;
			parameters[2].Value = model.SerialPort;
			parameters[3].Value = model.Port;
			parameters[4].Value = model.Baudrate;
			parameters[5].Value = model.IsHost;
			parameters[6].Value = model.Enabled;
			parameters[7].Value = model.CommPassword;
			parameters[8].Value = model.UILanguage;
			parameters[9].Value = model.DateFormat;
			parameters[10].Value = model.InOutRecordWarn;
			parameters[11].Value = model.Idle;
			parameters[12].Value = model.Voice;
			parameters[13].Value = model.managercount;
			parameters[14].Value = model.usercount;
			parameters[15].Value = model.fingercount;
			parameters[16].Value = model.SecretCount;
			parameters[17].Value = model.FirmwareVersion;
			parameters[18].Value = model.ProductType;
			parameters[19].Value = model.LockControl;
			parameters[20].Value = model.Purpose;
			parameters[21].Value = model.ProduceKind;
			parameters[22].Value = model.sn;
			parameters[23].Value = model.PhotoStamp;
			parameters[24].Value = model.IsIfChangeConfigServer2;
			parameters[25].Value = model.pushver;
			parameters[26].Value = model.change_operator;
			// The three operator and time pairs for change, create and delete are written from the
			// model as given; nothing here sets them to the current time or user.
			parameters[27].Value = model.change_time;
			parameters[28].Value = model.create_operator;
			parameters[29].Value = model.create_time;
			parameters[30].Value = model.delete_operator;
			parameters[31].Value = model.delete_time;
			parameters[32].Value = model.status;
			parameters[33].Value = model.device_type;
			parameters[34].Value = model.last_activity;
			parameters[35].Value = model.trans_times;
			parameters[36].Value = model.TransInterval;
			parameters[37].Value = model.log_stamp;
			parameters[38].Value = model.oplog_stamp;
			parameters[39].Value = model.photo_stamp;
			parameters[40].Value = model.UpdateDB;
			parameters[41].Value = model.device_name;
			parameters[42].Value = model.transaction_count;
			parameters[43].Value = model.main_time;
			parameters[44].Value = model.max_user_count;
			parameters[45].Value = model.max_finger_count;
			parameters[46].Value = model.max_attlog_count;
			parameters[47].Value = model.alg_ver;
			parameters[48].Value = model.flash_size;
			parameters[49].Value = model.free_flash_size;
			parameters[50].Value = model.language;
			parameters[51].Value = model.lng_encode;
			parameters[52].Value = model.volume;
			parameters[53].Value = model.is_tft;
			parameters[54].Value = model.platform;
			parameters[55].Value = model.brightness;
			parameters[56].Value = model.oem_vendor;
			parameters[57].Value = model.city;
			parameters[58].Value = model.AccFun;
			parameters[59].Value = model.TZAdj;
			parameters[60].Value = model.comm_type;
			parameters[61].Value = model.agent_ipaddress;
			parameters[62].Value = model.subnet_mask;
			parameters[63].Value = model.gateway;
			parameters[64].Value = model.area_id;
			parameters[65].Value = model.acpanel_type;
			parameters[66].Value = model.sync_time;
			parameters[67].Value = model.four_to_two;
			parameters[68].Value = model.video_login;
			parameters[69].Value = model.fp_mthreshold;
			parameters[70].Value = model.Fpversion;
			parameters[71].Value = model.max_comm_size;
			parameters[72].Value = model.max_comm_count;
			parameters[73].Value = model.realtime;
			parameters[74].Value = model.delay;
			parameters[75].Value = model.encrypt;
			parameters[76].Value = model.dstime_id;
			parameters[77].Value = model.door_count;
			parameters[78].Value = model.reader_count;
			parameters[79].Value = model.aux_in_count;
			parameters[80].Value = model.aux_out_count;
			parameters[81].Value = model.IsOnlyRFMachine;
			// ConnectType and MachineNumber are written here as well; the ExistsRS485 checks later
			// match on these two columns.
			parameters[82].Value = model.ConnectType;
			parameters[83].Value = model.MachineNumber;
			parameters[84].Value = model.alias;
			parameters[85].Value = model.ipaddress;
			parameters[86].Value = model.com_port;
			parameters[87].Value = model.com_address;
            // The model property is spelled simpleEventType and the column SimpleEventType; they
            // are paired by position, not by name.
            parameters[88].Value = model.simpleEventType;
            parameters[89].Value = model.FvFunOn;
            parameters[90].Value = model.fvcount;
			// The byte array goes into the last parameter, which matches the deviceOption
			// placeholder at the end of the values list.
			parameters[91].Value = model.deviceOption;
			// Returns the helper's ExecuteSql result directly. Update and Delete in this class
			// treat the same call's result as a row count, where more than zero means a row was
			// written. The new ID is not part of the result.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBMEVAN.Data.Model.Machines model)
		{
			// Overwrites every stored column of the row with the given ID using the values in the
			// model.
			StringBuilder strSql=new StringBuilder();
			// All the columns Add writes are set again. A model loaded by GetModel and then partly
			// edited keeps its other values, but a freshly built model writes its default values
			// over every stored field.
			strSql.Append("update Machines set ");
			strSql.Append("MachineAlias=@p_MachineAlias,");
			// IP and sn are bracketed here while most names are not; brackets only quote the
			// identifier and do not change the meaning.
			strSql.Append("[IP]=@p_IP,");
			strSql.Append("SerialPort=@p_SerialPort,");
			strSql.Append("Port=@p_Port,");
			strSql.Append("Baudrate=@p_Baudrate,");
			strSql.Append("IsHost=@p_IsHost,");
			strSql.Append("Enabled=@p_Enabled,");
			strSql.Append("CommPassword=@p_CommPassword,");
			strSql.Append("UILanguage=@p_UILanguage,");
			strSql.Append("DateFormat=@p_DateFormat,");
			strSql.Append("InOutRecordWarn=@p_InOutRecordWarn,");
			strSql.Append("Idle=@p_Idle,");
			strSql.Append("Voice=@p_Voice,");
			strSql.Append("managercount=@p_managercount,");
			strSql.Append("usercount=@p_usercount,");
			strSql.Append("fingercount=@p_fingercount,");
			strSql.Append("SecretCount=@p_SecretCount,");
			strSql.Append("FirmwareVersion=@p_FirmwareVersion,");
			strSql.Append("ProductType=@p_ProductType,");
			strSql.Append("LockControl=@p_LockControl,");
			strSql.Append("Purpose=@p_Purpose,");
			strSql.Append("ProduceKind=@p_ProduceKind,");
			strSql.Append("[sn]=@p_sn,");
			strSql.Append("PhotoStamp=@p_PhotoStamp,");
			strSql.Append("IsIfChangeConfigServer2=@p_IsIfChangeConfigServer2,");
			strSql.Append("pushver=@p_pushver,");
			strSql.Append("change_operator=@p_change_operator,");
			strSql.Append("change_time=@p_change_time,");
			strSql.Append("create_operator=@p_create_operator,");
			strSql.Append("create_time=@p_create_time,");
			strSql.Append("delete_operator=@p_delete_operator,");
			strSql.Append("delete_time=@p_delete_time,");
			strSql.Append("status=@p_status,");
			strSql.Append("device_type=@p_device_type,");
			strSql.Append("last_activity=@p_last_activity,");
			strSql.Append("trans_times=@p_trans_times,");
			strSql.Append("TransInterval=@p_TransInterval,");
			strSql.Append("log_stamp=@p_log_stamp,");
			strSql.Append("oplog_stamp=@p_oplog_stamp,");
			strSql.Append("photo_stamp=@p_photo_stamp,");
			strSql.Append("UpdateDB=@p_UpdateDB,");
			strSql.Append("device_name=@p_device_name,");
			strSql.Append("transaction_count=@p_transaction_count,");
			strSql.Append("main_time=@p_main_time,");
			strSql.Append("max_user_count=@p_max_user_count,");
			strSql.Append("max_finger_count=@p_max_finger_count,");
			strSql.Append("max_attlog_count=@p_max_attlog_count,");
			strSql.Append("alg_ver=@p_alg_ver,");
			strSql.Append("flash_size=@p_flash_size,");
			strSql.Append("free_flash_size=@p_free_flash_size,");
			// language is bracketed, as it is in Add and the select lists.
			strSql.Append("[language]=@p_language,");
			strSql.Append("lng_encode=@p_lng_encode,");
			strSql.Append("volume=@p_volume,");
			strSql.Append("is_tft=@p_is_tft,");
			strSql.Append("platform=@p_platform,");
			strSql.Append("brightness=@p_brightness,");
			strSql.Append("oem_vendor=@p_oem_vendor,");
			strSql.Append("city=@p_city,");
			strSql.Append("AccFun=@p_AccFun,");
			strSql.Append("TZAdj=@p_TZAdj,");
			strSql.Append("comm_type=@p_comm_type,");
			strSql.Append("agent_ipaddress=@p_agent_ipaddress,");
			strSql.Append("subnet_mask=@p_subnet_mask,");
			strSql.Append("gateway=@p_gateway,");
			strSql.Append("area_id=@p_area_id,");
			strSql.Append("acpanel_type=@p_acpanel_type,");
			strSql.Append("sync_time=@p_sync_time,");
			strSql.Append("four_to_two=@p_four_to_two,");
			strSql.Append("video_login=@p_video_login,");
			strSql.Append("fp_mthreshold=@p_fp_mthreshold,");
			strSql.Append("Fpversion=@p_Fpversion,");
			strSql.Append("max_comm_size=@p_max_comm_size,");
			strSql.Append("max_comm_count=@p_max_comm_count,");
			strSql.Append("realtime=@p_realtime,");
			strSql.Append("delay=@p_delay,");
			strSql.Append("encrypt=@p_encrypt,");
			strSql.Append("dstime_id=@p_dstime_id,");
			strSql.Append("door_count=@p_door_count,");
			strSql.Append("reader_count=@p_reader_count,");
			strSql.Append("aux_in_count=@p_aux_in_count,");
			strSql.Append("aux_out_count=@p_aux_out_count,");
			strSql.Append("IsOnlyRFMachine=@p_IsOnlyRFMachine,");
			strSql.Append("ConnectType=@p_ConnectType,");
			strSql.Append("MachineNumber=@p_MachineNumber,");
			// alias is bracketed, which keeps it read as a column name.
			strSql.Append("[alias]=@p_alias,");
			strSql.Append("ipaddress=@p_ipaddress,");
			strSql.Append("com_port=@p_com_port,");
			strSql.Append("com_address=@p_com_address,");
            strSql.Append("SimpleEventType=@p_SimpleEventType,");
            strSql.Append("FvFunOn=@p_FvFunOn,");
			strSql.Append("fvcount=@p_fvcount,");
			// The last assignment has no trailing comma, because the where clause follows
			// directly.
			strSql.Append("deviceOption=@p_deviceOption ");
			// The where clause comes last in the text, so @p_ID is the last parameter (index 92)
			// even though ID is the key.
			strSql.Append(" where ID=@p_ID");
			// Same types and order as the insert array, plus the ID entry at the end. The two
			// arrays must change together when a column is added or moved.
			OleDbParameter[] parameters = {
					new OleDbParameter("@p_MachineAlias", OleDbType.VarChar,20),
					new OleDbParameter("@p_IP", OleDbType.VarChar,20),
					new OleDbParameter("@p_SerialPort", OleDbType.Integer,4),
					new OleDbParameter("@p_Port", OleDbType.Integer,4),
					new OleDbParameter("@p_Baudrate", OleDbType.Integer,4),
					new OleDbParameter("@p_IsHost", OleDbType.Boolean,1),
					new OleDbParameter("@p_Enabled", OleDbType.Boolean,1),
					new OleDbParameter("@p_CommPassword", OleDbType.VarChar,12),
					new OleDbParameter("@p_UILanguage", OleDbType.SmallInt,2),
					new OleDbParameter("@p_DateFormat", OleDbType.SmallInt,2),
					new OleDbParameter("@p_InOutRecordWarn", OleDbType.SmallInt,2),
					new OleDbParameter("@p_Idle", OleDbType.SmallInt,2),
					new OleDbParameter("@p_Voice", OleDbType.SmallInt,2),
					new OleDbParameter("@p_managercount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_usercount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_fingercount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_SecretCount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_FirmwareVersion", OleDbType.VarChar,20),
					new OleDbParameter("@p_ProductType", OleDbType.VarChar,20),
					new OleDbParameter("@p_LockControl", OleDbType.SmallInt,2),
					new OleDbParameter("@p_Purpose", OleDbType.SmallInt,2),
					new OleDbParameter("@p_ProduceKind", OleDbType.Integer,4),
					new OleDbParameter("@p_sn", OleDbType.VarChar,20),
					new OleDbParameter("@p_PhotoStamp", OleDbType.VarChar,20),
					new OleDbParameter("@p_IsIfChangeConfigServer2", OleDbType.Integer,4),
					new OleDbParameter("@p_pushver", OleDbType.Integer,4),
					new OleDbParameter("@p_change_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_change_time", OleDbType.Date),
					new OleDbParameter("@p_create_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_create_time", OleDbType.Date),
					new OleDbParameter("@p_delete_operator", OleDbType.VarChar,50),
					new OleDbParameter("@p_delete_time", OleDbType.Date),
					new OleDbParameter("@p_status", OleDbType.Integer,4),
					new OleDbParameter("@p_device_type", OleDbType.Integer,4),
					new OleDbParameter("@p_last_activity", OleDbType.Date),
					new OleDbParameter("@p_trans_times", OleDbType.VarChar,50),
					new OleDbParameter("@p_TransInterval", OleDbType.Integer,4),
					new OleDbParameter("@p_log_stamp", OleDbType.VarChar,50),
					new OleDbParameter("@p_oplog_stamp", OleDbType.Binary,0),
					new OleDbParameter("@p_photo_stamp", OleDbType.Binary,0),
					new OleDbParameter("@p_UpdateDB", OleDbType.VarChar,50),
					new OleDbParameter("@p_device_name", OleDbType.VarChar,50),
					new OleDbParameter("@p_transaction_count", OleDbType.Integer,4),
					new OleDbParameter("@p_main_time", OleDbType.VarChar,50),
					new OleDbParameter("@p_max_user_count", OleDbType.Integer,4),
					new OleDbParameter("@p_max_finger_count", OleDbType.Integer,4),
					new OleDbParameter("@p_max_attlog_count", OleDbType.Integer,4),
					new OleDbParameter("@p_alg_ver", OleDbType.VarChar,50),
					new OleDbParameter("@p_flash_size", OleDbType.VarChar,50),
					new OleDbParameter("@p_free_flash_size", OleDbType.VarChar,50),
					new OleDbParameter("@p_language", OleDbType.VarChar,50),
					new OleDbParameter("@p_lng_encode", OleDbType.VarChar,50),
					new OleDbParameter("@p_volume", OleDbType.VarChar,50),
					new OleDbParameter("@p_is_tft", OleDbType.VarChar,50),
					new OleDbParameter("@p_platform", OleDbType.VarChar,50),
					new OleDbParameter("@p_brightness", OleDbType.VarChar,50),
					new OleDbParameter("@p_oem_vendor", OleDbType.VarChar,50),
					new OleDbParameter("@p_city", OleDbType.VarChar,50),
					new OleDbParameter("@p_AccFun", OleDbType.Integer,4),
					new OleDbParameter("@p_TZAdj", OleDbType.Integer,4),
					new OleDbParameter("@p_comm_type", OleDbType.Integer,4),
					new OleDbParameter("@p_agent_ipaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_subnet_mask", OleDbType.VarChar,50),
					new OleDbParameter("@p_gateway", OleDbType.VarChar,50),
					new OleDbParameter("@p_area_id", OleDbType.Integer,4),
					new OleDbParameter("@p_acpanel_type", OleDbType.Integer,4),
					new OleDbParameter("@p_sync_time", OleDbType.Boolean,1),
					new OleDbParameter("@p_four_to_two", OleDbType.Boolean,1),
					new OleDbParameter("@p_video_login", OleDbType.VarChar,50),
					new OleDbParameter("@p_fp_mthreshold", OleDbType.Integer,4),
					new OleDbParameter("@p_Fpversion", OleDbType.Integer,4),
					new OleDbParameter("@p_max_comm_size", OleDbType.Integer,4),
					new OleDbParameter("@p_max_comm_count", OleDbType.Integer,4),
					new OleDbParameter("@p_realtime", OleDbType.Boolean,1),
					new OleDbParameter("@p_delay", OleDbType.Integer,4),
					new OleDbParameter("@p_encrypt", OleDbType.Boolean,1),
					new OleDbParameter("@p_dstime_id", OleDbType.Integer,4),
					new OleDbParameter("@p_door_count", OleDbType.Integer,4),
					new OleDbParameter("@p_reader_count", OleDbType.Integer,4),
					new OleDbParameter("@p_aux_in_count", OleDbType.Integer,4),
					new OleDbParameter("@p_aux_out_count", OleDbType.Integer,4),
					new OleDbParameter("@p_IsOnlyRFMachine", OleDbType.Integer,4),
					new OleDbParameter("@p_ConnectType", OleDbType.Integer,4),
					new OleDbParameter("@p_MachineNumber", OleDbType.Integer,4),
					new OleDbParameter("@p_alias", OleDbType.VarChar,50),
					new OleDbParameter("@p_ipaddress", OleDbType.VarChar,50),
					new OleDbParameter("@p_com_port",OleDbType.Integer),
					new OleDbParameter("@p_com_address", OleDbType.Integer),
                    new OleDbParameter("@p_SimpleEventType", OleDbType.Integer),
                    new OleDbParameter("@p_FvFunOn", OleDbType.Integer),
					new OleDbParameter("@p_fvcount", OleDbType.SmallInt,2),
					new OleDbParameter("@p_deviceOption", OleDbType.Binary,0),
					new OleDbParameter("@p_ID",OleDbType.Integer,4)
					};
			// Assignments 0 to 91 mirror those in Add exactly, so each model field lands in the
			// same column on insert and update.
			parameters[0].Value = model.MachineAlias;
			parameters[1].Value = model.IP;
			parameters[2].Value = model.SerialPort;
			parameters[3].Value = model.Port;
			parameters[4].Value = model.Baudrate;
			parameters[5].Value = model.IsHost;
			parameters[6].Value = model.Enabled;
			parameters[7].Value = model.CommPassword;
			parameters[8].Value = model.UILanguage;
			parameters[9].Value = model.DateFormat;
			parameters[10].Value = model.InOutRecordWarn;
			parameters[11].Value = model.Idle;
			parameters[12].Value = model.Voice;
			parameters[13].Value = model.managercount;
			parameters[14].Value = model.usercount;
			parameters[15].Value = model.fingercount;
			parameters[16].Value = model.SecretCount;
			parameters[17].Value = model.FirmwareVersion;
			parameters[18].Value = model.ProductType;
			parameters[19].Value = model.LockControl;
			parameters[20].Value = model.Purpose;
			parameters[21].Value = model.ProduceKind;
			parameters[22].Value = model.sn;
			parameters[23].Value = model.PhotoStamp;
			parameters[24].Value = model.IsIfChangeConfigServer2;
			parameters[25].Value = model.pushver;
			parameters[26].Value = model.change_operator;
			parameters[27].Value = model.change_time;
			parameters[28].Value = model.create_operator;
			parameters[29].Value = model.create_time;
			parameters[30].Value = model.delete_operator;
			parameters[31].Value = model.delete_time;
			parameters[32].Value = model.status;
			parameters[33].Value = model.device_type;
			parameters[34].Value = model.last_activity;
			parameters[35].Value = model.trans_times;
			parameters[36].Value = model.TransInterval;
			parameters[37].Value = model.log_stamp;
			parameters[38].Value = model.oplog_stamp;
			parameters[39].Value = model.photo_stamp;
			parameters[40].Value = model.UpdateDB;
			parameters[41].Value = model.device_name;
			parameters[42].Value = model.transaction_count;
			parameters[43].Value = model.main_time;
			parameters[44].Value = model.max_user_count;
			parameters[45].Value = model.max_finger_count;
			parameters[46].Value = model.max_attlog_count;
			parameters[47].Value = model.alg_ver;
			parameters[48].Value = model.flash_size;
			parameters[49].Value = model.free_flash_size;
			parameters[50].Value = model.language;
			parameters[51].Value = model.lng_encode;
			parameters[52].Value = model.volume;
			parameters[53].Value = model.is_tft;
			parameters[54].Value = model.platform;
			parameters[55].Value = model.brightness;
			parameters[56].Value = model.oem_vendor;
			parameters[57].Value = model.city;
			parameters[58].Value = model.AccFun;
			parameters[59].Value = model.TZAdj;
			parameters[60].Value = model.comm_type;
			parameters[61].Value = model.agent_ipaddress;
			parameters[62].Value = model.subnet_mask;
			parameters[63].Value = model.gateway;
			parameters[64].Value = model.area_id;
			parameters[65].Value = model.acpanel_type;
			parameters[66].Value = model.sync_time;
			parameters[67].Value = model.four_to_two;
			parameters[68].Value = model.video_login;
			parameters[69].Value = model.fp_mthreshold;
			parameters[70].Value = model.Fpversion;
			parameters[71].Value = model.max_comm_size;
			parameters[72].Value = model.max_comm_count;
			parameters[73].Value = model.realtime;
			parameters[74].Value = model.delay;
			parameters[75].Value = model.encrypt;
			parameters[76].Value = model.dstime_id;
			parameters[77].Value = model.door_count;
			parameters[78].Value = model.reader_count;
			parameters[79].Value = model.aux_in_count;
			parameters[80].Value = model.aux_out_count;
			parameters[81].Value = model.IsOnlyRFMachine;
			parameters[82].Value = model.ConnectType;
			parameters[83].Value = model.MachineNumber;
			parameters[84].Value = model.alias;
			parameters[85].Value = model.ipaddress;
			parameters[86].Value = model.com_port;
			parameters[87].Value = model.com_address;
            parameters[88].Value = model.simpleEventType;
            parameters[89].Value = model.FvFunOn;
            parameters[90].Value = model.fvcount;
			parameters[91].Value = model.deviceOption;
			// model.ID selects the row to overwrite. An ID with no matching row updates nothing,
			// and the method then returns false.
			parameters[92].Value = model.ID;

			// The result of ExecuteSql is taken as the number of rows affected.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// True only when at least one row was affected; otherwise the caller gets false, and
			// no exception is raised for a missing row.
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
        public bool Delete(int ID)
        {
            // Deletes one machine, and then the data tied to it, but only when the machine row
            // existed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Machines ");
            strSql.Append(" where ID=@p_ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@p_ID", OleDbType.Integer,4)			
			};
            // The ID is bound as an Integer parameter for the machine delete.
            parameters[0].Value = ID;

            // rows is the affected count that decides whether the cleanup below runs.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // The cleanups run only when a Machines row was actually removed, so deleting an
            // unknown ID touches no other table and returns false.
            if (rows > 0)
            {
                // Each related DAL is created on the spot and asked to delete the entries that
                // carry this device ID. These calls run one after another after the machine row is
                // already gone, so an exception in one leaves the machine deleted and the later
                // cleanups not run.
                AccLinkAgeIoDal dal = new AccLinkAgeIoDal();
                dal.DeleteByDevID(ID);

                // Antiback rows for the device are removed next.
                AccAntibackDal antibackDal = new AccAntibackDal();
                antibackDal.DeleteByDevID(ID);

                // Interlock rows follow. After this, devcmds rows whose SN_id equals this ID and
                // whose status is 0 are deleted, while rows with any other status remain.
                AccInterlockDal inTerlockDal = new AccInterlockDal();
                inTerlockDal.DeleteByDevID(ID);

                //删除相关指令集cmd
                DbHelperOleDb.ExecuteSql("delete from devcmds where SN_id=" + ID + " and status=0 ");

                // The true result reflects the Machines delete only; the counts from the cleanup
                // calls are not checked.
                return true;
            }
            else
            {
                // No row matched the ID, so nothing else was attempted.
                return false;
            }
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			// Deletes several machines in one statement from a comma-separated list of IDs.
			StringBuilder strSql=new StringBuilder();
			StringBuilder ids = new StringBuilder();
			// Each item is trimmed, parsed to an int and written back, so " 3, 5 ,9" becomes
			// "3,5,9" inside the in-list. An empty item, as in "" or the trailing comma of "3,5,",
			// makes int.Parse throw FormatException before anything is deleted. A null IDlist
			// throws on Split.
			foreach (string item in IDlist.Split(','))
			{
				// A comma goes before every item except the first, so the list never starts or
				// ends with a separator.
				if (ids.Length > 0)
				{
					ids.Append(",");
				}
				// Because only parsed integers reach the builder, the in-list holds digits, signs
				// and commas only.
				ids.Append(int.Parse(item.Trim()));
			}
			strSql.Append("delete from Machines ");
			// With the example above, the statement ends in "where ID in (3,5,9)".
			strSql.Append(" where ID in (" + ids.ToString() + ")  ");
			// Only Machines rows are removed. Unlike Delete, no linkage, antiback, interlock or
			// devcmds rows are deleted here.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one listed ID matched a row, even if others did not.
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
		public OBMEVAN.Data.Model.Machines DataConvert(DataRow dr)
		{
			// Fields whose column is null or empty in the row keep whatever values the Machines
			// constructor gives them.
			OBMEVAN.Data.Model.Machines model=new OBMEVAN.Data.Model.Machines();
			// For a database null, a DataRow indexer returns DBNull.Value, whose ToString is the
			// empty string, so the second test is the one that skips nulls. A column missing from
			// the row's table makes the indexer throw ArgumentException. The row must therefore
			// carry every column read here, as the select lists in GetModel and GetList do.
			if(dr["ID"]!=null && dr["ID"].ToString()!="")
			{
				// Numbers travel through their string form: an integer column holding 12 becomes
				// "12" and parses back to 12. A non-integer value such as "1.5" would make
				// int.Parse throw FormatException.
				model.ID=int.Parse(dr["ID"].ToString());
			}
			if(dr["MachineAlias"]!=null && dr["MachineAlias"].ToString()!="")
			{
				model.MachineAlias=dr["MachineAlias"].ToString();
			}
            // Columns are read by name, so the order here does not have to match the select or
            // insert order.
            if (dr["ConnectType"] != null && dr["ConnectType"].ToString() != "")
            {
                model.ConnectType = int.Parse(dr["ConnectType"].ToString());
            }
			if(dr["IP"]!=null && dr["IP"].ToString()!="")
			{
				model.IP=dr["IP"].ToString();
			}
			if(dr["SerialPort"]!=null && dr["SerialPort"].ToString()!="")
			{
				model.SerialPort=int.Parse(dr["SerialPort"].ToString());
			}
			if(dr["Port"]!=null && dr["Port"].ToString()!="")
			{
				model.Port=int.Parse(dr["Port"].ToString());
			}
			if(dr["Baudrate"]!=null && dr["Baudrate"].ToString()!="")
			{
				model.Baudrate=int.Parse(dr["Baudrate"].ToString());
			}
            if (dr["MachineNumber"] != null && dr["MachineNumber"].ToString() != "")
            {
                model.MachineNumber = int.Parse(dr["MachineNumber"].ToString());
            }
			// Boolean columns accept two textual forms of true.
			if(dr["IsHost"]!=null && dr["IsHost"].ToString()!="")
			{
				// A Yes/No column comes back as a bool whose ToString is "True" or "False", and
				// lowering gives "true". A numeric 1 also counts as true. Any other text, for
				// example "0" or "-1", sets false.
				if((dr["IsHost"].ToString()=="1")||(dr["IsHost"].ToString().ToLower()=="true"))
				{
					model.IsHost=true;
				}
				else
				{
					model.IsHost=false;
				}
			}
			if(dr["Enabled"]!=null && dr["Enabled"].ToString()!="")
			{
				if((dr["Enabled"].ToString()=="1")||(dr["Enabled"].ToString().ToLower()=="true"))
				{
					model.Enabled=true;
				}
				else
				{
					model.Enabled=false;
				}
			}
			if(dr["CommPassword"]!=null && dr["CommPassword"].ToString()!="")
			{
				model.CommPassword=dr["CommPassword"].ToString();
			}
			if(dr["UILanguage"]!=null && dr["UILanguage"].ToString()!="")
			{
				// short.Parse throws OverflowException for values outside -32768 to 32767 and
				// FormatException for non-integers, so an out-of-range stored value stops the
				// whole conversion.
				model.UILanguage=short.Parse(dr["UILanguage"].ToString());
			}
			if(dr["DateFormat"]!=null && dr["DateFormat"].ToString()!="")
			{
				model.DateFormat=short.Parse(dr["DateFormat"].ToString());
			}
			if(dr["InOutRecordWarn"]!=null && dr["InOutRecordWarn"].ToString()!="")
			{
				model.InOutRecordWarn=short.Parse(dr["InOutRecordWarn"].ToString());
			}
			if(dr["Idle"]!=null && dr["Idle"].ToString()!="")
			{
				model.Idle=short.Parse(dr["Idle"].ToString());
			}
			if(dr["Voice"]!=null && dr["Voice"].ToString()!="")
			{
				model.Voice=short.Parse(dr["Voice"].ToString());
			}
			if(dr["managercount"]!=null && dr["managercount"].ToString()!="")
			{
				model.managercount=short.Parse(dr["managercount"].ToString());
			}
			if(dr["usercount"]!=null && dr["usercount"].ToString()!="")
			{
				model.usercount=short.Parse(dr["usercount"].ToString());
			}
			if(dr["fingercount"]!=null && dr["fingercount"].ToString()!="")
			{
				model.fingercount=short.Parse(dr["fingercount"].ToString());
			}
			if(dr["SecretCount"]!=null && dr["SecretCount"].ToString()!="")
			{
				model.SecretCount=short.Parse(dr["SecretCount"].ToString());
			}
			if(dr["FirmwareVersion"]!=null && dr["FirmwareVersion"].ToString()!="")
			{
				model.FirmwareVersion=dr["FirmwareVersion"].ToString();
			}
			if(dr["ProductType"]!=null && dr["ProductType"].ToString()!="")
			{
				model.ProductType=dr["ProductType"].ToString();
			}
			if(dr["LockControl"]!=null && dr["LockControl"].ToString()!="")
			{
				model.LockControl=short.Parse(dr["LockControl"].ToString());
			}
			if(dr["Purpose"]!=null && dr["Purpose"].ToString()!="")
			{
				model.Purpose=short.Parse(dr["Purpose"].ToString());
			}
			if(dr["ProduceKind"]!=null && dr["ProduceKind"].ToString()!="")
			{
				model.ProduceKind=int.Parse(dr["ProduceKind"].ToString());
			}
			if(dr["sn"]!=null && dr["sn"].ToString()!="")
			{
				model.sn=dr["sn"].ToString();
			}
			if(dr["PhotoStamp"]!=null && dr["PhotoStamp"].ToString()!="")
			{
				// PhotoStamp is copied as text, while photo_stamp further down is read as a byte
				// array; they are separate columns.
				model.PhotoStamp=dr["PhotoStamp"].ToString();
			}
			if(dr["IsIfChangeConfigServer2"]!=null && dr["IsIfChangeConfigServer2"].ToString()!="")
			{
				model.IsIfChangeConfigServer2=int.Parse(dr["IsIfChangeConfigServer2"].ToString());
			}
			if(dr["pushver"]!=null && dr["pushver"].ToString()!="")
			{
				model.pushver=int.Parse(dr["pushver"].ToString());
			}
			if(dr["change_operator"]!=null && dr["change_operator"].ToString()!="")
			{
				model.change_operator=dr["change_operator"].ToString();
			}
			if(dr["change_time"]!=null && dr["change_time"].ToString()!="")
			{
				// The DateTime is turned into text with the current culture and parsed back with
				// the same culture. The round trip keeps date and time to the second, but any
				// fraction of a second is lost.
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
			if(dr["device_type"]!=null && dr["device_type"].ToString()!="")
			{
				model.device_type=int.Parse(dr["device_type"].ToString());
			}
			if(dr["last_activity"]!=null && dr["last_activity"].ToString()!="")
			{
				// last_activity follows the same text round trip as the other dates.
				model.last_activity=DateTime.Parse(dr["last_activity"].ToString());
			}
			if(dr["trans_times"]!=null && dr["trans_times"].ToString()!="")
			{
				model.trans_times=dr["trans_times"].ToString();
			}
			if(dr["TransInterval"]!=null && dr["TransInterval"].ToString()!="")
			{
				model.TransInterval=int.Parse(dr["TransInterval"].ToString());
			}
			if(dr["log_stamp"]!=null && dr["log_stamp"].ToString()!="")
			{
				model.log_stamp=dr["log_stamp"].ToString();
			}
			if(dr["oplog_stamp"]!=null && dr["oplog_stamp"].ToString()!="")
			{
				// For a byte array, ToString returns the type name and is never empty, so any
				// non-null binary value passes the test and is cast directly. The cast assumes the
				// column yields byte[].
				model.oplog_stamp=(byte[])dr["oplog_stamp"];
			}
			if(dr["photo_stamp"]!=null && dr["photo_stamp"].ToString()!="")
			{
				model.photo_stamp=(byte[])dr["photo_stamp"];
			}
			if(dr["UpdateDB"]!=null && dr["UpdateDB"].ToString()!="")
			{
				model.UpdateDB=dr["UpdateDB"].ToString();
			}
			if(dr["device_name"]!=null && dr["device_name"].ToString()!="")
			{
				model.device_name=dr["device_name"].ToString();
			}
			if(dr["transaction_count"]!=null && dr["transaction_count"].ToString()!="")
			{
				model.transaction_count=int.Parse(dr["transaction_count"].ToString());
			}
			if(dr["main_time"]!=null && dr["main_time"].ToString()!="")
			{
				model.main_time=dr["main_time"].ToString();
			}
			if(dr["max_user_count"]!=null && dr["max_user_count"].ToString()!="")
			{
				model.max_user_count=int.Parse(dr["max_user_count"].ToString());
			}
			if(dr["max_finger_count"]!=null && dr["max_finger_count"].ToString()!="")
			{
				model.max_finger_count=int.Parse(dr["max_finger_count"].ToString());
			}
			if(dr["max_attlog_count"]!=null && dr["max_attlog_count"].ToString()!="")
			{
				model.max_attlog_count=int.Parse(dr["max_attlog_count"].ToString());
			}
			if(dr["alg_ver"]!=null && dr["alg_ver"].ToString()!="")
			{
				model.alg_ver=dr["alg_ver"].ToString();
			}
			if(dr["flash_size"]!=null && dr["flash_size"].ToString()!="")
			{
				model.flash_size=dr["flash_size"].ToString();
			}
			if(dr["free_flash_size"]!=null && dr["free_flash_size"].ToString()!="")
			{
				model.free_flash_size=dr["free_flash_size"].ToString();
			}
			if(dr["language"]!=null && dr["language"].ToString()!="")
			{
				model.language=dr["language"].ToString();
			}
			if(dr["lng_encode"]!=null && dr["lng_encode"].ToString()!="")
			{
				model.lng_encode=dr["lng_encode"].ToString();
			}
			if(dr["volume"]!=null && dr["volume"].ToString()!="")
			{
				model.volume=dr["volume"].ToString();
			}
			if(dr["is_tft"]!=null && dr["is_tft"].ToString()!="")
			{
				model.is_tft=dr["is_tft"].ToString();
			}
			if(dr["platform"]!=null && dr["platform"].ToString()!="")
			{
				model.platform=dr["platform"].ToString();
			}
			if(dr["brightness"]!=null && dr["brightness"].ToString()!="")
			{
				model.brightness=dr["brightness"].ToString();
			}
			if(dr["oem_vendor"]!=null && dr["oem_vendor"].ToString()!="")
			{
				model.oem_vendor=dr["oem_vendor"].ToString();
			}
			if(dr["city"]!=null && dr["city"].ToString()!="")
			{
				model.city=dr["city"].ToString();
			}
			if(dr["AccFun"]!=null && dr["AccFun"].ToString()!="")
			{
				model.AccFun=int.Parse(dr["AccFun"].ToString());
			}
			if(dr["TZAdj"]!=null && dr["TZAdj"].ToString()!="")
			{
				model.TZAdj=int.Parse(dr["TZAdj"].ToString());
			}
			if(dr["comm_type"]!=null && dr["comm_type"].ToString()!="")
			{
				model.comm_type=int.Parse(dr["comm_type"].ToString());
			}
			if(dr["agent_ipaddress"]!=null && dr["agent_ipaddress"].ToString()!="")
			{
				model.agent_ipaddress=dr["agent_ipaddress"].ToString();
			}
			if(dr["subnet_mask"]!=null && dr["subnet_mask"].ToString()!="")
			{
				model.subnet_mask=dr["subnet_mask"].ToString();
			}
			if(dr["gateway"]!=null && dr["gateway"].ToString()!="")
			{
				model.gateway=dr["gateway"].ToString();
			}
			if(dr["area_id"]!=null && dr["area_id"].ToString()!="")
			{
				model.area_id=int.Parse(dr["area_id"].ToString());
			}
			if(dr["acpanel_type"]!=null && dr["acpanel_type"].ToString()!="")
			{
				model.acpanel_type=int.Parse(dr["acpanel_type"].ToString());
			}
			if(dr["sync_time"]!=null && dr["sync_time"].ToString()!="")
			{
				// The same two forms of true as IsHost; sync_time, four_to_two, realtime and
				// encrypt share this rule.
				if((dr["sync_time"].ToString()=="1")||(dr["sync_time"].ToString().ToLower()=="true"))
				{
					model.sync_time=true;
				}
				else
				{
					model.sync_time=false;
				}
			}
			if(dr["four_to_two"]!=null && dr["four_to_two"].ToString()!="")
			{
				if((dr["four_to_two"].ToString()=="1")||(dr["four_to_two"].ToString().ToLower()=="true"))
				{
					model.four_to_two=true;
				}
				else
				{
					model.four_to_two=false;
				}
			}
			if(dr["video_login"]!=null && dr["video_login"].ToString()!="")
			{
				model.video_login=dr["video_login"].ToString();
			}
			if(dr["fp_mthreshold"]!=null && dr["fp_mthreshold"].ToString()!="")
			{
				model.fp_mthreshold=int.Parse(dr["fp_mthreshold"].ToString());
			}
			if(dr["Fpversion"]!=null && dr["Fpversion"].ToString()!="")
			{
				model.Fpversion=int.Parse(dr["Fpversion"].ToString());
			}
			if(dr["max_comm_size"]!=null && dr["max_comm_size"].ToString()!="")
			{
				model.max_comm_size=int.Parse(dr["max_comm_size"].ToString());
			}
			if(dr["max_comm_count"]!=null && dr["max_comm_count"].ToString()!="")
			{
				model.max_comm_count=int.Parse(dr["max_comm_count"].ToString());
			}
			if(dr["realtime"]!=null && dr["realtime"].ToString()!="")
			{
				if((dr["realtime"].ToString()=="1")||(dr["realtime"].ToString().ToLower()=="true"))
				{
					model.realtime=true;
				}
				else
				{
					model.realtime=false;
				}
			}
			if(dr["delay"]!=null && dr["delay"].ToString()!="")
			{
				model.delay=int.Parse(dr["delay"].ToString());
			}
			if(dr["encrypt"]!=null && dr["encrypt"].ToString()!="")
			{
				if((dr["encrypt"].ToString()=="1")||(dr["encrypt"].ToString().ToLower()=="true"))
				{
					model.encrypt=true;
				}
				else
				{
					model.encrypt=false;
				}
			}
			if(dr["dstime_id"]!=null && dr["dstime_id"].ToString()!="")
			{
				// dstime_id is read as a plain int.
				model.dstime_id=int.Parse(dr["dstime_id"].ToString());
			}
			if(dr["door_count"]!=null && dr["door_count"].ToString()!="")
			{
				model.door_count=int.Parse(dr["door_count"].ToString());
			}
			if(dr["reader_count"]!=null && dr["reader_count"].ToString()!="")
			{
				model.reader_count=int.Parse(dr["reader_count"].ToString());
			}
			if(dr["aux_in_count"]!=null && dr["aux_in_count"].ToString()!="")
			{
				model.aux_in_count=int.Parse(dr["aux_in_count"].ToString());
			}
			if(dr["aux_out_count"]!=null && dr["aux_out_count"].ToString()!="")
			{
				model.aux_out_count=int.Parse(dr["aux_out_count"].ToString());
			}
			if(dr["IsOnlyRFMachine"]!=null && dr["IsOnlyRFMachine"].ToString()!="")
			{
				// IsOnlyRFMachine is stored as an integer, not a bool, and is copied as a number.
				model.IsOnlyRFMachine=int.Parse(dr["IsOnlyRFMachine"].ToString());
			}
			if(dr["alias"]!=null && dr["alias"].ToString()!="")
			{
				model.alias=dr["alias"].ToString();
			}
			if(dr["ipaddress"]!=null && dr["ipaddress"].ToString()!="")
			{
				model.ipaddress=dr["ipaddress"].ToString();
			}
            if (dr["com_port"] != null && dr["com_port"].ToString() != "")
            {
                // com_port and com_address are parsed like the other integer columns.
                model.com_port = int.Parse(dr["com_port"].ToString());
            }
			if(dr["com_address"]!=null && dr["com_address"].ToString()!="")
			{
				model.com_address=int.Parse(dr["com_address"].ToString());
			}
            if (dr["SimpleEventType"] != null && dr["SimpleEventType"].ToString() != "")
            {
                // The column SimpleEventType fills the model property spelled simpleEventType.
                model.simpleEventType = int.Parse(dr["SimpleEventType"].ToString());
            }

            if (dr["FvFunOn"] != null && dr["FvFunOn"].ToString() != "")
            {
                model.FvFunOn = int.Parse(dr["FvFunOn"].ToString());
            }

			if(dr["fvcount"]!=null && dr["fvcount"].ToString()!="")
			{
				// fvcount is a short, so it has the same range limit as the other short fields.
				model.fvcount=short.Parse(dr["fvcount"].ToString());
			}
			if(dr["deviceOption"]!=null && dr["deviceOption"].ToString()!="")
			{
				// deviceOption is cast to a byte array like the two stamp columns.
				model.deviceOption=(byte[])dr["deviceOption"];
			}
			// Never returns null: a row in which every column is null still yields a model with
			// default values.
			return model;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBMEVAN.Data.Model.Machines GetModel(int ID)
		{
			
			// Loads one machine by ID and converts its first matching row with DataConvert.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// This column list must cover every column DataConvert reads; dropping one makes
			// DataConvert throw when the row is converted.
			strSql.Append(" [ID],[MachineAlias],[ConnectType],[IP],[SerialPort],[Port],[Baudrate],[MachineNumber],[IsHost],[Enabled],[CommPassword],UILanguage,DateFormat,InOutRecordWarn,Idle,[Voice],managercount,usercount,fingercount,SecretCount,FirmwareVersion,ProductType,LockControl,Purpose,ProduceKind,sn,PhotoStamp,IsIfChangeConfigServer2,pushver,change_operator,change_time,create_operator,create_time,delete_operator,delete_time,[status],device_type,last_activity,trans_times,TransInterval,log_stamp,oplog_stamp,photo_stamp,UpdateDB,device_name,transaction_count,main_time,max_user_count,max_finger_count,max_attlog_count,alg_ver,flash_size,free_flash_size,[language],lng_encode,volume,is_tft,platform,brightness,oem_vendor,[city],AccFun,TZAdj,comm_type,agent_ipaddress,subnet_mask,gateway,area_id,acpanel_type,sync_time,four_to_two,video_login,fp_mthreshold,[Fpversion],max_comm_size,max_comm_count,realtime,delay,encrypt,dstime_id,door_count,reader_count,aux_in_count,aux_out_count,IsOnlyRFMachine,alias,[ipaddress],com_port,com_address,SimpleEventType,FvFunOn,fvcount,deviceOption ");
			strSql.Append(" from Machines ");
			// ID is an int, so the appended text is only its digits and sign. For example, 42
			// gives "where ID=42".
			strSql.Append(" where ID=" + ID);
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// A null DataSet, a DataSet without tables or a table without rows all lead to null.
			// The check runs in that order, so later tests are not evaluated when an earlier one
			// fails.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				// Only the first row is converted; any further rows are ignored.
				return DataConvert(ds.Tables[0].Rows[0]);
			}
			else
			{
				// Callers must handle null for an ID with no row.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all machines that match an optional raw condition, ordered by ID.
			StringBuilder strSql=new StringBuilder();
			// The same columns as GetModel, so each returned row can be passed to DataConvert.
			strSql.Append("select [ID],[MachineAlias],[ConnectType],[IP],[SerialPort],[Port],[Baudrate],[MachineNumber],[IsHost],[Enabled],[CommPassword],[UILanguage],[DateFormat],[InOutRecordWarn],[Idle],[Voice],[managercount],[usercount],[fingercount],[SecretCount],[FirmwareVersion],[ProductType],[LockControl],[Purpose],[ProduceKind],[sn],[PhotoStamp],[IsIfChangeConfigServer2],[pushver],[change_operator],[change_time],[create_operator],[create_time],[delete_operator],[delete_time],[status],[device_type],[last_activity],[trans_times],[TransInterval],[log_stamp],[oplog_stamp],[photo_stamp],[UpdateDB],[device_name],[transaction_count],[main_time],[max_user_count],[max_finger_count],[max_attlog_count],[alg_ver],[flash_size],[free_flash_size],[language],[lng_encode],[volume],[is_tft],[platform],[brightness],[oem_vendor],[city],[AccFun],[TZAdj],[comm_type],[agent_ipaddress],[subnet_mask],[gateway],[area_id],[acpanel_type],[sync_time],[four_to_two],[video_login],[fp_mthreshold],[Fpversion],[max_comm_size],max_comm_count,realtime,delay,encrypt,dstime_id,door_count,reader_count,aux_in_count,aux_out_count,IsOnlyRFMachine,alias,[ipaddress],com_port,com_address,SimpleEventType,FvFunOn,fvcount,deviceOption ");
			strSql.Append(" FROM Machines ");
			// A null strWhere throws NullReferenceException on Trim. A blank string returns every
			// row, and any other text is appended verbatim as the condition.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // Rows come back by descending ID; for example, IDs 1, 2 and 3 are returned as 3, 2,
            // 1.
            strSql.Append(" order by ID desc");
			// The DataSet is returned as the helper produces it, without converting rows.
			return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 清空表
        /// </summary>
        public void InitTable()
        {
            // Removes every row from Machines in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Machines");
            // No related tables are cleared here, unlike Delete. The ExecuteSql result is
            // discarded, so the caller cannot tell how many rows were removed.
            DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
	}
}
