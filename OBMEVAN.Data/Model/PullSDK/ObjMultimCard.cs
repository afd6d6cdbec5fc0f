/*
 * One multi-card opening row for door DoorId, with up to five card groups held as the strings
 * Group1 to Group5 and a text Index.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表multimcard（多卡开门组合）
    /// </summary>
    public class ObjMultimCard
    {
        public string Index { get; set; }
        public int DoorId { get; set; }
        public string Group1 { get; set; }
        public string Group2 { get; set; }
        public string Group3 { get; set; }
        public string Group4 { get; set; }
        public string Group5 { get; set; }
    }
}
