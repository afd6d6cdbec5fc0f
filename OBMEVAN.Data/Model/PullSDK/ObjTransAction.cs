/*
 * One event record from the device: the card and Pin, how the user was verified, the door, the
 * event, the in/out state and the time as a seconds int.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备表TransAction（事件记录）
    /// </summary>
    public class ObjTransAction
    {
        public string Cardno { get; set; }
        public string Pin { get; set; }
        /// <summary>
        /// A verification code not listed in VerifiedType stays an unnamed value.
        /// </summary>
        public VerifiedType Verified { get; set; }
        public int DoorID { get; set; }
        public EventType EventType { get; set; }
        /// <summary>
        /// 0入，1出，2无（见InOutStateInfo）
        /// </summary>
        public int InOutState { get; set; }
        public int Time_second { get; set; }
    }
}
