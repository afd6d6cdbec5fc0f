/*
 * Stores multi-card door-opening records in the device table multimcard through the inherited
 * m_devServer. A record is written as tab-separated Key=Value fields, and several records are
 * joined by CRLF and sent with SetDeviceData. Deletes send Index=... filters to DeleteDeviceData,
 * where an empty filter removes every record. Reads go through the base GetList with tableName,
 * and GetModelEvent supplies a new ObjMultimCard. Any exception thrown by a device call inside a
 * try block is turned into -999.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OBMEVAN.Framework;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Data.Model.PullSDK;
using OBMEVAN.Data;

namespace OBMEVAN.MachinesManager.Data
{
    public class MultimCardDal : BaseServer, IMultimCard
    {
        /// <summary>
        /// Returned for a null or empty list, a null model in Delete, or an exception caught around
        /// a device call.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Table name used by every read, count, write and delete in this class.
        /// </summary>
        private string tableName = "multimcard";
        public MultimCardDal(IApplication ia) : base(ia) { }

        #region IMultimCard 成员

        /// <summary>
        /// Writes one record: DoorId first, then only the non-empty groups, then Index with no
        /// trailing tab, e.g. DoorId=1\tGroup1=2\tIndex=5. model must not be null, because it is
        /// read before the try block.
        /// </summary>
        public int Add(ObjMultimCard model)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("DoorId=" + model.DoorId+"\t");
            if (!string.IsNullOrEmpty(model.Group1))
            {
                sb.Append("Group1=" + model.Group1+"\t");
            }
            if (!string.IsNullOrEmpty(model.Group2))
            {
                sb.Append("Group2=" + model.Group2+"\t");
            }
            if (!string.IsNullOrEmpty(model.Group3))
            {
                sb.Append("Group3=" + model.Group3+"\t");
            }
            if (!string.IsNullOrEmpty(model.Group4))
            {
                sb.Append("Group4=" + model.Group4+"\t");
            }
            if (!string.IsNullOrEmpty(model.Group5))
            {
                sb.Append("Group5=" + model.Group5+"\t");
            }
             sb.Append("Index=" + model.Index);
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
        /// Writes many records. Each record carries all five groups even when they are empty and
        /// ends with CRLF.
        /// </summary>
        public int Add(List<ObjMultimCard> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjMultimCard model = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    sb.Append("DoorId=" + model.DoorId+"\t");
                    sb.Append("Group1=" + model.Group1 + "\t");
                    sb.Append("Group2=" + model.Group2 + "\t");
                    sb.Append("Group3=" + model.Group3 + "\t");
                    sb.Append("Group4=" + model.Group4 + "\t");
                    sb.Append("Group5=" + model.Group5 + "\t");
                    sb.Append("Index=" + model.Index+"\r\n");
                    // A batch is sent whenever i reaches 1000, 2000 and so on, so the first batch
                    // holds 1001 records and each later one 1000; for 2500 records the sends carry
                    // 1001, 1000 and 499. A negative batch result is returned at once, and nothing
                    // here undoes batches already sent.
                    if (i > 0 && i % 1000 == 0)
                    {
                        int res = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                        if (res < 0)
                        {
                            return res;
                        }
                        sb= new StringBuilder();
                    }
                }
                try
                {
                    // The buffer is empty only when the last record closed a batch (for example
                    // exactly 1001 records); 0 is then returned without a further send.
                    if (!string.IsNullOrEmpty(sb.ToString()))
                    {
                        int ret = m_devServer.SetDeviceData(tableName, sb.ToString(), "");
                        return ret;
                    }
                    else
                        return 0;
                }
                catch
                {
                    return m_errorNo;
                }
            }
            else
                return m_errorNo;
        }

        public List<ObjMultimCard> GetList(ref int ret)
        {
            return GetList("", "", ref ret);
        }
        public List<ObjMultimCard> GetList(string filter, string options, ref int ret)
        {
            // Returns null rather than an empty list when the base returns nothing, and drops any
            // item that is not an ObjMultimCard.
            List<Object> modellist = GetList(filter, options, tableName, ref ret);
            if (modellist != null && modellist.Count > 0)
            {
                List<ObjMultimCard> list = new List<ObjMultimCard>();
                for (int i = 0; i < modellist.Count; i++)
                {
                    ObjMultimCard model = modellist[i] as ObjMultimCard;
                    if (model != null)
                        list.Add(model);
                }
                return list;
            }
            return null;
        }
        /// <summary>
        /// Returns a new, empty ObjMultimCard on each call.
        /// </summary>
        public override object GetModelEvent()
        {
            ObjMultimCard model = new ObjMultimCard();
            return model;
        }
        public int GetAllCount()
        {
            try
            {
                // Empty filter and options count every record in the table. An exception gives
                // -999.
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
                // filter and options are passed to the device unchanged.
                int ret = m_devServer.GetDeviceDataCount(tableName, filter, options);
                return ret;
            }
            catch
            {
                return m_errorNo;
            }
        }

        public int Delete(ObjMultimCard model)
        {
            if (model != null)
            {
                StringBuilder sb = new StringBuilder();
                // Deletes by Index only; the model's other fields are not sent.
                sb.Append("Index=" + model.Index);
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
                return m_errorNo;
        }

        public int Delete(List<ObjMultimCard> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjMultimCard model = null;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    // Entries with an empty Index are skipped. If every entry is skipped, nothing
                    // is sent, since Delete() uses an empty filter to clear the whole table.
                    if (!string.IsNullOrEmpty(model.Index))
                        sb.Append("Index=" + model.Index+"\r\n");
                }
                if (sb.Length == 0)
                    return 0;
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
                return m_errorNo;
        }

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
