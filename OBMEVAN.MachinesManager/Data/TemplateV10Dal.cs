/*
 * Maps fingerprint template objects to the device's templatev10 table through the inherited
 * m_devServer. Uploads and deletes build rows of tab-separated Name=value pairs, reads go through
 * the base GetList, and counts go directly to the device. Uploads write eight fields in a fixed
 * order: EndTag, FingerID, Pin, Resverd, Size, Template, Valid, UID. Deletes match on Pin, with
 * FingerID added for a single row. Each method returns the device's integer result, or m_errorNo
 * (-999) on null or empty input or when a call inside a try throws.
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
    /// Reads, counts, uploads and deletes fingerprint templates in the device's templatev10 table.
    /// </summary>
    public class TemplateV10Dal:OBMEVAN.MachinesManager.BaseServer,ITemplateV10
    {
        /// <summary>
        /// Returned for null or empty input and for device calls that throw inside a try.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Lower-case table name used by every device call here.
        /// </summary>
        private string tableName = "templatev10";
        public TemplateV10Dal(IApplication ia)
            : base(ia)
        {

        }
        /// <summary>
        /// FingerID and Valid are written as their integer values.
        /// </summary>
        public int Add(ObjTemplateV10 model)
        {
            // A null model throws at the first Append, outside the try, so the caller gets the
            // exception rather than -999.
            StringBuilder strData = new StringBuilder();
            strData.Append("EndTag=" + model.EndTag + "\t");
            strData.Append("FingerID=" + (int)model.FingerID + "\t");
            strData.Append("Pin=" + model.Pin + "\t");
            strData.Append("Resverd=" + model.Resverd + "\t");
            strData.Append("Size=" + model.Size + "\t");
            strData.Append("Template=" + model.Template + "\t");
            strData.Append("Valid=" + (int)model.Valid + "\t");
            // UID is the last field and has no separator after it, so the single-row request
            // carries no CRLF.
            strData.Append("UID=" + model.UID);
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
        /// Same chunking as the other uploads: 1001 rows in the first chunk, 1000 after; a negative
        /// result aborts, and chunk exceptions propagate.
        /// </summary>
        public int Add(List<ObjTemplateV10> list)
        {
            // With a null or empty list nothing is sent, and -999 is returned at the end.
            if (list != null && list.Count > 0)
            {
                ObjTemplateV10 model = null;
                StringBuilder strData = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    strData.Append("EndTag=" + model.EndTag + "\t");
                    strData.Append("FingerID=" + (int)model.FingerID + "\t");
                    strData.Append("Pin=" + model.Pin + "\t");
                    strData.Append("Resverd=" + model.Resverd + "\t");
                    strData.Append("Size=" + model.Size + "\t");
                    strData.Append("Template=" + model.Template + "\t");
                    strData.Append("Valid=" + (int)model.Valid + "\t");
                    // Each row ends with CRLF after UID, so every chunk holds whole rows.
                    strData.Append("UID=" + model.UID + "\r\n");

                    //每1000按序进行上传数据
                    if (i > 0 && i % 1000 == 0)
                    {
                        // Example with 1500 rows: one flush at i = 1000 carries rows 0–1000, and
                        // rows 1001–1499 (499 rows) go in the remainder call.
                        int retUp = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                        if (retUp < 0)
                        {
                            return retUp;
                        }
                        else
                        {
                            // Resetting the builder keeps rows already sent out of the next chunk.
                            strData = new StringBuilder();
                        }
                    }
                }
                // Sends the remainder; 0 when nothing is left.
                try
                {
                    //此处写入不满1000条的数据
                    if (!string.IsNullOrEmpty(strData.ToString()))
                    {
                        int ret = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                        // Only this result is returned; earlier chunk results are dropped once
                        // they are non-negative.
                        return ret;
                    }
                    return 0;
                }
                catch 
                {
                    return m_errorNo;
                }
            }
            return m_errorNo;
        }
        public List<ObjTemplateV10> GetList(ref int ret)
        {
            // Empty filter and options read the whole table.
            return GetList("", "",ref ret);
        }
        public List<ObjTemplateV10> GetList(string filter, string options,ref int ret)
        {
            // ret is passed to the base read and is not changed by this method.
            List<object> ll = base.GetList(filter,options,tableName,ref ret);

            if (ll != null && ll.Count > 0)
            {
                List<ObjTemplateV10> listtemp = new List<ObjTemplateV10>();
                for (int i = 0; i < ll.Count; i++)
                {
                    ObjTemplateV10 model = ll[i] as ObjTemplateV10;
                    if (model != null)
                    {
                        listtemp.Add(model);
                    }
                }
                // This is empty, not null, when rows were read but none cast to ObjTemplateV10.
                return listtemp;
            }
            // Null when the base read returns null or nothing.
            return null;
        }
        public override object GetModelEvent()
        {
            // Supplies a new empty ObjTemplateV10 on each call.
            ObjTemplateV10 model = new ObjTemplateV10();

            return model;
        }
        public  int GetAllCount()
        {
            try
            {
                // Empty filter and options count every row; the method returns -999 if the call
                // throws.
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
                int count = this.m_devServer.GetDeviceDataCount(tableName, filter, options);
                return count;
            }
            catch 
            {
                return m_errorNo;
            }
        }

        /// <summary>
        /// Deletes one finger's template, matched on FingerID (as its integer value, as on upload)
        /// and Pin.
        /// </summary>
        public  int  Delete(ObjTemplateV10 model)
        {
            if (model!=null)
            {
                // The condition has no trailing CRLF. A null model returns -999 without calling
                // the device.
                StringBuilder strData = new StringBuilder();
                strData.Append("FingerID=" + (int)model.FingerID + "\t");
                strData.Append("Pin=" + model.Pin);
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
        /// Deletes all templates for each distinct non-empty Pin in one call; with none, nothing is
        /// sent and 0 is returned.
        /// </summary>
        public  int  Delete(List<ObjTemplateV10> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjTemplateV10 model = null;
                StringBuilder strData = new StringBuilder();
                //避免重复
                List<string> listTemp = new List<string>();
                // A null entry throws here, before the try, so it is not mapped to -999.
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    if (!string.IsNullOrEmpty(model.Pin))
                    {
                        // The first occurrence of each Pin wins, so condition lines follow the
                        // list's order.
                        if (!listTemp.Contains(model.Pin))
                        {
                            strData.Append("Pin=" + model.Pin + "\r\n");
                            listTemp.Add(model.Pin);
                        }
                    }
                }
                if (strData.Length == 0)
                {
                    return 0;
                }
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
        /// An empty condition removes every fingerprint template.
        /// </summary>
        public int Delete()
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
