/*
 * Names the numeric codes used in the PullSDK device tables, which the Obj* models use for fields
 * such as ObjDoorInfo.DoorType, ObjTransAction.Verified and ObjInOutFun.OutAddr. The values are
 * set explicitly and are often not contiguous. A cast from any int still succeeds, and gives an
 * unnamed value when the number is not listed here.
 */
namespace OBMEVAN.Data.Model.PullSDK
{
    /// <summary>
    /// 门编号（1-4号门）
    /// </summary>
    public enum DoorType
    {
        /// <summary>
        /// Doors start at 1, so the int value is the door number itself, and default(DoorType),
        /// which is 0, names no door.
        /// </summary>
        DT01 = 1,
        DT02 = 2,
        DT03 = 3,
        DT04 = 4
    }

    /// <summary>
    /// 事件类型（文字见LinkAgeIOInfo）
    /// </summary>
    public enum EventType
    {
        Normal = 0,
        /// <summary>
        /// The values jump from 0 to 8 and then to 200, so codes in between have no name here.
        /// </summary>
        RemoteOpen = 8,
        RemoteClose = 9,
        DoorOpened = 200,
        DoorClosed = 201
    }

    /// <summary>
    /// 验证方式（文字见PullSDKVerifyTypeInfos）
    /// </summary>
    public enum VerifiedType
    {
        FingerPrint = 1,
        Password = 3,
        Card = 4,
        UnknownAnonymity = 200
    }

    /// <summary>
    /// 指纹类型
    /// </summary>
    public enum FingerType
    {
        General = 0
    }

    /// <summary>
    /// 指纹模板标志：0无效，1有效，3胁迫
    /// </summary>
    public enum ValidType
    {
        Invalid = 0,
        Valid = 1,
        Duress = 3
    }

    /// <summary>
    /// 节假日类型1-3
    /// </summary>
    public enum HolidayType
    {
        PublicHolidays = 1,
        Type2 = 2,
        Type3 = 3
    }

    /// <summary>
    /// 节假日是否每年循环
    /// </summary>
    public enum LoopType
    {
        Yearly = 1,
        None = 2
    }

    /// <summary>
    /// 联动输入点
    /// </summary>
    public enum InAddrType
    {
        Sensor = 0,
        Input1 = 1,
        Input2 = 2,
        Input3 = 3,
        Input4 = 4
    }

    /// <summary>
    /// 联动输出点（辅助输出文字见OutAddressInfo）
    /// </summary>
    public enum OutAddrType
    {
        AC_Unlock = 0,
        Aux1 = 1,
        Aux2 = 2,
        Aux3 = 3,
        Aux4 = 4
    }

    /// <summary>
    /// 联动输出动作
    /// </summary>
    public enum OutType
    {
        Normal_Close = 0,
        Normal_Open = 1
    }
}
