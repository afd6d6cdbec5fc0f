/*
 * One door-permission row that pairs a user Pin with a door id and a time zone id, both int.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表UserAuthorize（人员门禁权限）
    /// </summary>
    public class ObjUserAuthorize
    {
        public string Pin { get; set; }
        public int AuthorizeTimezoneId { get; set; }
        public int AuthorizeDoorId { get; set; }
    }
}
