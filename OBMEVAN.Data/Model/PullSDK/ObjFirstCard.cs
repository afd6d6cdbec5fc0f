/*
 * One first-card row, pairing a user Pin with a door id and a time zone id.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表FirstCard（首卡开门）
    /// </summary>
    public class ObjFirstCard
    {
        public int DoorID { get; set; }
        public string Pin { get; set; }
        public int TimezoneID { get; set; }
    }
}
