/*
 * Reads, writes, counts and deletes user records in the "User" table of a device through the
 * m_devServer object inherited from BaseServer. Writes and deletes build key=value text, with
 * tab-separated fields and one CRLF-ended line per record, and pass it to the device calls; the
 * list overloads send that text in chunks. When AccCommon.IsECardTong is 1, card numbers are
 * byte-swapped by SwapHex before sending. Caught exceptions, and some rejected inputs, come back
 * as -999 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;

using OBMEVAN.Framework;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Data.Model.PullSDK;
using OBMEVAN.Data.IDAL;
using OBMEVAN.Data.Model;

namespace OBMEVAN.MachinesManager.Data
{
    public class UserDal : BaseServer, IUser
    {
        /// <summary>
        /// Sentinel for caught exceptions and for null, empty or Pin-less input; results from the
        /// device calls are returned unchanged.
        /// </summary>
        int m_errorNo = -999;
        /// <summary>
        /// Table name passed to every device call in this class.
        /// </summary>
        string tableName = "User";

        public UserDal(IApplication ia)
            : base(ia)
        {
        }

        #region IUser 成员

        /// <summary>
        /// Serialises one user as a single line and writes it, returning SetDeviceData's result, or
        /// -999 if that call throws.
        /// </summary>
        public int Add(ObjUser model)
        {
            StringBuilder sb = new StringBuilder();
            // The swapped value overwrites model.CardNo on the caller's object, so adding the same
            // object twice swaps the number twice.
            if (AccCommon.IsECardTong == 1 && !string.IsNullOrEmpty(model.CardNo))
            {
                model.CardNo = SwapHex(model.CardNo);
            }
           
            sb.Append("CardNo=" + model.CardNo + "\t");
            sb.Append("Pin=" + model.Pin + "\t");
            // The Name field is left out for device types 1, 2, 4 and 7 and sent for every other
            // type.
            if (m_devServer.DevInfo.DeviceType != 1
                && m_devServer.DevInfo.DeviceType != 2
                && m_devServer.DevInfo.DeviceType != 4
                && m_devServer.DevInfo.DeviceType != 7)
            {
                sb.Append("Name=" + model.Name + "\t");
            }
            sb.Append("Password=" + model.Password + "\t");
            sb.Append("Group=" + model.Group + "\t");
            // Privilege is sent only for device types 12, 101 and 102.
            if (m_devServer.DevInfo.DeviceType == 12
                || m_devServer.DevInfo.DeviceType == 101
                || m_devServer.DevInfo.DeviceType == 102)
            {
                sb.Append("Privilege=" + model.Privilege + "\t");
            }
            sb.Append("StartTime=" + model.StartTime + "\t");
            // EndTime ends the record with CRLF instead of a tab; that line break is what
            // separates records when the list overload concatenates them.
            sb.Append("EndTime=" + model.EndTime + "\r\n");
            try
            {
                int ret = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                return ret;
            }
            catch
            {
                return m_errorNo;
            }
        }

        /// <summary>
        /// Reverses the byte order of a card number held as a decimal string. Example on a
        /// little-endian host: "305419896" is 0x12345678, and the 64-bit swap gives
        /// 0x7856341200000000. Of its 16 hex digits, leading zeros included, the first 8, 78563412, are kept, so the result is
        /// "2018915346". A string that is not a decimal number throws from long.Parse.
        /// </summary>
        static string SwapHex(string  HexData)
        {
            long iiii = long.Parse(HexData);
            string ss;
            ss = (Convert.ToString(iiii, 16)).ToUpper().PadLeft(8, '0');
            ss = System.Net.IPAddress.NetworkToHostOrder(Convert.ToInt64(ss, 16)).ToString("X16").Substring(0, 8);
    
            var value = Convert.ToInt64(ss, 16);
            return value.ToString();

        }

        /// <summary>
        /// Uses the same per-record format as the single Add, appending records into one buffer; a
        /// null or empty list returns -999 without contacting the device.
        /// </summary>
        public int Add(List<ObjUser> list)
        {
            if (list != null && list.Count>0)
            {
                ObjUser model = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];

                    if (AccCommon.IsECardTong == 1 && !string.IsNullOrEmpty(model.CardNo))
                    {
                        model.CardNo = SwapHex(model.CardNo);
                    }

                    sb.Append("CardNo=" + model.CardNo + "\t");
                    sb.Append("Pin=" + model.Pin + "\t");
                    if (m_devServer.DevInfo.DeviceType != 1
                        && m_devServer.DevInfo.DeviceType != 2
                        && m_devServer.DevInfo.DeviceType != 4
                        && m_devServer.DevInfo.DeviceType != 7)
                    {
                        sb.Append("Name=" + model.Name + "\t");
                    }
                    sb.Append("Password=" + model.Password + "\t");
                    sb.Append("Group=" + model.Group + "\t");
                    if (m_devServer.DevInfo.DeviceType == 12
                        || m_devServer.DevInfo.DeviceType == 101
                        || m_devServer.DevInfo.DeviceType == 102)
                    {
                        sb.Append("Privilege=" + model.Privilege + "\t");
                    }
                    sb.Append("StartTime=" + model.StartTime + "\t");
                    sb.Append("EndTime=" + model.EndTime + "\r\n");

                    // The first flush happens at i = 1000 and sends records 0 to 1000, which is
                    // 1001 lines; later flushes at 2000, 3000 and so on send 1000 each. A negative
                    // flush result is returned at once, while a non-negative one is discarded, so
                    // the final return reflects only the last chunk.
                    if (i > 0 && i % 1000 == 0)
                    {
                        int re = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                        if (re < 0)
                        {
                            return re;
                        }
                        sb = new StringBuilder();
                    }
                }
                try
                {
                    // The buffer is empty when the last loop step just flushed. For example, with
                    // 1001 records the flush at i = 1000 sends all of them, and the method then
                    // returns 0.
                    if(!string.IsNullOrEmpty(sb.ToString()))
                    {
                    int ret = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                    return ret;
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return m_errorNo;
                }
            }
            else
            {
                 return m_errorNo;
            }
        }

        public List<ObjUser> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }

        /// <summary>
        /// Fetches an untyped list for the "User" table from the base GetList overload and keeps
        /// only the elements that are ObjUser. It returns null, not an empty list, when that call
        /// yields null or nothing, but can return an empty list if no element is an ObjUser.
        /// </summary>
        public List<ObjUser> GetList(string filter, string options, ref int ret)
        {
            List<object> list = GetList(filter, options, tableName, ref ret);
            if (list != null && list.Count > 0)
            {
                List<ObjUser> list2 = new List<ObjUser>();

                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i] is ObjUser)
                    {
                        list2.Add((ObjUser)list[i]);
                    }
                }
                return list2;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands out a new ObjUser on every call.
        /// </summary>
        public override object GetModelEvent()
        {
            ObjUser model = new ObjUser();
            return model;
        }

        /// <summary>
        /// Counts with an empty filter and empty options; returns -999 if the call throws.
        /// </summary>
        public int GetAllCount()
        {
            try
            {
                int ret = m_devServer.GetDeviceDataCount(tableName, "", "");
                return ret;
            }
            catch
            {
                return m_errorNo;
            }
        }

        public int GetAllCount(string filter, string options)
        {
            try
            {
                int ret = m_devServer.GetDeviceDataCount(tableName, filter, options);
                return ret;
            }
            catch
            {
                return m_errorNo;
            }
        }
       

        /// <summary>
        /// Builds the condition "Pin=&lt;pin&gt;" for one record; a null model or empty Pin returns
        /// -999 without calling the device.
        /// </summary>
        public int Delete(ObjUser model)
        {
            if (model != null && !string.IsNullOrEmpty(model.Pin))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Pin=" + model.Pin);
                try
                {
                    int ret = m_devServer.DeleteDeviceData(tableName, sb.ToString(), "");
                    return ret;
                }
                catch
                {
                    return m_errorNo;
                }
            }
            else
            {
                return m_errorNo;
            }
        }

        public int Delete(List<ObjUser> list)
        {
            if (list != null && list.Count>0)
            {
                ObjUser model = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    // Records with an empty Pin are skipped. Because the flush check sits inside
                    // this branch, a skipped record at index 1000 delays the flush to the next
                    // multiple of 1000 that holds a record with a Pin.
                    if (!string.IsNullOrEmpty(model.Pin))
                    {
                        sb.Append("Pin=" + model.Pin + "\r\n");

                        if (i > 0 && i % 1000 == 0)
                        {
                            int re = m_devServer.DeleteDeviceData(tableName, sb.ToString(), "");
                            if (re < 0)
                            {
                                return re;
                            }
                            sb = new StringBuilder();
                        }
                    }
                }
                try
                {
                    // Returns 0 without a device call when every Pin was empty or the last chunk
                    // was already flushed.
                    if (string.IsNullOrEmpty(sb.ToString()))
                    {
                        return 0;
                    }
                    int ret = m_devServer.DeleteDeviceData(tableName, sb.ToString(), "");
                    return ret;
                }
                catch
                {
                    return m_errorNo;
                }
            }
            else
            {
                return m_errorNo;
            }
        }

        /// <summary>
        /// Sends an empty condition and empty options to DeleteDeviceData and returns its result,
        /// or -999 if it throws.
        /// </summary>
        public int Delete()
        {
            try
            {
                int ret = m_devServer.DeleteDeviceData(tableName, "", "");
                return ret;
            }
            catch
            {
                return m_errorNo;
            }
        }

        #endregion

    }
}
