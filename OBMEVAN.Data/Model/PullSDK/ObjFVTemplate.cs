/*
 * One row of the device's finger-vein template table: Fv holds the template as text, with Size and
 * a plain int Duress beside it.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表fvtemplate（指静脉模板）
    /// </summary>
    public class ObjFVTemplate
    {
        public int Size { get; set; }
        public string Pin2 { get; set; }
        public int FingerID { get; set; }
        public int Duress { get; set; }
        public int UserCode { get; set; }
        public string Fv { get; set; }
    }
}
