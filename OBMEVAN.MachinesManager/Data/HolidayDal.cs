/*
 * Maps holiday records to and from the device server's "Holiday" table. Each record becomes text
 * of tab-separated Key=Value pairs, and a batch puts one record per line ending in "\r\n". That
 * text goes to the inherited m_devServer in a single set, count or delete call. Reads go through
 * the inherited GetList and keep only the ObjHoliday items. Failures come back as the code -999,
 * not as exceptions.
 */
using System.Collections.Generic;
using System.Text;
using OBMEVAN.Data.Model.PullSDK;
using OBMEVAN.MachinesManager;
using OBMEVAN.Framework;

namespace OBMEVAN.MachinesManager.Data
{
    public class HolidayDal : BaseServer, OBMEVAN.Data.IDAL.PullSDK.IHoliday
    {
        /// <summary>
        /// Returned when the input is null or empty or when a device call throws. Any other result
        /// is the device server's own return value, passed through unchanged.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Table name passed to every device call in this class.
        /// </summary>
        private string tableName = "Holiday";

        public HolidayDal(IApplication ia)
            : base(ia)
        {

        }

        public int Add(ObjHoliday model)
        {
            StringBuilder sb = new StringBuilder();
            // A single record is sent with no trailing line break, e.g.
            // "Holiday=h\tHolidayType=1\tLoop=2". Both enums are sent as their integer values, not
            // their names.
            sb.Append("Holiday="+model.Holiday + "\t");
            sb.Append("HolidayType=" + ((int)model.HolidayType).ToString() + "\t");
            sb.Append("Loop=" + ((int)model.Loop).ToString() );
            try
            {
                int ret = m_devServer.SetDeviceData(tableName, sb.ToString(), "");

                return ret;
            }
            catch
            {
                return this.m_errorNo;
            }
        }

        public int Add(List<ObjHoliday> list)
        {
            // A null or empty list returns -999 and makes no device call.
            if (list != null && list.Count > 0)
            {
                ObjHoliday st = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    st = list[i];
                    sb.Append("Holiday=" + st.Holiday + "\t");
                    sb.Append("HolidayType=" + (int)st.HolidayType + "\t");
                    // Every record, the last one included, ends in "\r\n". Two items give
                    // "Holiday=a\t...Loop=1\r\nHoliday=b\t...Loop=1\r\n", sent in one
                    // SetDeviceData call.
                    sb.Append("Loop=" + (int)st.Loop + "\r\n");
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

        public List<ObjHoliday> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }

        public List<ObjHoliday> GetList(string filter, string options, ref int ret)
        {
            // ret is filled by the base GetList. Items that are not ObjHoliday are dropped
            // silently, so the result can be shorter than the raw list.
            List<object> list = GetList(filter, options, this.tableName, ref ret);
            if (list != null && list.Count > 0)
            {
                List<ObjHoliday> retlist = new List<ObjHoliday>();
                for (int i = 0; i < list.Count; i++)
                {
                    ObjHoliday rm = list[i] as ObjHoliday;
                    if (rm != null)
                    {
                        retlist.Add(rm);
                    }
                }
                return retlist;
            }
            // A null or empty raw list gives null rather than an empty list, so callers must check
            // for null.
            return null;
        }

        public override object GetModelEvent()
        {
            // A new instance is returned on every call, so no two callers share one model object.
            ObjHoliday st = new ObjHoliday();
            return st;
        }


        public int GetAllCount()
        {
            try
            {
                // Empty filter and options strings are passed for the unfiltered count.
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

        public int Delete(ObjHoliday model)
        {
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                // Only the Holiday key is sent as the match. HolidayType and Loop on the model are
                // ignored.
                sb.Append("Holiday=" + model.Holiday);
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

        public int Delete(List<ObjHoliday> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjHoliday st = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    st = list[i];
                    // Records whose Holiday is null or empty are skipped, so they never add a bare
                    // "Holiday=" line to the request.
                    if (!string.IsNullOrEmpty(st.Holiday))
                    {
                        sb.Append("Holiday=" + st.Holiday + "\r\n");
                    }
                }
                if (sb.Length == 0)
                {
                    // If every record was skipped, 0 comes back and no device call is made. This
                    // differs from the -999 given for a null or empty list.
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
                return m_errorNo;
            }
        }

        public int Delete()
        {
            try
            {
                // Both the data and options strings are empty, so no record key is given for the
                // delete.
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
