namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 当前设备信息
    /// </summary>
    public class ObjDevInfo
    {
        /// <summary>
        /// 设备类型：1、2、4、7不下发姓名，12、101、102下发权限
        /// </summary>
        public int DeviceType { get; set; }
    }
}
