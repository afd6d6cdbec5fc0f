/*
 * Carries the parameters of one device as flat properties, with text values as strings and other
 * values as int. Nothing here checks or converts a value, so each property holds exactly what the
 * filling code put in.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 设备参数
    /// </summary>
    public class ObjDeviceParam
    {
        public string ComPwd { get; set; }
        public string SerialNumber { get; set; }
        public string FirmVer { get; set; }
        public int RS232BaudRate { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// LockCount, ReaderCount, AuxInCount and AuxOutCount count each kind of point on the
        /// device.
        /// </summary>
        public int LockCount { get; set; }
        public int ReaderCount { get; set; }
        public int AuxInCount { get; set; }
        public int AuxOutCount { get; set; }
        public int MachineType { get; set; }
        public int IsOnlyRFMachine { get; set; }
        public int MaxUserCount { get; set; }
        public int MaxAttLogCount { get; set; }
        public int MaxUserFingerCount { get; set; }
        public int MThreshold { get; set; }
        public string ZKFPVersion { get; set; }
        public int BackupTime { get; set; }
        public int Door4ToDoor2 { get; set; }
        /// <summary>
        /// The addresses and the mask are plain text, so this class enforces no IP format.
        /// </summary>
        public string IPAddress { get; set; }
        public string GATEIPAddress { get; set; }
        public string NetMask { get; set; }
        public int SimpleEventType { get; set; }
        public int FvFunOn { get; set; }
        public int PC485AsInbio485 { get; set; }
        public int MasterInbio485 { get; set; }
        public int DeviceID { get; set; }
        public int CardFormatFunOn { get; set; }
    }
}
