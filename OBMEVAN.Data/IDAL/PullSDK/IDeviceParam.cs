/*
 * Declares the controller parameter calls: two reads that take a model object and a run of writes
 * that each change one setting, most aimed at one door through DoorType; every member returns an
 * int status as the summary describes.
 */
using System;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.Data.IDAL.PullSDK
{
    /// <summary>
    /// 设备参数：返回值小于0为设备错误码，-999为未下发
    /// </summary>
    public interface IDeviceParam
    {
        int GetBaseParam(ObjDeviceParam model);
        int GetDoorInfo(ObjDoorInfo model);
        int SetMultimCard(DoorType dtype, bool isOpen);
        int SetFirstCard(DoorType dtype, bool isOpen);
        int SetKeepOpenTimeZone(DoorType dtype, int TimeID);
        int SetValidTZ(DoorType dtype, int TimeID);
        int SetForcePassWord(DoorType dtype, string pwd);
        int SetSupperPassWord(DoorType dtype, string pwd);
        int SetDoorParam(ObjDoorInfo door, OBMEVAN.Data.Model.Machines dev);
        /// <summary>
        /// Sets the same communication values as the overload below, passed as four strings instead
        /// of a whole ObjDeviceParam.
        /// </summary>
        int SetCommunication(string comPwd, string iPAddress, string gATEIPAddress, string netMask);
        int SetCommunication(ObjDeviceParam param);
        int SetAntiPassback(int passbackType);
        int SetInterLock(int interLock);
        int SetDateTime(DateTime dt);
        int SetBackupTime(int hour);
        int SetWatchDog(bool isOpen);
        int SetDoor4ToDoor2(bool isOpen);
        int SetBaudrate(int newBaudrate);
        int SetPasswd(string passwd);
        int SetFPThreshold(int FPThreshold);
    }
}
