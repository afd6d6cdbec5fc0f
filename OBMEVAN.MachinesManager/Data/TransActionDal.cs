/*
 * Maps access-event records to and from the device server's "TransAction" table. Each record is
 * written as seven tab-separated Key=Value fields, and batches put one record per line ending in
 * "\r\n". Writes, counts and deletes each make one call on the inherited m_devServer. Reads cast
 * the base GetList output to ObjTransAction. Errors come back as -999, except the filtered count,
 * which uses -1.
 */
using System.Collections.Generic;
using System.Text;
using OBMEVAN.Data.Model.PullSDK;
using OBMEVAN.MachinesManager;
using OBMEVAN.Framework;

namespace OBMEVAN.MachinesManager.Data
{
    public class TransActionDal : BaseServer, OBMEVAN.Data.IDAL.PullSDK.ITransAction
    {
        /// <summary>
        /// Returned for null or empty input and for any device call that throws. Other results are
        /// passed through from the device server.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Table name used in every device call made by this class.
        /// </summary>
        private string tableName = "TransAction";

        public TransActionDal(IApplication ia)
            : base(ia)
        {

        }

        public int Add(ObjTransAction model)
        {
            StringBuilder sb = new StringBuilder();
            // Field order is Cardno, DoorID, Pin, EventType, InOutState, Time_second, Verified.
            // The two enums go out as integers, and the other fields through string concatenation,
            // so a null string becomes an empty value such as "Cardno=".
            sb.Append("Cardno=" + model.Cardno + "\t");
            sb.Append("DoorID=" + model.DoorID + "\t");
            sb.Append("Pin=" + model.Pin + "\t");
            sb.Append("EventType=" + (int)model.EventType + "\t");
            sb.Append("InOutState=" + model.InOutState + "\t");
            sb.Append("Time_second=" + model.Time_second + "\t");
            sb.Append("Verified=" + (int)model.Verified);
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

        public int Add(List<ObjTransAction> list)
        {
            // A null or empty list returns -999 without calling the device.
            if (list != null && list.Count > 0)
            {
                ObjTransAction st = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    st = list[i];
                    sb.Append("Cardno=" + st.Cardno + "\t");
                    sb.Append("DoorID=" + st.DoorID + "\t");
                    sb.Append("Pin=" + st.Pin + "\t");
                    sb.Append("EventType=" + (int)st.EventType + "\t");
                    sb.Append("InOutState=" + st.InOutState + "\t");
                    sb.Append("Time_second=" + st.Time_second + "\t");
                    // Every record ends in "\r\n", the last one included. Three events therefore
                    // become three lines in one SetDeviceData call.
                    sb.Append("Verified=" + (int)st.Verified + "\r\n");
                }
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
            else
            {
                return m_errorNo;
            }
        }

        public List<ObjTransAction> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }

        public List<ObjTransAction> GetList(string filter, string options, ref int ret)
        {
            // ret is set by the base GetList. Entries that do not cast to ObjTransAction are
            // discarded.
            List<object> list = GetList(filter, options, this.tableName, ref ret);
            if (list != null && list.Count > 0)
            {
                List<ObjTransAction> retlist = new List<ObjTransAction>();
                for (int i = 0; i < list.Count; i++)
                {
                    ObjTransAction rm = list[i] as ObjTransAction;
                    if (rm != null)
                    {
                        retlist.Add(rm);
                    }
                }
                return retlist;
            }
            // Returns null, not an empty list, when the base gives null or no items.
            return null;
        }

        public override object GetModelEvent()
        {
            // Each call returns a new ObjTransAction, so no instance is shared between callers.
            ObjTransAction st = new ObjTransAction();
            return st;
        }

        public int GetAllCount()
        {
            try
            {
                // An empty filter and empty options are passed for the unfiltered count.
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
                // This overload returns -1 on an exception, while the unfiltered count and the
                // other methods return -999.
                return -1;
            }
        }

        public int Delete(ObjTransAction model)
        {
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                // All seven fields are sent as the match, in the same order and format that Add
                // writes them.
                sb.Append("Cardno=" + model.Cardno + "\t");
                sb.Append("DoorID=" + model.DoorID + "\t");
                sb.Append("Pin=" + model.Pin + "\t");
                sb.Append("EventType=" + (int)model.EventType + "\t");
                sb.Append("InOutState=" + model.InOutState + "\t");
                sb.Append("Time_second=" + model.Time_second + "\t");
                sb.Append("Verified=" + (int)model.Verified);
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

        /// <summary>
        /// Entries with an empty Pin are skipped. The rest are joined by "\r\n" into one
        /// DeleteDeviceData call; with none, nothing is sent and 0 is returned.
        /// </summary>
        public int Delete(List<ObjTransAction> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjTransAction st = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    st = list[i];
                    // Pin is the only field tested. A kept record still sends its other fields
                    // even when they are empty, e.g. "Cardno=\t".
                    if (!string.IsNullOrEmpty(st.Pin))
                    {
                        sb.Append("Cardno=" + st.Cardno + "\t");
                        sb.Append("DoorID=" + st.DoorID + "\t");
                        sb.Append("Pin=" + st.Pin + "\t");
                        sb.Append("EventType=" + (int)st.EventType + "\t");
                        sb.Append("InOutState=" + st.InOutState + "\t");
                        sb.Append("Time_second=" + st.Time_second + "\t");
                        sb.Append("Verified=" + (int)st.Verified + "\r\n");
                    }
                }
                if (sb.Length == 0)
                {
                    // Reached only when every record had an empty Pin. The result is then 0 and no
                    // device call is made.
                    return 0;
                }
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
                // The null or empty list case, kept apart from the all-skipped case that returns
                // 0.
                return m_errorNo;
            }
        }

        public int Delete()
        {
            try
            {
                // Empty data and options are passed, so no record fields are given for the delete.
                int ret = m_devServer.DeleteDeviceData(tableName, "", "");

                return ret;
            }
            catch
            {
                return m_errorNo;
            }
        }
    }
}
