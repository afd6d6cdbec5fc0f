/*
 * One holiday row: the day as yyyyMMdd text, its holiday type and whether it repeats.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表Holiday
    /// </summary>
    public class ObjHoliday
    {
        /// <summary>
        /// yyyyMMdd
        /// </summary>
        public string Holiday { get; set; }
        public HolidayType HolidayType { get; set; }
        /// <summary>
        /// Set this explicitly, because a new instance has Loop 0, which is neither Yearly nor
        /// None.
        /// </summary>
        public LoopType Loop { get; set; }
    }
}
