/*
 * Plugin entry that registers the device server and the data-access objects with the application.
 * After base.Load, Load checks whether an IDeviceServer service already exists. Only when none
 * does it create one DevServer and register it, then construct each Dal with Application and
 * register it under its interface. Because of that check, a repeated Load, or one after another
 * IDeviceServer was added, registers nothing.
 */
using OBMEVAN.Framework;
using System.Reflection;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.MachinesManager.Data;

namespace OBMEVAN.MachinesManager
{
    public class MachinesManagerPlug:PluginBase
    {
        public MachinesManagerPlug()
        {
            // PlugAssembly is set to the assembly that contains this class.
            this.PlugAssembly = typeof(MachinesManagerPlug).Assembly;
        }

        #region PluginBase Members

        public override void Load()
        {
            base.Load();
            if (Application != null)
            {
                object o = Application.GetService(typeof(IDeviceServer));
                if (o == null)
                {
                    // The device server is registered before any Dal is constructed with
                    // Application.
                    DevServer dev = new DevServer();
                    Application.AddService(typeof(IDeviceServer), dev);
                    DeviceParamDal deviceparam = new DeviceParamDal(Application);
                    Application.AddService(typeof(IDeviceParam), deviceparam);
                    FirstCardDal firstcard = new FirstCardDal(Application);
                    Application.AddService(typeof(IFirstCard), firstcard);
                    HolidayDal holiday = new HolidayDal(Application);
                    Application.AddService(typeof(IHoliday), holiday);
                    InOutFunDal inOutFun = new InOutFunDal(Application);
                    Application.AddService(typeof(IInOutFun), inOutFun);
                    MultimCardDal multimCard = new MultimCardDal(Application);
                    Application.AddService(typeof(IMultimCard), multimCard);
                    TemplateV10Dal templateV10 = new TemplateV10Dal(Application);
                    Application.AddService(typeof(ITemplateV10), templateV10);
                    TimeZoneDal timeZone = new TimeZoneDal(Application);
                    Application.AddService(typeof(ITimeZone), timeZone);
                    TransActionDal transAction = new TransActionDal(Application);
                    Application.AddService(typeof(ITransAction), transAction);
                    UserAuthorizeDal userAuthorize = new UserAuthorizeDal(Application);
                    Application.AddService(typeof(IUserAuthorize), userAuthorize);
                    UserDal user = new UserDal(Application);
                    Application.AddService(typeof(IUser), user);
                    FVTemplateDal fvTemplate = new FVTemplateDal(Application);
                    Application.AddService(typeof(IFVTemplate), fvTemplate);
                }
            }
        }
        public override void UnLoad()
        {
            // UnLoad calls only base.UnLoad; nothing here removes the services added in Load.
            base.UnLoad();
            IApplication ia = Application;
        }
        #endregion
    }
}
