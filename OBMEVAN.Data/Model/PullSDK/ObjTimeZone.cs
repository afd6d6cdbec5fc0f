/*
 * One time-zone row under a text TimezoneId. It holds three time-segment ints for each day from
 * Sunday to Saturday and three more for each of three holiday sets, 30 in all.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表TimeZone：每天三个时间段
    /// </summary>
    public class ObjTimeZone
    {
        /// <summary>
        /// This id is text, while ObjFirstCard.TimezoneID and ObjUserAuthorize.AuthorizeTimezoneId
        /// are int, so matching a row to them needs a conversion.
        /// </summary>
        public string TimezoneId { get; set; }
        public int SunTime1 { get; set; }
        public int SunTime2 { get; set; }
        public int SunTime3 { get; set; }
        public int MonTime1 { get; set; }
        public int MonTime2 { get; set; }
        public int MonTime3 { get; set; }
        public int TueTime1 { get; set; }
        public int TueTime2 { get; set; }
        public int TueTime3 { get; set; }
        public int WedTime1 { get; set; }
        public int WedTime2 { get; set; }
        public int WedTime3 { get; set; }
        public int ThuTime1 { get; set; }
        public int ThuTime2 { get; set; }
        public int ThuTime3 { get; set; }
        public int FriTime1 { get; set; }
        public int FriTime2 { get; set; }
        public int FriTime3 { get; set; }
        public int SatTime1 { get; set; }
        public int SatTime2 { get; set; }
        public int SatTime3 { get; set; }
        /// <summary>
        /// The holiday sets use the same three-slot layout as the weekdays.
        /// </summary>
        public int Hol1Time1 { get; set; }
        public int Hol1Time2 { get; set; }
        public int Hol1Time3 { get; set; }
        public int Hol2Time1 { get; set; }
        public int Hol2Time2 { get; set; }
        public int Hol2Time3 { get; set; }
        public int Hol3Time1 { get; set; }
        public int Hol3Time2 { get; set; }
        public int Hol3Time3 { get; set; }
    }
}
