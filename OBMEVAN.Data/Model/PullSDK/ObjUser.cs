/*
 * One user row for the device, with card number, Pin, name, password, group, privilege and a
 * validity span.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表User
    /// </summary>
    public class ObjUser
    {
        public string CardNo { get; set; }
        public string Pin { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public int Group { get; set; }
        public int Privilege { get; set; }
        /// <summary>
        /// yyyyMMdd，0为不限
        /// </summary>
        public int StartTime { get; set; }
        /// <summary>
        /// Uses the same yyyyMMdd int form as StartTime.
        /// </summary>
        public int EndTime { get; set; }
    }
}
