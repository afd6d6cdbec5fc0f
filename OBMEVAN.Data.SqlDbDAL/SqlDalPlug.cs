/*
 * Plugs a set of data-access objects into a host application. On Load it copies the host's
 * connection string into two static database helpers, subscribes to the host's connection-string
 * change event so both helpers follow later changes, and registers one data-access object per data
 * interface as a host service. UnLoad runs the base unload and then removes the IAccDoor service,
 * the entry that Load checks before registering. Everything past the base calls depends on
 * Application being set; with it null, Load and UnLoad only call the base.
 */
using System;
using System.ComponentModel.Design;
using OBMEVAN.Framework;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.DBUtility;

namespace OBMEVAN.Data.SqlDbDAL
{
    /// <summary>
    /// 将DAL.SqlDAL接口插入到系统中去
    /// </summary>
    public class SqlDalPlug : PluginBase
    {
        public SqlDalPlug()
        {
            // Records the assembly that contains this plugin class in the PlugAssembly property
            // inherited from PluginBase.
            this.PlugAssembly = typeof(SqlDalPlug).Assembly;
        }

        /// <summary>
        /// 插件加载
        /// </summary>
        public override void Load()
        {
            // The base load runs before anything here reads Application.
            base.Load();
            // With no host attached, neither helper's connection string is touched, so both keep
            // whatever value they already had.
            if (Application != null)
            {
                // The subscription sits outside the IAccDoor check, so it runs on every Load call
                // that has a host, whether or not the services are already registered.
                Application.ConnectionStringCahengedEvent += new EventHandler(Application_ConnectionStringCahengedEvent);

                // Both static helpers are set from the same host value here and again in the
                // change handler, so they always receive the same string at each update.
                DbHelperSQL.connectionString = Application.ConnectionString;
                DbHelperSqlDbEx.ConnectionString = Application.ConnectionString;

                // IAccDoor stands in for the whole set. If it is already registered, none of the
                // services are added again, so a second Load does not add duplicates.
                object temp = Application.GetService(typeof(IAccDoor));
                // The registration block runs only when GetService returns null for IAccDoor.
                if (temp == null)
                {
                    //注册服务(没有添加)
                    AccDoorDal accDoorDal = new AccDoorDal();
                    // IAccDoor is added first. Once this line succeeds, a later Load takes the
                    // skip branch, even if a later AddService call in this block throws and leaves
                    // the set partly registered.
                    Application.AddService(typeof(IAccDoor), accDoorDal);
                    // Each interface gets one object, created here and passed to the host. This
                    // plugin keeps no reference to it after the call.
                    UserInfoDal userInfoDal = new UserInfoDal();
                    Application.AddService(typeof(IUserInfo), userInfoDal);
                    DepartmentsDal departmentsDal = new DepartmentsDal();
                    Application.AddService(typeof(IDepartments), departmentsDal);
                    AuthGroupDal authGroupDal = new AuthGroupDal();
                    Application.AddService(typeof(IAuthGroup), authGroupDal);
                    AuthGroupPermissionsDal authGroupPermissionsDal = new AuthGroupPermissionsDal();
                    Application.AddService(typeof(IAuthGroupPermissions), authGroupPermissionsDal);
                    AuthPermissionDal authPermissionDal = new AuthPermissionDal();
                    Application.AddService(typeof(IAuthPermission), authPermissionDal);
                    AuthUserDal authUserDal = new AuthUserDal();
                    Application.AddService(typeof(IAuthUser), authUserDal);
                    TemplateDal templateDal = new TemplateDal();
                    Application.AddService(typeof(ITemplate), templateDal);
                    PersonnelIssuecardDal personnelIssuecardDal = new PersonnelIssuecardDal();
                    Application.AddService(typeof(IPersonnelIssuecard), personnelIssuecardDal);
                    PersonnelAreaDal personnelAreaDal = new PersonnelAreaDal();
                    Application.AddService(typeof(IPersonnelArea), personnelAreaDal);
                    MachinesDal machinesDal = new MachinesDal();
                    Application.AddService(typeof(IMachines), machinesDal);
                    AccHolidaysDal accHolidaysDal = new AccHolidaysDal();
                    Application.AddService(typeof(IAccHolidays), accHolidaysDal);
                    AccTimesegDal accTimesegDal = new AccTimesegDal();
                    Application.AddService(typeof(IAccTimeseg), accTimesegDal);
                    AccAntibackDal accAntibackDal = new AccAntibackDal();
                    Application.AddService(typeof(IAccAntiback), accAntibackDal);
                    AccInterlockDal accInterlockDal = new AccInterlockDal();
                    Application.AddService(typeof(IAccInterlock), accInterlockDal);
                    AccLinkAgeIoDal accLinkAgeIoDal = new AccLinkAgeIoDal();
                    Application.AddService(typeof(IAccLinkAgeIo), accLinkAgeIoDal);
                    AccFirstOpenDal accFirstOpenDal = new AccFirstOpenDal();
                    Application.AddService(typeof(IAccFirstOpen), accFirstOpenDal);
                    AccLevelsetDal accLevelsetDal = new AccLevelsetDal();
                    Application.AddService(typeof(IAccLevelset), accLevelsetDal);
                    AccFirstOpenEmpDal accFirstOpenEmpDal = new AccFirstOpenEmpDal();
                    Application.AddService(typeof(IAccFirstOpenEmp), accFirstOpenEmpDal);
                    AccMorecardempGroupDal accMorecardempGroupDal = new AccMorecardempGroupDal();
                    Application.AddService(typeof(IAccMorecardempGroup), accMorecardempGroupDal);
                    AccMorecardGroupDal accMorecardGroupDal = new AccMorecardGroupDal();
                    Application.AddService(typeof(IAccMorecardGroup), accMorecardGroupDal);
                    AccMorecardsetDal accMorecardsetDal = new AccMorecardsetDal();
                    Application.AddService(typeof(IAccMorecardset), accMorecardsetDal);
                    AccLevelsetEmpDal accLevelsetEmpDal = new AccLevelsetEmpDal();
                    Application.AddService(typeof(IAccLevelsetEmp), accLevelsetEmpDal);
                    AccLevelsetDoorGroupDal accLevelsetDoorGroupDal = new AccLevelsetDoorGroupDal();
                    Application.AddService(typeof(IAccLevelsetDoorGroup), accLevelsetDoorGroupDal);
                    AccMapDal accMapDal = new AccMapDal();
                    Application.AddService(typeof(IAccMap), accMapDal);
                    AccMapdoorposDal accMapdoorposDal = new AccMapdoorposDal();
                    Application.AddService(typeof(IAccMapdoorpos), accMapdoorposDal);
                    AccMonitorLogDal accMonitorLogDal = new AccMonitorLogDal();
                    Application.AddService(typeof(IAccMonitorLog), accMonitorLogDal);
                    CheckInOutDal checkInOutDal = new CheckInOutDal();
                    Application.AddService(typeof(ICheckInOut), checkInOutDal);
                    LevelDataClassDal levelDataClassDal = new LevelDataClassDal();
                    Application.AddService(typeof(ILevelDataClass), levelDataClassDal);
                    DeptAdminDal deptAdminDal = new DeptAdminDal();
                    Application.AddService(typeof(IDeptAdmin), deptAdminDal);
                    AreaAdminDal areaAdminDal = new AreaAdminDal();
                    Application.AddService(typeof(IAreaAdmin), areaAdminDal);
                    ActionLogDal actionLogDal = new ActionLogDal();
                    Application.AddService(typeof(IActionLog), actionLogDal);
                    DbBackUpLogDal dbBackUpLogDal = new DbBackUpLogDal();
                    Application.AddService(typeof(IDbBackUpLog), dbBackUpLogDal);
                    IClockDsTimeDal iclockDsTimeDal = new IClockDsTimeDal();
                    Application.AddService(typeof(IIClockDsTime), iclockDsTimeDal);
                    AccWiegandfmtDal accWiegandfmtDal = new AccWiegandfmtDal();
                    Application.AddService(typeof(IAccWiegandfmt), accWiegandfmtDal);
                    DevCmdsDal devCmdsDal = new DevCmdsDal();
                    Application.AddService(typeof(IDevCmds), devCmdsDal);
                    AttParamDal attParamDal = new AttParamDal();
                    Application.AddService(typeof(IAttParam), attParamDal);
                    FingerVeinDal fingerVeinDal = new FingerVeinDal();
                    Application.AddService(typeof(IFingerVein), fingerVeinDal);
                    AlarmLogDal alarmLogDal = new AlarmLogDal();
                    Application.AddService(typeof(IAlarmLog), alarmLogDal);
                    SystemLogDal systemLogDal = new SystemLogDal();
                    // This is the last registration. Any new interface must be added inside this
                    // block, or it will not be registered on the Load that registers the rest.
                    Application.AddService(typeof(ISystemLog), systemLogDal);
                }
            }
        }

        /// <summary>
        /// Runs on the host's event and copies the new string. It applies to queries started after
        /// this point.
        /// </summary>
        void Application_ConnectionStringCahengedEvent(object sender, EventArgs e)
        {
            // The new value is read from Application when the event fires, not from sender or e,
            // which are ignored. Both helpers get the same value in the same order as in Load.
            DbHelperSQL.connectionString = Application.ConnectionString;
            DbHelperSqlDbEx.ConnectionString = Application.ConnectionString;
        }

        /// <summary>
        /// 插件卸载
        /// </summary>
        public override void UnLoad()
        {
            // The base unload runs before the service is removed.
            base.UnLoad();
            if (Application != null)
            {
                // Only IAccDoor is removed. The other services registered in Load stay with the
                // host, and the connection-change handler stays subscribed.
                object temp = Application.GetService(typeof(IAccDoor));
                // The presence check keeps a second UnLoad from calling RemoveService for a type
                // that is no longer registered.
                if (temp != null)
                {
                    // With IAccDoor gone, the next Load finds no IAccDoor and takes the
                    // registration branch again.
                    Application.RemoveService(typeof(IAccDoor));
                }
            }
        }
    }
}
