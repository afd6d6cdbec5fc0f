/*
 * Plugs the OleDb data-access layer into the host application. On load it copies the host's
 * connection string into the static DbHelperOleDb and DbHelperOleDbEx settings and registers one
 * DAL object per data interface as an application service. Those DAL classes query through the
 * static helpers, so the change handler keeps both helpers in step whenever the host's connection
 * string changes. Registration is guarded by a single check on IAccDoor, which stands for the
 * whole set, and UnLoad removes only that one service.
 */
using System;
using OBMEVAN.Framework;
using System.Windows.Forms;
using System.ComponentModel.Design;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.OleDbDAL;
using OBMEVAN.Data.DBUtility;

namespace OBMEVAN.Data.OleDbDAL
{
    public class OleDalPlug:PluginBase
    {
        public  OleDalPlug()
        {
            // Points PlugAssembly at the assembly that defines OleDalPlug.
            this.PlugAssembly = typeof(OleDalPlug).Assembly;
        }

        public override void Load()
        {
            // The base class runs first, before Application is read; when Application is null all
            // later work is skipped, leaving the helpers' connection strings and the services
            // untouched.
            base.Load();

            if (Application != null)
            {
                //初始化新数据库连接字符串
                this.Application.ConnectionStringCahengedEvent += new EventHandler(Application_ConnectionStringCahengedEvent);
                // Both helper classes keep their own static connection string and must be given
                // the same value; the subscription just above reapplies this pair whenever the
                // host reports a change.
                DbHelperOleDb.connectionString = this.Application.ConnectionString;
                DbHelperOleDbEx.ConnectionString = this.Application.ConnectionString;
                   
                // IAccDoor acts as the marker for the whole batch: if it is already registered
                // none of the services below are added, and if it is missing all of them are
                // created and added in this order.
                object service = Application.GetService(typeof(IAccDoor));
                if (service == null)
                {
                    // A single instance of each DAL class is created and registered under its
                    // interface type, the same key that GetService takes.
                    AccDoorDal dal = new AccDoorDal();
                    Application.AddService(typeof(IAccDoor), dal);

                    UserInfoDal UserInfoDal = new UserInfoDal();
                    Application.AddService(typeof(IUserInfo),UserInfoDal);

                    DepartmentsDal DepartmentsDal = new DepartmentsDal();
                    Application.AddService(typeof(IDepartments), DepartmentsDal);

                    AuthGroupDal AuthGroupDal = new AuthGroupDal();
                    Application.AddService(typeof(IAuthGroup), AuthGroupDal);

                    AuthGroupPermissionsDal AuthGroupPermissionsDal = new AuthGroupPermissionsDal();
                    Application.AddService(typeof(IAuthGroupPermissions), AuthGroupPermissionsDal);

                    AuthPermissionDal AuthPermissionDal = new AuthPermissionDal();
                    Application.AddService(typeof(IAuthPermission), AuthPermissionDal);

                    AuthUserDal AuthUserDal = new AuthUserDal();
                    Application.AddService(typeof(IAuthUser), AuthUserDal);

                    TemplateDal TemplateDal = new TemplateDal();
                    Application.AddService(typeof(ITemplate), TemplateDal);
                     
                    PersonnelIssuecardDal PersonnelIssuecardDal = new PersonnelIssuecardDal();
                    Application.AddService(typeof(IPersonnelIssuecard), PersonnelIssuecardDal);

                    PersonnelAreaDal PersonnelAreaDal = new PersonnelAreaDal();
                    Application.AddService(typeof(IPersonnelArea), PersonnelAreaDal);

                    MachinesDal MachinesDal = new MachinesDal();
                    Application.AddService(typeof(IMachines), MachinesDal);

                    AccHolidaysDal AccHolidaysDal = new AccHolidaysDal();
                    Application.AddService(typeof(IAccHolidays), AccHolidaysDal);

                    AccTimesegDal AccTimesegDal = new AccTimesegDal();
                    Application.AddService(typeof(IAccTimeseg), AccTimesegDal);

                    AccAntibackDal AccAntibackDal = new AccAntibackDal();
                    Application.AddService(typeof(IAccAntiback), AccAntibackDal);

                    // AccInterlockDal is registered under IAccInterlock, which declares neither
                    // GetModel, DataConvert nor InitTable; code holding the service through that
                    // interface reaches only GetMaxId, Exists, Add, Update, DeleteByDevID, Delete,
                    // DeleteList and GetList.
                    AccInterlockDal AccInterlockDal = new AccInterlockDal();
                    Application.AddService(typeof(IAccInterlock), AccInterlockDal);

                    AccLinkAgeIoDal AccLinkAgeIoDal = new AccLinkAgeIoDal();
                    Application.AddService(typeof(IAccLinkAgeIo), AccLinkAgeIoDal);

                    AccFirstOpenDal AccFirstOpenDal = new AccFirstOpenDal();
                    Application.AddService(typeof(IAccFirstOpen), AccFirstOpenDal);

                    AccLevelsetDal AccLevelsetDal = new AccLevelsetDal();
                    Application.AddService(typeof(IAccLevelset), AccLevelsetDal);

                    AccFirstOpenEmpDal AccFirstOpenEmpDal = new AccFirstOpenEmpDal();
                    Application.AddService(typeof(IAccFirstOpenEmp), AccFirstOpenEmpDal);

                    AccMorecardempGroupDal AccMorecardempGroupDal = new AccMorecardempGroupDal();
                    Application.AddService(typeof(IAccMorecardempGroup), AccMorecardempGroupDal);

                    AccMorecardGroupDal AccMorecardGroupDal = new AccMorecardGroupDal();
                    Application.AddService(typeof(IAccMorecardGroup), AccMorecardGroupDal);

                    AccMorecardsetDal AccMorecardsetDal = new AccMorecardsetDal();
                    Application.AddService(typeof(IAccMorecardset), AccMorecardsetDal);

                    AccLevelsetEmpDal AccLevelsetEmpDal = new AccLevelsetEmpDal();
                    Application.AddService(typeof(IAccLevelsetEmp), AccLevelsetEmpDal);

                    AccLevelsetDoorGroupDal AccLevelsetDoorGroupDal = new AccLevelsetDoorGroupDal();
                    Application.AddService(typeof(IAccLevelsetDoorGroup), AccLevelsetDoorGroupDal);

                    AccMapDal AccMapDal = new AccMapDal();
                    Application.AddService(typeof(IAccMap), AccMapDal);

                    AccMapdoorposDal AccMapdoorposDal = new AccMapdoorposDal();
                    Application.AddService(typeof(IAccMapdoorpos), AccMapdoorposDal);

                    AccMonitorLogDal AccMonitorLogDal = new AccMonitorLogDal();
                    Application.AddService(typeof(IAccMonitorLog), AccMonitorLogDal);

                    CheckInOutDal CheckInOutDal = new CheckInOutDal();
                    Application.AddService(typeof(ICheckInOut), CheckInOutDal);

                    LevelDataClassDal LevelDataClassDal = new LevelDataClassDal();
                    Application.AddService(typeof(ILevelDataClass), LevelDataClassDal);

                    DeptAdminDal DeptAdminDal = new DeptAdminDal();
                    Application.AddService(typeof(IDeptAdmin), DeptAdminDal);

                    AreaAdminDal AreaAdminDal = new AreaAdminDal();
                    Application.AddService(typeof(IAreaAdmin), AreaAdminDal);

                    ActionLogDal ActionLogDal = new ActionLogDal();
                    Application.AddService(typeof(IActionLog), ActionLogDal);

                    DbBackUpLogDal DbBackUpLogDal = new DbBackUpLogDal();
                    Application.AddService(typeof(IDbBackUpLog), DbBackUpLogDal);

                    IClockDsTimeDal IClockDsTimeDal = new IClockDsTimeDal();
                    Application.AddService(typeof(IIClockDsTime), IClockDsTimeDal);

                    AccWiegandfmtDal AccWiegandfmtDal = new AccWiegandfmtDal();
                    Application.AddService(typeof(IAccWiegandfmt), AccWiegandfmtDal);

                    DevCmdsDal DevCmdsDal = new DevCmdsDal();
                    Application.AddService(typeof(IDevCmds), DevCmdsDal);
 
                    AttParamDal AttParamDal = new AttParamDal();
                    Application.AddService(typeof(IAttParam), AttParamDal);

                    FingerVeinDal FingerVeinDal = new FingerVeinDal();
                    Application.AddService(typeof(IFingerVein), FingerVeinDal);

                    AlarmLogDal AlarmLogDal = new AlarmLogDal();
                    Application.AddService(typeof(IAlarmLog), AlarmLogDal);

                    // SystemLogDal is added last under ISystemLog, which likewise lacks GetModel,
                    // DataConvert and InitTable.
                    SystemLogDal SystemLogDal = new SystemLogDal();
                    Application.AddService(typeof(ISystemLog), SystemLogDal);
                }
            }
        }

        void Application_ConnectionStringCahengedEvent(object sender, EventArgs e)
        {
            // Runs on the host's connection-string change event and copies the new value into both
            // static helpers, so every DAL query issued afterwards goes to the new database; the
            // registered DAL objects themselves need no change because they keep no connection
            // state.
            DbHelperOleDb.connectionString = this.Application.ConnectionString;
            DbHelperOleDbEx.ConnectionString = this.Application.ConnectionString;
        }

        public override void UnLoad()
        {
            // Only IAccDoor is removed, and only when present; the other services stay registered
            // and the connection-string handler stays subscribed.
            base.UnLoad();

            if (Application != null)
            {
                object service = Application.GetService(typeof(IAccDoor));
                if (service != null)
                {
                    Application.RemoveService(typeof(IAccDoor));
                }
            }
        }
    }
}
