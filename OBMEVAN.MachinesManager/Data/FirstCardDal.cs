/*
 * Writes, reads, counts and deletes FirstCard rows on a device by building text conditions and
 * passing them, with the table name, to m_devServer, which comes from BaseServer. Each record is
 * DoorID, Pin and TimezoneID as name=value pairs separated by tabs, and the batch calls join
 * records with "\r\n". Failures come back as int codes rather than exceptions: device calls are
 * wrapped so a thrown error becomes m_errorNo, and null or empty input gets the same code. Reads
 * go through the base GetList, and this class keeps only the ObjFirstCard items from its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Data.Model.PullSDK;

using OBMEVAN.Framework;

namespace OBMEVAN.MachinesManager.Data
{
    public class FirstCardDal : BaseServer, IFirstCard
    {
        /// <summary>
        /// Failure code shared by null or empty input and by any exception caught around a device
        /// call, so callers cannot tell the two cases apart from the value.
        /// </summary>
        int m_errorNo = -999;
        private string tableName = "FirstCard";

        public FirstCardDal(IApplication ia)
            : base(ia)
        {

        }

        public int Add(ObjFirstCard model)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("DoorID=" + model.DoorID + "\t");
            sb.Append("Pin=" + model.Pin + "\t");
            sb.Append("TimezoneID=" + model.TimezoneID);
            try
            {
                int iRet = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                return iRet;
            }
            catch
            {
                return m_errorNo;
            }
        }

        public int Add(List<ObjFirstCard> list)
        {
            if ((list != null) && (list.Count > 0))
            {
                ObjFirstCard obj = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    obj = list[i];
                    sb.Append("DoorID=" + obj.DoorID + "\t");
                    sb.Append("Pin=" + obj.Pin + "\t");
                    sb.Append("TimezoneID=" + obj.TimezoneID + "\r\n");
                    // A chunk is sent whenever i is a positive multiple of 1000, so the first
                    // chunk holds records 0 to 1000 (1001 records) and later chunks hold 1000
                    // each; with 2500 items the calls carry 1001, 1000 and then 499 records.
                    if (i > 0 && i % 1000 == 0)
                    {
                        int iRet = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                        // A negative result stops the loop at once, and chunks already sent are
                        // not undone.
                        if (iRet < 0)
                        {
                            return iRet;
                        }
                        sb = new StringBuilder();
                    }
                }
                try
                {
                    // The builder is empty only when the last record closed a chunk, as with a
                    // list of 1001 items; in that case 0 is returned instead of that chunk's
                    // result.
                    if (!string.IsNullOrEmpty(sb.ToString()))
                    {
                        int iRet = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                        return iRet;
                    }
                    return 0;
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

        public List<ObjFirstCard> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }

        /// <summary>
        /// Returns null, not an empty list, when the base query yields null or no rows. Items that
        /// are not ObjFirstCard are dropped, and ret holds whatever the base GetList set.
        /// </summary>
        public List<ObjFirstCard> GetList(string filter, string options, ref int ret)
        {
            List<object> lst = GetList(filter, options, tableName, ref ret);
            if ((lst != null) && (lst.Count > 0))
            {
                List<ObjFirstCard> list = new List<ObjFirstCard>();
                for (int i = 0; i < lst.Count; i++)
                {
                    ObjFirstCard obj = lst[i] as ObjFirstCard;
                    if (obj != null)
                    {
                        list.Add(obj);
                    }
                }
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a new blank ObjFirstCard on each call, overriding the base class hook.
        /// </summary>
        public override object GetModelEvent()
        {
            ObjFirstCard model = new ObjFirstCard();
            return model;
        }

        public int GetAllCount()
        {
            try
            {
                int iRet = m_devServer.GetDeviceDataCount(tableName, "", "");
                return iRet;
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
                int iRet = m_devServer.GetDeviceDataCount(tableName, filter, options);
                return iRet;
            }
            catch
            {
                return m_errorNo;
            }
        }

        public int Delete(ObjFirstCard model)
        {
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                // Only Pin is sent. A null or empty Pin still sends "Pin=" with no value, unlike
                // the list overload, which skips such entries.
                sb.Append("Pin=" + model.Pin);
                try
                {
                    int iRet = m_devServer.DeleteDeviceData(tableName, sb.ToString(), "");
                    return iRet;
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

        public int Delete(List<ObjFirstCard> list)
        {
            if ((list != null) && (list.Count > 0))
            {
                ObjFirstCard obj = null;
                StringBuilder sb = new StringBuilder();
                List<string> pinlst = new List<string>();
                for (int i = 0; i < list.Count; i++)
                {
                    obj = list[i];
                    // Empty Pins and repeats are skipped, so each Pin is sent once, in first-seen
                    // order. If none remain, nothing is sent and 0 is returned.
                    if (!string.IsNullOrEmpty(obj.Pin) && !pinlst.Contains(obj.Pin))
                    {
                        sb.Append("Pin=" + obj.Pin + "\r\n");
                        pinlst.Add(obj.Pin);
                    }
                }
                if (pinlst.Count == 0)
                {
                    return 0;
                }
                try
                {
                    int iRet = m_devServer.DeleteDeviceData(tableName, sb.ToString(), "");
                    return iRet;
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

        public int Delete()
        {
            try
            {
                // An empty condition and empty options are passed, so no filter is applied to the
                // rows here.
                int iRet = m_devServer.DeleteDeviceData(tableName, "", "");
                return iRet;
            }
            catch
            {
                return m_errorNo;
            }
        }

    }
}
