/*
 * One fingerprint template row, with the template as text and its finger and validity as enums.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表templatev10（指纹模板）
    /// </summary>
    public class ObjTemplateV10
    {
        public int Size { get; set; }
        public int UID { get; set; }
        public string Pin { get; set; }
        /// <summary>
        /// FingerType names only 0, so any other finger number stays an unnamed value.
        /// </summary>
        public FingerType FingerID { get; set; }
        public ValidType Valid { get; set; }
        public string Template { get; set; }
        public string Resverd { get; set; }
        public string EndTag { get; set; }
    }
}
