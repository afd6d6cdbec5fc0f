/*
 * Maps time-zone schedule objects to the device's TimeZone table through the inherited
 * m_devServer. Each row is 31 tab-separated Name=value pairs. Thirty of them are three Time slots
 * for each of the ten prefixes Fri, Hol1, Hol2, Hol3, Mon, Sat, Sun, Thu, Tue and Wed, written in
 * alphabetical order of name, and TimezoneId comes last. Uploads send all rows in one request,
 * deletes match on TimezoneId, counts pass filter and options straight to the device, and reads go
 * through the base GetList and are cast back to ObjTimeZone. Unlike the other upload methods in
 * this document, the single-row upload here also ends in CRLF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.MachinesManager;
using OBMEVAN.Framework;
using OBMEVAN.Data.Model.PullSDK;

namespace OBMEVAN.MachinesManager.Data
{
    /// <summary>
    /// Reads, counts, uploads and deletes rows of the device's TimeZone table. Every method returns
    /// -999 on an exception or invalid input, otherwise the device's result.
    /// </summary>
    public class TimeZoneDal:OBMEVAN.MachinesManager.BaseServer,ITimeZone
    {
        /// <summary>
        /// One value for every error path in this class, so a caller cannot tell from it which path
        /// failed.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Mixed-case table name passed unchanged to every device call.
        /// </summary>
        private string tableName = "TimeZone";
        public TimeZoneDal(IApplication ia)
            : base(ia)
        {

        }
        /// <summary>
        /// Sends one row as tab-separated Name=value pairs ending in CRLF; a null model throws
        /// before the try and is not caught.
        /// </summary>
        public int Add(ObjTimeZone model)
        {
            // Keep this field order identical to the list upload below. The two builders are
            // separate copies, so a field added to one must also be added to the other.
            StringBuilder strData = new StringBuilder();
            strData.Append("FriTime1=" + model.FriTime1 + "\t");
            strData.Append("FriTime2=" + model.FriTime2 + "\t");
            strData.Append("FriTime3=" + model.FriTime3 + "\t");
            strData.Append("Hol1Time1=" + model.Hol1Time1 + "\t");
            strData.Append("Hol1Time2=" + model.Hol1Time2 + "\t");
            strData.Append("Hol1Time3=" + model.Hol1Time3 + "\t");
            strData.Append("Hol2Time1=" + model.Hol2Time1 + "\t");
            strData.Append("Hol2Time2=" + model.Hol2Time2 + "\t");
            strData.Append("Hol2Time3=" + model.Hol2Time3 + "\t");
            strData.Append("Hol3Time1=" + model.Hol3Time1 + "\t");
            strData.Append("Hol3Time2=" + model.Hol3Time2 + "\t");
            strData.Append("Hol3Time3=" + model.Hol3Time3 + "\t");
            strData.Append("MonTime1=" + model.MonTime1 + "\t");
            strData.Append("MonTime2=" + model.MonTime2 + "\t");
            strData.Append("MonTime3=" + model.MonTime3 + "\t");
            strData.Append("SatTime1=" + model.SatTime1 + "\t");
            strData.Append("SatTime2=" + model.SatTime2 + "\t");
            strData.Append("SatTime3=" + model.SatTime3 + "\t");
            strData.Append("SunTime1=" + model.SunTime1 + "\t");
            strData.Append("SunTime2=" + model.SunTime2 + "\t");
            strData.Append("SunTime3=" + model.SunTime3 + "\t");
            strData.Append("ThuTime1=" + model.ThuTime1 + "\t");
            strData.Append("ThuTime2=" + model.ThuTime2 + "\t");
            strData.Append("ThuTime3=" + model.ThuTime3 + "\t");
            strData.Append("TueTime1=" + model.TueTime1 + "\t");
            strData.Append("TueTime2=" + model.TueTime2 + "\t");
            strData.Append("TueTime3=" + model.TueTime3 + "\t");
            strData.Append("WedTime1=" + model.WedTime1 + "\t");
            strData.Append("WedTime2=" + model.WedTime2 + "\t");
            strData.Append("WedTime3=" + model.WedTime3 + "\t");
            // TimezoneId is the last field and carries the row's CRLF.
            strData.Append("TimezoneId=" + model.TimezoneId + "\r\n");
            
            try
            {
                int ret = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");
                return ret;
            }
            catch 
            {
                return m_errorNo;
            }


        }
        /// <summary>
        /// All rows go in a single SetDeviceData call, one CRLF-terminated line each, with no
        /// batching; a null or empty list returns -999.
        /// </summary>
        public int Add(List<ObjTimeZone> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjTimeZone model = null;
                StringBuilder strData = new StringBuilder();

                // A null entry throws here, before the try, and is not mapped to -999.
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    strData.Append("FriTime1=" + model.FriTime1 + "\t");
                    strData.Append("FriTime2=" + model.FriTime2 + "\t");
                    strData.Append("FriTime3=" + model.FriTime3 + "\t");
                    strData.Append("Hol1Time1=" + model.Hol1Time1 + "\t");
                    strData.Append("Hol1Time2=" + model.Hol1Time2 + "\t");
                    strData.Append("Hol1Time3=" + model.Hol1Time3 + "\t");
                    strData.Append("Hol2Time1=" + model.Hol2Time1 + "\t");
                    strData.Append("Hol2Time2=" + model.Hol2Time2 + "\t");
                    strData.Append("Hol2Time3=" + model.Hol2Time3 + "\t");
                    strData.Append("Hol3Time1=" + model.Hol3Time1 + "\t");
                    strData.Append("Hol3Time2=" + model.Hol3Time2 + "\t");
                    strData.Append("Hol3Time3=" + model.Hol3Time3 + "\t");
                    strData.Append("MonTime1=" + model.MonTime1 + "\t");
                    strData.Append("MonTime2=" + model.MonTime2 + "\t");
                    strData.Append("MonTime3=" + model.MonTime3 + "\t");
                    strData.Append("SatTime1=" + model.SatTime1 + "\t");
                    strData.Append("SatTime2=" + model.SatTime2 + "\t");
                    strData.Append("SatTime3=" + model.SatTime3 + "\t");
                    strData.Append("SunTime1=" + model.SunTime1 + "\t");
                    strData.Append("SunTime2=" + model.SunTime2 + "\t");
                    strData.Append("SunTime3=" + model.SunTime3 + "\t");
                    strData.Append("ThuTime1=" + model.ThuTime1 + "\t");
                    strData.Append("ThuTime2=" + model.ThuTime2 + "\t");
                    strData.Append("ThuTime3=" + model.ThuTime3 + "\t");
                    strData.Append("TueTime1=" + model.TueTime1 + "\t");
                    strData.Append("TueTime2=" + model.TueTime2 + "\t");
                    strData.Append("TueTime3=" + model.TueTime3 + "\t");
                    strData.Append("WedTime1=" + model.WedTime1 + "\t");
                    strData.Append("WedTime2=" + model.WedTime2 + "\t");
                    strData.Append("WedTime3=" + model.WedTime3 + "\t");
                    // CRLF separates rows within the single request, so three time zones give one
                    // string of three CRLF-ended lines.
                    strData.Append("TimezoneId=" + model.TimezoneId + "\r\n");
                }


                try
                {
                    // One call carries the whole list, so the device's single result covers every
                    // row and there is no per-row result. For example, 50 time zones become one
                    // request of 50 lines, each with 31 fields.
                    int ret = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                    return ret;
                }
                catch
                {
                    return m_errorNo;
                }
                
            }
            return m_errorNo;
        }
        /// <summary>
        /// Reads every row; returns null when the device reports no rows or the read fails.
        /// </summary>
        public List<ObjTimeZone> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }
        /// <summary>
        /// Keeps only items that cast to ObjTimeZone, so an empty list is never returned, only
        /// null.
        /// </summary>
        public  List<ObjTimeZone> GetList(string filter, string options,ref int ret)
        {
            // ret is passed to the base read, which may set it; this method does not touch it.
            List<object> ll = base.GetList(filter,options,tableName,ref ret);

            if (ll != null && ll.Count > 0)
            {
                List<ObjTimeZone> listtemp = new List<ObjTimeZone>();
                for (int i = 0; i < ll.Count; i++)
                {
                    // The as-cast skips items of any other type instead of throwing.
                    ObjTimeZone model = ll[i] as ObjTimeZone;
                    if (model != null)
                    {
                        listtemp.Add(model);
                    }
                }
                // If items were read but none cast to ObjTimeZone, this list is empty.
                return listtemp;
            }
            // Null when the base read gives null or no items, so callers must check before
            // iterating.
            return null;
        }
        public override object GetModelEvent()
        {
            // Supplies a new empty ObjTimeZone on every call.
            ObjTimeZone model = new ObjTimeZone();

            return model;
        }

        /// <summary>
        /// Returns the device's row count, or -999 if the call throws.
        /// </summary>
        public  int GetAllCount()
        {
            try
            {
                // Empty filter and options count every row.
                int count = this.m_devServer.GetDeviceDataCount(tableName, "", "");
                return count;
            }
            catch
            {
                return m_errorNo;
            }
        }
        public  int GetAllCount(string filter,string options)
        {
            try
            {
                // Filter and options go to the device unchanged; the method returns -999 only if
                // the call throws.
                int count = this.m_devServer.GetDeviceDataCount(tableName, filter, options);
                return count;
            }
            catch
            {
                return m_errorNo;
            }
        }

        /// <summary>
        /// Deletes by TimezoneId only; a null model returns -999 without contacting the device.
        /// </summary>
        public  int Delete(ObjTimeZone model)
        {
            if (model != null)
            {
                StringBuilder strData = new StringBuilder();
                // A single condition has no trailing CRLF. An empty TimezoneId still sends the
                // bare text "TimezoneId=".
                strData.Append("TimezoneId=" + model.TimezoneId);
                try
                {
                    int ret = this.m_devServer.DeleteDeviceData(tableName, strData.ToString(), "");

                    return ret;
                }
                catch
                {
                    return m_errorNo;
                }

            }
            return m_errorNo;
        }
        /// <summary>
        /// Entries with an empty TimezoneId are skipped; if all are skipped nothing is sent and
        /// 0 is returned.
        /// </summary>
        public  int Delete(List<ObjTimeZone> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjTimeZone model = null;
                StringBuilder strData = new StringBuilder();


                // A null entry throws here, outside the try, rather than returning -999.
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    if (!string.IsNullOrEmpty(model.TimezoneId))
                    {
                        // There is no duplicate check here, unlike the other list deletes in this
                        // document. A TimezoneId listed twice becomes two identical condition
                        // lines.
                        strData.Append("TimezoneId=" + model.TimezoneId + "\r\n");
                    }
                }
                if (strData.Length == 0)
                {
                    return 0;
                }
                try
                {
                    // All conditions go in one call with no batching. For example, ids 1 and 2
                    // plus one empty id send two lines, "TimezoneId=1" and "TimezoneId=2", each
                    // ending in CRLF.
                    int ret = this.m_devServer.DeleteDeviceData(tableName, strData.ToString(), "");

                    return ret;
                }
                catch 
                {
                    return m_errorNo;
                }

            }
            return m_errorNo;
        }
        /// <summary>
        /// An empty condition is sent, which clears the whole table.
        /// </summary>
        public  int Delete()
        {
            try
            {
                int ret = this.m_devServer.DeleteDeviceData(tableName, "", "");
                return ret;
            }
            catch 
            {
                return m_errorNo;
            }
        }
    }
}
