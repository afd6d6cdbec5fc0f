/*
 * One linkage row that pairs a trigger (EventType at input InAddr) with an output action (OutType
 * at OutAddr for OutTime). Index is kept as text.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表InOutFun（联动）
    /// </summary>
    public class ObjInOutFun
    {
        public string Index { get; set; }
        public EventType EventType { get; set; }
        public InAddrType InAddr { get; set; }
        public OutAddrType OutAddr { get; set; }
        public OutType OutType { get; set; }
        public int OutTime { get; set; }
        public int Reserved { get; set; }
    }
}
