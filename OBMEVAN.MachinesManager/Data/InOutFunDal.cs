/*
 * Writes, reads, counts and deletes InOutFun rows on a device through m_devServer from BaseServer,
 * using the same text form as FirstCardDal: name=value pairs separated by tabs, with records
 * separated by "\r\n" in batch calls. Each record carries EventType, InAddr, Index, OutAddr,
 * OutTime, OutType and Reserved, and the enum-typed fields are cast to int so their numbers, not
 * their names, are sent. Deletes are keyed on Index. Errors and null or empty input return
 * m_errorNo instead of throwing.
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
    public class InOutFunDal : BaseServer, IInOutFun
    {
        /// <summary>
        /// Returned both for null or empty input and for any exception from a device call, so one
        /// value covers both cases.
        /// </summary>
        int m_errorNo = -999;
        private string tableName = "InOutFun";

        public InOutFunDal(IApplication ia)
            : base(ia)
        {

        }

        public int Add(ObjInOutFun model)
        {
            StringBuilder sb = new StringBuilder();
            // The cast sends the enum's numeric value; without it, string concatenation would
            // insert the member name.
            sb.Append("EventType=" + (int)(model.EventType) + "\t");
            sb.Append("InAddr=" + (int)(model.InAddr) + "\t");
            sb.Append("Index=" + model.Index + "\t");
            sb.Append("OutAddr=" + (int)(model.OutAddr) + "\t");
            sb.Append("OutTime=" + model.OutTime + "\t");
            sb.Append("OutType=" + (int)(model.OutType) + "\t");
            // The last field has no tab or line break, since this record is sent on its own.
            sb.Append("Reserved=" + model.Reserved);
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

        public int Add(List<ObjInOutFun> list)
        {
            if ((list != null) && (list.Count > 0))
            {
                ObjInOutFun obj = null;
                StringBuilder sb = new StringBuilder();
                // Unlike FirstCardDal.Add(list), every record goes into a single SetDeviceData
                // call, so there is one result for the whole batch however long the list is.
                for (int i = 0; i < list.Count; i++)
                {
                    obj = list[i];
                    sb.Append("EventType=" + (int)(obj.EventType) + "\t");
                    sb.Append("InAddr=" + (int)(obj.InAddr) + "\t");
                    sb.Append("Index=" + obj.Index + "\t");
                    sb.Append("OutAddr=" + (int)(obj.OutAddr) + "\t");
                    sb.Append("OutTime=" + obj.OutTime + "\t");
                    sb.Append("OutType=" + (int)(obj.OutType) + "\t");
                    sb.Append("Reserved=" + obj.Reserved + "\r\n");
                }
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
            else
            {
                return m_errorNo;
            }
        }

        public List<ObjInOutFun> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }

        /// <summary>
        /// Returns null rather than an empty list when the base result is null or empty, and drops
        /// items that are not ObjInOutFun. ret is left as the base GetList set it.
        /// </summary>
        public List<ObjInOutFun> GetList(string filter, string options, ref int ret)
        {
            List<object> lst = GetList(filter, options, tableName, ref ret);
            if ((lst != null) && (lst.Count > 0))
            {
                List<ObjInOutFun> list = new List<ObjInOutFun>();
                for (int i = 0; i < lst.Count; i++)
                {
                    ObjInOutFun obj = lst[i] as ObjInOutFun;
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
        /// Override that returns a new blank ObjInOutFun on each call.
        /// </summary>
        public override object GetModelEvent()
        {
            ObjInOutFun model = new ObjInOutFun();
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
                // Filter and options are passed to the device as given, without any check here.
                int iRet = m_devServer.GetDeviceDataCount(tableName, filter, options);
                return iRet;
            }
            catch
            {
                return m_errorNo;
            }
        }

        public int Delete(ObjInOutFun model)
        {
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                // Only Index is sent, so the model's other fields do not narrow the delete. An
                // empty Index is not checked here.
                sb.Append("Index=" + model.Index);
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

        public int Delete(List<ObjInOutFun> list)
        {
            if ((list != null) && (list.Count > 0))
            {
                ObjInOutFun obj = null;
                StringBuilder sb = new StringBuilder();
                // Repeated Index values are kept and each one is sent, unlike the duplicate Pin
                // check in FirstCardDal.Delete(list).
                for (int i = 0; i < list.Count; i++)
                {
                    obj = list[i];
                    // Entries without an Index are skipped. If every entry is skipped, nothing
                    // is sent, since Delete() uses an empty condition to clear the whole table.
                    if (!string.IsNullOrEmpty(obj.Index))
                    {
                        sb.Append("Index=" + obj.Index + "\r\n");
                    }
                }
                if (sb.Length == 0)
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
                // Both strings are empty, so no condition is applied to the table.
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
