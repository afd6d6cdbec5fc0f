-- Tables of the access-control database that the data layers (001 OLE DB, 003 SqlClient) read and write.
-- Plain SQL for the SQLite stand-in; run once when a new database file is created.
-- Keys the inserts leave out are AUTOINCREMENT. acc_holidays.id (001) and FingerVein.FVID (003) are
-- sometimes inserted explicitly, so they are plain INTEGER PRIMARY KEY (next id = max+1).
-- Booleans are INTEGER 0/1. SMALLINT reads back as Int16 through Mono.Data.Sqlite (TEMPLATE.Flag is
-- unboxed as short). Dates are DATETIME, binaries BLOB. CHECKINOUT has no key.

CREATE TABLE acc_antiback (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, device_id INTEGER, AntibackType INTEGER, one_mode INTEGER, two_mode INTEGER,
  three_mode INTEGER, four_mode INTEGER, five_mode INTEGER, six_mode INTEGER, seven_mode INTEGER,
  eight_mode INTEGER, nine_mode INTEGER
);
CREATE TABLE acc_door (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, device_id INTEGER, door_no INTEGER, door_name VARCHAR(50), lock_delay INTEGER,
  back_lock INTEGER, sensor_delay INTEGER, opendoor_type INTEGER, inout_state INTEGER,
  lock_active_id INTEGER, long_open_id INTEGER, wiegand_fmt_id INTEGER, card_intervaltime INTEGER,
  reader_type INTEGER, is_att INTEGER, force_pwd VARCHAR(100), supper_pwd VARCHAR(100),
  door_sensor_status INTEGER, map_id INTEGER, duration_apb INTEGER, reader_io_state INTEGER,
  open_door_delay INTEGER, door_normal_open INTEGER, enable_normal_open INTEGER,
  disenable_normal_open INTEGER, wiegandInType INTEGER, wiegandOutType INTEGER,
  wiegand_fmt_out_id INTEGER, SRBOn INTEGER
);
CREATE TABLE acc_firstopen (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, door_id INTEGER, timeseg_id INTEGER
);
CREATE TABLE acc_firstopen_emp (
  id INTEGER PRIMARY KEY AUTOINCREMENT, accfirstopen_id INTEGER, employee_id INTEGER
);
CREATE TABLE acc_holidays (
  id INTEGER PRIMARY KEY, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, holiday_name VARCHAR(50), holiday_type INTEGER, start_date DATETIME,
  end_date DATETIME, loop_by_year INTEGER, memo VARCHAR(50)
);
CREATE TABLE acc_interlock (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time INTEGER,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, InterlockType INTEGER, device_id INTEGER, one_mode INTEGER, two_mode INTEGER,
  three_mode INTEGER, four_mode INTEGER
);
CREATE TABLE acc_levelset (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, level_name VARCHAR(50), level_timeseg_id INTEGER
);
CREATE TABLE acc_levelset_door_group (
  id INTEGER PRIMARY KEY AUTOINCREMENT, acclevelset_id INTEGER, accdoor_id INTEGER,
  accdoor_no_exp INTEGER, accdoor_device_id INTEGER, level_timeseg_id INTEGER
);
CREATE TABLE acc_levelset_emp (
  id INTEGER PRIMARY KEY AUTOINCREMENT, acclevelset_id INTEGER, employee_id INTEGER
);
CREATE TABLE acc_linkageio (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50),
  delete_time VARCHAR(50), status INTEGER, linkage_name VARCHAR(50), device_id INTEGER,
  trigger_opt INTEGER, in_address_hide INTEGER, in_address INTEGER, out_type_hide INTEGER,
  out_address_hide INTEGER, out_address INTEGER, action_type INTEGER, delay_time INTEGER,
  video_linkageio_id INTEGER, lchannel_num INTEGER
);
CREATE TABLE acc_map (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, map_name VARCHAR(50), map_path VARCHAR(255), area_id INTEGER, width INTEGER,
  height INTEGER
);
CREATE TABLE acc_mapdoorpos (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, map_door_id INTEGER, map_id INTEGER, width INTEGER, left INTEGER, top INTEGER
);
CREATE TABLE acc_monitor_log (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), description VARCHAR(255),
  change_time DATETIME, create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50),
  delete_time DATETIME, status INTEGER, log_tag INTEGER, time DATETIME, pin VARCHAR(50),
  card_no VARCHAR(50), device_id INTEGER, device_sn VARCHAR(50), device_name VARCHAR(50),
  verified INTEGER, state INTEGER, event_type INTEGER, event_point_type INTEGER,
  event_point_id INTEGER, event_point_name VARCHAR(50)
);
CREATE TABLE acc_morecardempgroup (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, group_name VARCHAR(50), memo VARCHAR(50)
);
CREATE TABLE acc_morecardgroup (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, comb_id INTEGER, group_id INTEGER, opener_number INTEGER
);
CREATE TABLE acc_morecardset (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, door_id INTEGER, comb_name VARCHAR(50)
);
CREATE TABLE acc_timeseg (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, timeseg_name VARCHAR(50), memo VARCHAR(50), sunday_start1 DATETIME,
  sunday_end1 DATETIME, sunday_start2 DATETIME, sunday_end2 DATETIME, sunday_start3 DATETIME,
  sunday_end3 DATETIME, monday_start1 DATETIME, monday_end1 DATETIME, monday_start2 DATETIME,
  monday_end2 DATETIME, monday_start3 DATETIME, monday_end3 DATETIME, tuesday_start1 DATETIME,
  tuesday_end1 DATETIME, tuesday_start2 DATETIME, tuesday_end2 DATETIME, tuesday_start3 DATETIME,
  tuesday_end3 DATETIME, wednesday_start1 DATETIME, wednesday_end1 DATETIME, wednesday_start2 DATETIME,
  wednesday_end2 DATETIME, wednesday_start3 DATETIME, wednesday_end3 DATETIME,
  thursday_start1 DATETIME, thursday_end1 DATETIME, thursday_start2 DATETIME, thursday_end2 DATETIME,
  thursday_start3 DATETIME, thursday_end3 DATETIME, friday_start1 DATETIME, friday_end1 DATETIME,
  friday_start2 DATETIME, friday_end2 DATETIME, friday_start3 DATETIME, friday_end3 DATETIME,
  saturday_start1 DATETIME, saturday_end1 DATETIME, saturday_start2 DATETIME, saturday_end2 DATETIME,
  saturday_start3 DATETIME, saturday_end3 DATETIME, holidaytype1_start1 DATETIME,
  holidaytype1_end1 DATETIME, holidaytype1_start2 DATETIME, holidaytype1_end2 DATETIME,
  holidaytype1_start3 DATETIME, holidaytype1_end3 DATETIME, holidaytype2_start1 DATETIME,
  holidaytype2_end1 DATETIME, holidaytype2_start2 DATETIME, holidaytype2_end2 DATETIME,
  holidaytype2_start3 DATETIME, holidaytype2_end3 DATETIME, holidaytype3_start1 DATETIME,
  holidaytype3_end1 DATETIME, holidaytype3_start2 DATETIME, holidaytype3_end2 DATETIME,
  holidaytype3_start3 DATETIME, holidaytype3_end3 DATETIME
);
CREATE TABLE acc_wiegandfmt (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, wiegand_name VARCHAR(50), wiegand_count INTEGER, odd_start INTEGER,
  odd_count INTEGER, even_start INTEGER, even_count INTEGER, cid_start INTEGER, cid_count INTEGER,
  comp_start INTEGER, comp_count INTEGER
);
CREATE TABLE action_log (
  id INTEGER PRIMARY KEY AUTOINCREMENT, action_time DATETIME, user_id INTEGER, content_type_id INTEGER,
  object_id INTEGER, object_repr VARCHAR(50), action_flag INTEGER, change_message VARCHAR(50)
);
CREATE TABLE AlarmLog (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, Operator VARCHAR(20), EnrollNumber VARCHAR(30),
  LogTime DATETIME, MachineAlias VARCHAR(20), AlarmType INTEGER
);
CREATE TABLE areaadmin (
  id INTEGER PRIMARY KEY AUTOINCREMENT, user_id INTEGER, area_id INTEGER
);
CREATE TABLE AttParam (
  PARANAME VARCHAR(20) PRIMARY KEY, PARATYPE VARCHAR(2), PARAVALUE VARCHAR(100)
);
CREATE TABLE auth_group (
  id INTEGER PRIMARY KEY AUTOINCREMENT, name VARCHAR(50), Permission VARCHAR(255), Remark VARCHAR(255)
);
CREATE TABLE auth_group_permissions (
  id INTEGER PRIMARY KEY AUTOINCREMENT, group_id INTEGER, permission_id INTEGER
);
CREATE TABLE auth_permission (
  id INTEGER PRIMARY KEY AUTOINCREMENT, name VARCHAR(50), content_type_id INTEGER,
  codename VARCHAR(50)
);
CREATE TABLE auth_user (
  id INTEGER PRIMARY KEY AUTOINCREMENT, username VARCHAR(50), Remark VARCHAR(1000),
  password VARCHAR(50), RoleID INTEGER, Status INTEGER, last_login DATETIME
);
CREATE TABLE CHECKINOUT (
  USERID INTEGER, CHECKTIME DATETIME, CHECKTYPE VARCHAR(1), VERIFYCODE INTEGER, SENSORID VARCHAR(5),
  Memoinfo VARCHAR(30), WorkCode INTEGER, sn VARCHAR(20), UserExtFmt SMALLINT
);
CREATE TABLE dbbackuplog (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, user_id INTEGER, starttime DATETIME, imflag INTEGER, successflag VARCHAR(50)
);
CREATE TABLE DEPARTMENTS (
  DEPTID INTEGER PRIMARY KEY AUTOINCREMENT, DEPTNAME VARCHAR(30), SUPDEPTID INTEGER,
  MinAutoSchInterval INTEGER, DefaultSchId INTEGER, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, code VARCHAR(50), type VARCHAR(50), invalidate DATETIME, InheritParentSch SMALLINT,
  InheritDeptSch SMALLINT, InheritDeptSchClass SMALLINT, AutoSchPlan SMALLINT, InLate SMALLINT,
  OutEarly SMALLINT, InheritDeptRule SMALLINT, RegisterOT SMALLINT, ATT SMALLINT, Holiday SMALLINT,
  OverTime SMALLINT
);
CREATE TABLE devcmds (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, SN_id INTEGER, CmdOperate_id INTEGER, CmdContent TEXT, CmdCommitTime DATETIME,
  CmdTransTime DATETIME, CmdOverTime DATETIME, CmdReturn INTEGER, CmdReturnContent VARCHAR(50),
  CmdImmediately INTEGER
);
CREATE TABLE FingerVein (
  FVID INTEGER PRIMARY KEY, UserID INTEGER, FingerID INTEGER, Template BLOB, Size INTEGER,
  DuressFlag INTEGER, UserCode VARCHAR(20)
);
CREATE TABLE iclock_dstime (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, dst_name VARCHAR(50), mode INTEGER, start_time VARCHAR(50), end_time VARCHAR(50)
);
CREATE TABLE Machines (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, MachineAlias VARCHAR(20), ConnectType INTEGER, IP VARCHAR(20),
  SerialPort INTEGER, Port INTEGER, Baudrate INTEGER, MachineNumber INTEGER, IsHost INTEGER,
  Enabled INTEGER, CommPassword VARCHAR(12), UILanguage SMALLINT, DateFormat SMALLINT,
  InOutRecordWarn SMALLINT, Idle SMALLINT, Voice SMALLINT, managercount SMALLINT, usercount SMALLINT,
  fingercount SMALLINT, SecretCount SMALLINT, FirmwareVersion VARCHAR(20), ProductType VARCHAR(20),
  LockControl SMALLINT, Purpose SMALLINT, ProduceKind INTEGER, sn VARCHAR(20), PhotoStamp VARCHAR(20),
  IsIfChangeConfigServer2 INTEGER, pushver INTEGER, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, device_type INTEGER, last_activity DATETIME, trans_times VARCHAR(50),
  TransInterval INTEGER, log_stamp VARCHAR(50), oplog_stamp BLOB, photo_stamp BLOB,
  UpdateDB VARCHAR(50), device_name VARCHAR(50), transaction_count INTEGER, main_time VARCHAR(50),
  max_user_count INTEGER, max_finger_count INTEGER, max_attlog_count INTEGER, alg_ver VARCHAR(50),
  flash_size VARCHAR(50), free_flash_size VARCHAR(50), language VARCHAR(50), lng_encode VARCHAR(50),
  volume VARCHAR(50), is_tft VARCHAR(50), platform VARCHAR(50), brightness VARCHAR(50),
  oem_vendor VARCHAR(50), city VARCHAR(50), AccFun INTEGER, TZAdj INTEGER, comm_type INTEGER,
  agent_ipaddress VARCHAR(50), subnet_mask VARCHAR(50), gateway VARCHAR(50), area_id INTEGER,
  acpanel_type INTEGER, sync_time INTEGER, four_to_two INTEGER, video_login VARCHAR(50),
  fp_mthreshold INTEGER, Fpversion INTEGER, max_comm_size INTEGER, max_comm_count INTEGER,
  realtime INTEGER, delay INTEGER, encrypt INTEGER, dstime_id INTEGER, door_count INTEGER,
  reader_count INTEGER, aux_in_count INTEGER, aux_out_count INTEGER, IsOnlyRFMachine INTEGER,
  alias VARCHAR(50), ipaddress VARCHAR(50), com_port INTEGER, com_address INTEGER,
  SimpleEventType INTEGER, FvFunOn INTEGER, fvcount SMALLINT, deviceOption BLOB
);
CREATE TABLE personnel_area (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, areaid VARCHAR(50), areaname VARCHAR(50), parent_id INTEGER, remark VARCHAR(50)
);
CREATE TABLE personnel_issuecard (
  id INTEGER PRIMARY KEY AUTOINCREMENT, change_operator VARCHAR(50), change_time DATETIME,
  create_operator VARCHAR(50), create_time DATETIME, delete_operator VARCHAR(50), delete_time DATETIME,
  status INTEGER, UserID_id INTEGER, cardno VARCHAR(50), effectivenessdate DATETIME, isvalid INTEGER,
  cardpwd VARCHAR(50), failuredate DATETIME, cardstatus VARCHAR(50), issuedate DATETIME
);
CREATE TABLE SystemLog (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, Operator VARCHAR(20), LogTime DATETIME,
  MachineAlias VARCHAR(20), LogDescr VARCHAR(50), LogTag SMALLINT
);
CREATE TABLE TEMPLATE (
  TEMPLATEID INTEGER PRIMARY KEY AUTOINCREMENT, USERID INTEGER, FINGERID INTEGER, TEMPLATE BLOB,
  TEMPLATE2 BLOB, BITMAPPICTURE BLOB, BITMAPPICTURE2 BLOB, BITMAPPICTURE3 BLOB, BITMAPPICTURE4 BLOB,
  EMACHINENUM VARCHAR(3), TEMPLATE1 BLOB, Flag SMALLINT, TEMPLATE4 BLOB, TEMPLATE3 BLOB,
  change_operator VARCHAR(50), change_time DATETIME, create_operator VARCHAR(50), create_time DATETIME,
  delete_operator VARCHAR(50), delete_time DATETIME, status INTEGER, Valid INTEGER,
  Fpversion VARCHAR(50), bio_type INTEGER, SN INTEGER, UTime DATETIME, USETYPE SMALLINT,
  DivisionFP SMALLINT
);
CREATE TABLE USERINFO (
  USERID INTEGER PRIMARY KEY AUTOINCREMENT, Badgenumber VARCHAR(20), SSN VARCHAR(20), Name VARCHAR(40),
  Gender VARCHAR(8), TITLE VARCHAR(20), PAGER VARCHAR(20), BIRTHDAY DATETIME, HIREDDAY DATETIME,
  street VARCHAR(80), CITY VARCHAR(50), STATE VARCHAR(50), ZIP VARCHAR(50), OPHONE VARCHAR(20),
  FPHONE VARCHAR(20), DEFAULTDEPTID INTEGER, HOLIDAY SMALLINT, MINZU VARCHAR(8), PASSWORD VARCHAR(20),
  PHOTO BLOB, CardNo VARCHAR(20), status INTEGER, lastname VARCHAR(50), AccGroup INTEGER,
  TimeZones VARCHAR(50), identitycard VARCHAR(50), Education VARCHAR(50), morecard_group_id INTEGER,
  acc_startdate DATETIME, acc_enddate DATETIME, birthplace VARCHAR(50), Political VARCHAR(50),
  contry VARCHAR(50), hiretype INTEGER, email VARCHAR(50), homeaddress VARCHAR(50), emptype INTEGER,
  privilege INTEGER
);
