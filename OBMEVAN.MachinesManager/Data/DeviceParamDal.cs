/*
 * Reads and writes controller parameters through the inherited m_devServer, using text made of
 * comma-separated Key=Value pairs. The two getters request a fixed key list into a byte buffer and
 * decode the reply. GetBaseParam hands the result to DataConvert.InitModel, while GetDoorInfo
 * parses it into an ObjDoorInfo by matching substrings. Each setter builds one parameter string,
 * with door keys numbered 1 to 4 from DoorType, and returns the SetDeviceParam result unchanged.
 * Every method returns m_errorNo (-999) without calling the device when m_devServer is null, and
 * the door methods also return it for a DoorType outside DT01 to DT04.
 */
using System;
using System.Text;
using OBMEVAN.Framework;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Data.Model;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.MachinesManager.Data
{
    /// <summary>
    /// m_devServer is not declared here but inherited from BaseServer. When it is null, every
    /// method returns -999 rather than failing.
    /// </summary>
    public class DeviceParamDal : BaseServer, IDeviceParam
    {
        /// <summary>
        /// Code returned when the device call is not made: no device server, a null model, or an
        /// unsupported DoorType. It is also the starting value of ret, so it is what comes back
        /// whenever the guarded block is skipped.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Passes the application to BaseServer, which is where m_devServer comes from.
        /// </summary>
        public DeviceParamDal(IApplication ia) : base(ia) { }

        #region IDeviceParam 成员

        /// <summary>
        /// 读取设备参数
        /// </summary>
        public int GetBaseParam(ObjDeviceParam model)
        {
            int ret = m_errorNo;
            if (m_devServer != null && model != null)
            {
                // Reply buffer of 10 MB. new_size is passed alongside it so the device call knows
                // how many bytes it may write.
                int new_size = 1024 * 1024 * 10;
                byte[] buffer = new byte[new_size];
                // Key names requested, separated by commas; a leading ~ is sent as part of the
                // key. The setters below write several of the same keys, such as RS232BaudRate,
                // BackupTime, Door4ToDoor2, IPAddress, GATEIPAddress, NetMask and MThreshold.
                string pars = "~SerialNumber,FirmVer,RS232BaudRate,~DeviceName,LockCount,ReaderCount,AuxInCount,AuxOutCount,MachineType,~IsOnlyRFMachine,~MaxUserCount,~MaxAttLogCount,~MaxUserFingerCount,MThreshold,~ZKFPVersion,BackupTime,Door4ToDoor2,IPAddress,GATEIPAddress,NetMask,SimpleEventType,FvFunOn,PC485AsInbio485,MasterInbio485,DeviceID,~CardFormatFunOn";
                // ref buffer[0] gives the device call the first byte of the array so it can fill
                // it in place. A negative return is passed back as is and leaves the model
                // untouched.
                ret = m_devServer.GetDeviceParam(ref buffer[0], new_size, pars);
                if (ret >= 0)
                {
                    // The raw reply is passed through DataConvert.GetDataBuffer before decoding,
                    // and its result replaces buffer.
                    buffer = DataConvert.GetDataBuffer(buffer);
                    // Encoding.Default depends on the platform (the system code page on .NET
                    // Framework), whereas GetDoorInfo decodes its reply as UTF-8.
                    string code=System.Text.Encoding.Default.GetString(buffer);
                    if (!string.IsNullOrEmpty(code))
                    {
                        // Commas become tabs, so InitModel receives tab-separated Key=Value pairs.
                        code = code.Replace(",", "\t");
                        DataConvert.InitModel(model,code);
                    }
                }
                buffer = null;
            }
            return ret;
        }

        /// <summary>
        /// 读取门禁参数
        /// </summary>
        public int GetDoorInfo(ObjDoorInfo model)
        {
            int ret = m_errorNo;
            if (m_devServer != null && model!=null)
            {
                // A 10 KB buffer is enough here because only the thirteen keys of one door and
                // Reader1IOState are requested.
                int new_size = 1024 * 10;
                byte[] buffer = new byte[new_size];
                string pars = "";
                // Picks the requested door's key set. For any other DoorType the method returns
                // -999 before the device is asked, and the model is left unchanged.
                switch (model.DoorType)
                { 
                    case DoorType.DT01:
                        pars = "Door1ForcePassWord,Door1SupperPassWord,Door1CloseAndLock,Door1SensorType,Door1Drivertime,Door1Detectortime,Door1VerifyType,Door1MultiCardOpenDoor,Door1FirstCardOpenDoor,Door1ValidTZ,Door1KeepOpenTimeZone,Door1Intertime,Door1CancelKeepOpenDay";
                        break;
                    case DoorType.DT02:
                        pars = "Door2ForcePassWord,Door2SupperPassWord,Door2CloseAndLock,Door2SensorType,Door2Drivertime,Door2Detectortime,Door2VerifyType,Door2MultiCardOpenDoor,Door2FirstCardOpenDoor,Door2ValidTZ,Door2KeepOpenTimeZone,Door2Intertime,Door2CancelKeepOpenDay";
                        break;
                    case DoorType.DT03:
                        pars = "Door3ForcePassWord,Door3SupperPassWord,Door3CloseAndLock,Door3SensorType,Door3Drivertime,Door3Detectortime,Door3VerifyType,Door3MultiCardOpenDoor,Door3FirstCardOpenDoor,Door3ValidTZ,Door3KeepOpenTimeZone,Door3Intertime,Door3CancelKeepOpenDay";
                        break;
                    case DoorType.DT04:
                        pars = "Door4ForcePassWord,Door4SupperPassWord,Door4CloseAndLock,Door4SensorType,Door4Drivertime,Door4Detectortime,Door4VerifyType,Door4MultiCardOpenDoor,Door4FirstCardOpenDoor,Door4ValidTZ,Door4KeepOpenTimeZone,Door4Intertime,Door4CancelKeepOpenDay";
                        break;
                    default:
                        return ret;
                }
                // Reader1IOState is requested whichever door is read, so every door's model can
                // receive it.
                pars = pars + ",Reader1IOState";
                ret = m_devServer.GetDeviceParam(ref buffer[0], new_size, pars);
                if (ret >= 0)
                {
                    buffer = DataConvert.GetDataBuffer(buffer);
                    string code = System.Text.Encoding.UTF8.GetString(buffer);
                    if (!string.IsNullOrEmpty(code))
                    {
                        code = code.Replace(",", "\t");
                        // Once commas have been turned into tabs, splitting on tab separates the
                        // pairs whichever of the two separators the reply used.
                        string[] items=code.Split('\t');
                        if (items != null && items.Length > 0)
                        {
                            // Each pair is tested against the key names in turn: the first match
                            // wins, and a key that matches none is ignored. Reader1IOState is
                            // stored only when it parses to 0 or 1.
                            for (int i = 0; i < items.Length; i++)
                            {
                                string item = items[i];
                                string[] ps=item.Split('=');
                                // A pair is used only when it splits into exactly two parts with a
                                // non-empty value, so an entry with no '=', with several '=' or
                                // with an empty value leaves its field as it was. Example:
                                // Door2Drivertime=5 lowercases to door2drivertime,
                                // IndexOf("drivertime") is 5, and DoorDrivertime becomes 5.
                                if (ps != null && ps.Length == 2 && !string.IsNullOrEmpty(ps[1]))
                                {
                                    // IndexOf(...) > 0: the door keys begin with "DoorN", so their
                                    // match is never at position 0; Reader1IOState's is, so it uses >= 0.
                                    // The order matters: "drivertime" is tested after
                                    // "detectortime", and neither substring contains the other. A
                                    // non-numeric value makes int.Parse throw, and that exception
                                    // is not caught here.
                                    if (ps[0].ToLower().IndexOf("forcepassword") > 0)
                                        model.DoorForcePassWord=ps[1];
                                    else if (ps[0].ToLower().IndexOf("cancelkeepopenday") > 0)
                                        model.DoorCancelKeepOpenDay = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("closeandlock") > 0)
                                        model.DoorCloseAndLock = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("detectortime") > 0)
                                        model.DoorDetectortime = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("drivertime") > 0)
                                        model.DoorDrivertime = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("firstcardopendoor") > 0)
                                        model.DoorFirstCardOpenDoor = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("intertime") > 0)
                                        model.DoorIntertime = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("keepopentimezone") > 0)
                                        model.DoorKeepOpenTimeZone = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("multicardopendoor") > 0)
                                        model.DoorMultiCardOpenDoor = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("sensortype") > 0)
                                        model.DoorSensorType = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("supperpassword") > 0)
                                        model.DoorSupperPassWord = ps[1];
                                    else if (ps[0].ToLower().IndexOf("validtz") > 0)
                                        model.DoorValidTZ = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("verifytype") > 0)
                                        model.DoorVerifyType = int.Parse(ps[1]);
                                    else if (ps[0].ToLower().IndexOf("reader1iostate") >= 0 && int.Parse(ps[1]) >= 0 && int.Parse(ps[1])<=1)
                                        model.DoorReaderIOState = int.Parse(ps[1]);
                                }
                            }
                        }
                    }
                }
                buffer = null;
            }
            return ret;
        }

        /// <summary>
        /// Turns multi-card opening on (1) or off (0) for one door. For example, DT03 with isOpen
        /// true sends Door3MultiCardOpenDoor=1.
        /// </summary>
        public int SetMultimCard(DoorType dtype, bool isOpen)
        {
            if (m_devServer != null)
            {
                string pars = string.Empty;
                switch (dtype)
                {
                    case DoorType.DT01:
                        pars = "Door1MultiCardOpenDoor=";
                        break;
                    case DoorType.DT02:
                        pars = "Door2MultiCardOpenDoor=";
                        break;
                    case DoorType.DT03:
                        pars = "Door3MultiCardOpenDoor=";
                        break;
                    case DoorType.DT04:
                        pars = "Door4MultiCardOpenDoor=";
                        break;
                    default:
                        return m_errorNo;
                }
                if (isOpen)
                    pars = pars + "1";
                else
                    pars = pars + "0";
                int ret = m_devServer.SetDeviceParam(pars);
                return ret;
            }
            return m_errorNo;
        }

        /// <summary>
        /// Same pattern for the door's FirstCardOpenDoor key: DT01 with isOpen false sends
        /// Door1FirstCardOpenDoor=0.
        /// </summary>
        public int SetFirstCard(DoorType dtype, bool isOpen)
        {
            if (m_devServer != null)
            {
                string pars = string.Empty;
                switch (dtype)
                {
                    case DoorType.DT01:
                        pars = "Door1FirstCardOpenDoor=";
                        break;
                    case DoorType.DT02:
                        pars = "Door2FirstCardOpenDoor=";
                        break;
                    case DoorType.DT03:
                        pars = "Door3FirstCardOpenDoor=";
                        break;
                    case DoorType.DT04:
                        pars = "Door4FirstCardOpenDoor=";
                        break;
                    default:
                        return m_errorNo;
                }
                if (isOpen)
                    pars = pars + "1";
                else
                    pars = pars + "0";
                int ret = m_devServer.SetDeviceParam(pars);
                return ret;
            }
            return m_errorNo;
        }

        /// <summary>
        /// TimeID is appended as a decimal number with no range check, so DT02 with TimeID 7 sends
        /// Door2KeepOpenTimeZone=7.
        /// </summary>
        public int SetKeepOpenTimeZone(DoorType dtype, int TimeID)
        {
            if (m_devServer != null)
            {
                string pars = string.Empty;
                switch (dtype)
                {
                    case DoorType.DT01:
                        pars = "Door1KeepOpenTimeZone=" + TimeID;
                        break;
                    case DoorType.DT02:
                        pars = "Door2KeepOpenTimeZone=" + TimeID;
                        break;
                    case DoorType.DT03:
                        pars = "Door3KeepOpenTimeZone=" + TimeID;
                        break;
                    case DoorType.DT04:
                        pars = "Door4KeepOpenTimeZone=" + TimeID;
                        break;
                    default:
                        return m_errorNo;
                }
                int ret = m_devServer.SetDeviceParam(pars);
                return ret;
            }
            return m_errorNo;
        }

        /// <summary>
        /// Same shape for the door's ValidTZ key: DT04 with TimeID 3 sends Door4ValidTZ=3.
        /// </summary>
        public int SetValidTZ(DoorType dtype, int TimeID)
        {
            if (m_devServer != null)
            {
                string pars = string.Empty;
                switch (dtype)
                {
                    case DoorType.DT01:
                        pars = "Door1ValidTZ=" + TimeID;
                        break;
                    case DoorType.DT02:
                        pars = "Door2ValidTZ=" + TimeID;
                        break;
                    case DoorType.DT03:
                        pars = "Door3ValidTZ=" + TimeID;
                        break;
                    case DoorType.DT04:
                        pars = "Door4ValidTZ=" + TimeID;
                        break;
                    default:
                        return m_errorNo;
                }
                int ret = m_devServer.SetDeviceParam(pars);
                return ret;
            }
            return m_errorNo;
        }

        /// <summary>
        /// The password is appended as given. A null pwd concatenates as empty text, so DT01 then
        /// sends Door1ForcePassWord= with nothing after it.
        /// </summary>
        public int SetForcePassWord(DoorType dtype, string pwd)
        {
            if (m_devServer != null)
            {
                string pars = string.Empty;
                switch (dtype)
                {
                    case DoorType.DT01:
                        pars = "Door1ForcePassWord=" + pwd;
                        break;
                    case DoorType.DT02:
                        pars = "Door2ForcePassWord=" + pwd;
                        break;
                    case DoorType.DT03:
                        pars = "Door3ForcePassWord=" + pwd;
                        break;
                    case DoorType.DT04:
                        pars = "Door4ForcePassWord=" + pwd;
                        break;
                    default:
                        return m_errorNo;
                }
                int ret = m_devServer.SetDeviceParam(pars);
                return ret;
            }
            return m_errorNo;
        }

        /// <summary>
        /// Same as SetForcePassWord, but for the door's SupperPassWord key.
        /// </summary>
        public int SetSupperPassWord(DoorType dtype, string pwd)
        {
            if (m_devServer != null)
            {
                string pars = string.Empty;
                switch (dtype)
                {
                    case DoorType.DT01:
                        pars = "Door1SupperPassWord=" + pwd;
                        break;
                    case DoorType.DT02:
                        pars = "Door2SupperPassWord=" + pwd;
                        break;
                    case DoorType.DT03:
                        pars = "Door3SupperPassWord=" + pwd;
                        break;
                    case DoorType.DT04:
                        pars = "Door4SupperPassWord=" + pwd;
                        break;
                    default:
                        return m_errorNo;
                }
                int ret = m_devServer.SetDeviceParam(pars);
                return ret;
            }
            return m_errorNo;
        }

        /// <summary>
        /// 门控设置:Door$CloseAndLock,Door$ForcePassWord,Door$SupperPassWord,Door$Detectortime,
        ///Door$Drivertime,Door$FirstCardOpenDoor,Door$Intertime,Door$KeepOpenTimeZone,Door$MultiCardOpenDoor,
        ///Door$SensorType,Door$ValidTZ,Door$VerifyType
        /// </summary>
        /// <param name="door">门设置类</param>
        public int SetDoorParam(ObjDoorInfo door,Machines dev)
        {
            int ret = m_errorNo;
            if (m_devServer != null && door!=null)
            {
                // All twelve door keys are built into one comma-separated string with $ in place
                // of the door number, so a single SetDeviceParam call writes them together.
                string pars = "Door$CloseAndLock=" + door.DoorCloseAndLock;
                pars = pars+ ",Door$ForcePassWord="+door.DoorForcePassWord;
                pars = pars+",Door$SupperPassWord="+door.DoorSupperPassWord;
                pars = pars + ",Door$Detectortime="+door.DoorDetectortime;
                pars = pars+ ",Door$Drivertime="+door.DoorDrivertime;
                pars = pars+ ",Door$FirstCardOpenDoor="+door.DoorFirstCardOpenDoor;
                pars = pars+ ",Door$Intertime="+door.DoorIntertime;
                pars = pars+ ",Door$KeepOpenTimeZone="+door.DoorKeepOpenTimeZone;
                pars = pars+ ",Door$MultiCardOpenDoor="+door.DoorMultiCardOpenDoor;
                pars = pars+ ",Door$SensorType="+door.DoorSensorType;
                pars = pars+ ",Door$ValidTZ="+door.DoorValidTZ;
                pars = pars + ",Door$VerifyType=" + door.DoorVerifyType;
                // Reader1IOState is added only for device_type 12, 101 or 102; for any other
                // device the key is left out. It contains no $, so the door number does not alter
                // it.
                if (dev.device_type == 12 || dev.device_type == 101 || dev.device_type == 102)
                    pars = pars + ",Reader1IOState=" + door.DoorReaderIOState;
                // Every $ is replaced by the door number, so with DT02 the string begins
                // Door2CloseAndLock=...,Door2ForcePassWord=... . Any other DoorType returns -999
                // without sending anything.
                switch (door.DoorType)
                { 
                    case DoorType.DT01:
                        pars = pars.Replace("$", "1");
                        break;
                    case DoorType.DT02:
                        pars = pars.Replace("$", "2");
                        break;
                    case DoorType.DT03:
                        pars = pars.Replace("$", "3");
                        break;
                    case DoorType.DT04:
                        pars = pars.Replace("$", "4");
                        break;
                    default:
                        return m_errorNo;
                }
                ret=m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        /// <summary>
        /// 设置通讯参数:
        ///comPwd:通讯密码;
        ///iPAddress:IP地址;
        ///gATEIPAddress:网关;
        ///netMask:子网掩码
        /// </summary>
        public int SetCommunication(string comPwd, string iPAddress, string gATEIPAddress, string netMask)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // ComPwd, GATEIPAddress and NetMask are always included, even when null or empty,
                // in which case they are sent as Key= with no value. IPAddress is included only
                // when non-empty.
                string pars = "ComPwd=" + comPwd;
                if (!string.IsNullOrEmpty(iPAddress))
                    pars = pars + ",IPAddress=" + iPAddress;
                pars = pars + ",GATEIPAddress=" + gATEIPAddress;
                pars = pars + ",NetMask=" + netMask;
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        /// <summary>
        /// 设置通讯参数
        /// </summary>
        public int SetCommunication(ObjDeviceParam param)
        {
            // Forwards the four fields of param. A null param throws NullReferenceException,
            // because its members are read directly.
            return SetCommunication(param.ComPwd, param.IPAddress, param.GATEIPAddress, param.NetMask);
        }

        public int SetAntiPassback(int passbackType)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // The passback type is sent as a number with no check on its value.
                string pars = "AntiPassback=" + passbackType;
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        public int SetInterLock(int interLock)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // The interlock value is sent as a number with no check on its value.
                string pars = "InterLock=" + interLock;
                ret=m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        public int SetDateTime(DateTime dt)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // Encodes the time as seconds since 2000, counting every year as 12 months of 31
                // days rather than calendar days. Example: Year-2000 = 1, Month 2, Day 3 at
                // 04:05:06 gives (372+31+2)*86400 = 34992000, plus 14706, so DateTime=35006706.
                int time = ((dt.Year-2000)*12*31+(dt.Month-1)*31+(dt.Day-1))*86400+(dt.Hour)*60*60+(dt.Minute)*60+(dt.Second);
                string pars = "DateTime=" + time;
                ret=m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        public int SetBackupTime(int hour)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // Writes BackupTime, which GetBaseParam also reads back. The hour is not
                // range-checked.
                string pars = "BackupTime=" + hour;
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        public int SetWatchDog(bool isOpen)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // Maps isOpen to WatchDog=1 or WatchDog=0.
                string pars = "";
                if (isOpen)
                    pars = "WatchDog=1";
                else
                    pars = "WatchDog=0";
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        public int SetDoor4ToDoor2(bool isOpen)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // Same 1/0 mapping for Door4ToDoor2, which GetBaseParam also reads.
                string pars = "";
                if (isOpen)
                    pars = "Door4ToDoor2=1";
                else
                    pars = "Door4ToDoor2=0";
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        public int SetBaudrate(int newBaudrate)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // Writes RS232BaudRate, the same key GetBaseParam reads back. The rate is passed
                // through unchecked.
                string pars = "RS232BaudRate=" + newBaudrate;
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }
        public int SetPasswd(string passwd)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // Uses the lower-case key passwd, which is separate from the ComPwd key that
                // SetCommunication sends.
                string pars = "passwd=" + passwd;
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }

        /// <summary>
        /// 设置指纹比对阀值
        /// </summary>
        public int SetFPThreshold(int FPThreshold)
        {
            int ret = m_errorNo;
            if (m_devServer != null)
            {
                // The threshold is written under MThreshold, the key GetBaseParam reads back.
                string pars = "MThreshold=" + FPThreshold;
                ret = m_devServer.SetDeviceParam(pars);
            }
            return ret;
        }
        #endregion
    }
}
