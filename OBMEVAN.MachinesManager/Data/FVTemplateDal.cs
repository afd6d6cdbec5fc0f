/*
 * Maps finger-vein template objects to the device's fvtemplate table through the inherited
 * m_devServer. Uploads and deletes build text rows of tab-separated Name=value pairs, counts pass
 * filter and options straight to the device, and reads go through the base class GetList and are
 * cast back to ObjFVTemplate. Each method returns the device's integer result, or m_errorNo (-999)
 * when the input is null or empty or when a device call inside a try throws. In multi-row
 * requests, rows are separated by CRLF.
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
    /// Reads, counts, uploads and deletes finger-vein templates in the device's fvtemplate table.
    /// </summary>
    public class FVTemplateDal:OBMEVAN.MachinesManager.BaseServer,IFVTemplate
    {
        /// <summary>
        /// One value for every error path in this class, so a caller cannot tell from it which path
        /// failed.
        /// </summary>
        private int m_errorNo = -999;
        /// <summary>
        /// Table name passed as the first argument of every device call in this class.
        /// </summary>
        private string tableName = "fvtemplate";
        public FVTemplateDal(IApplication ia)
            : base(ia)
        {

        }
        /// <summary>
        /// The single-row form ends with a space instead of CRLF.
        /// </summary>
        public int Add(ObjFVTemplate model)
        {
            // Fields are written in the order Size, PIN2, FingerID, Duress, UserCode, Fv, the same
            // order the list upload uses. A null model throws at the first Append, before the try,
            // so the exception reaches the caller.
            StringBuilder strData = new StringBuilder();
            strData.Append("Size=" + model.Size + "\t");
            strData.Append("PIN2=" + model.Pin2 + "\t");
            strData.Append("FingerID=" + model.FingerID + "\t");
            strData.Append("Duress=" + model.Duress + "\t");
            strData.Append("UserCode=" + model.UserCode + "\t");
            strData.Append("Fv=" + model.Fv + " ");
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
        /// Uploads in chunks: 1001 rows at index 1000, then 1000 per chunk; a negative result
        /// aborts and is returned. Exceptions in chunk uploads are not caught.
        /// </summary>
        public int Add(List<ObjFVTemplate> list)
        {
            // With a null or empty list nothing is sent, and the method falls through to -999 at
            // the end.
            if (list != null && list.Count > 0)
            {
                ObjFVTemplate model = null;
                StringBuilder strData=new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    strData.Append("Size=" + model.Size + "\t");
                    strData.Append("PIN2=" + model.Pin2 + "\t");
                    strData.Append("FingerID=" + model.FingerID + "\t");
                    strData.Append("Duress=" + model.Duress + "\t");
                    strData.Append("UserCode=" + model.UserCode + "\t");
                    // Every row ends in CRLF, including the last row of a chunk, so each chunk
                    // holds only whole rows.
                    strData.Append("Fv=" + model.Fv + "\r\n");

                    //每1000按序进行上传数据
                    if (i > 0 && i % 1000 == 0)
                    {
                        // Example with 2500 rows: this flushes at i = 1000 (rows 0–1000) and at i
                        // = 2000 (rows 1001–2000). That leaves rows 2001–2499 (499 rows) for the
                        // final call below.
                        int retUp = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                        if (retUp < 0)
                        {
                            return retUp;
                        }
                        else
                        {
                            // A fresh builder keeps rows that were already sent out of the next
                            // chunk.
                            strData = new StringBuilder();
                        }
                    }
                }
                
                //此处写入不满1000条的数据
                if (!string.IsNullOrEmpty(strData.ToString()))
                {
                    try
                    {
                        // Only this call's result is returned; results of earlier non-negative
                        // chunks are not kept.
                        int retUp = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                        return retUp;
                    }
                    catch 
                    {
                        return m_errorNo;
                    }
                }
                // Reached when the last row fell on a flush. For example, with 1001 rows
                // everything is sent at i = 1000 and nothing is left.
                return 0;
            }
            return m_errorNo;
        }
        public List<ObjFVTemplate> GetList(ref int ret)
        {
            // Empty filter and options read every row.
            return GetList("", "",ref ret);
        }
        public List<ObjFVTemplate> GetList(string filter, string options,ref int ret)
        {
            // ret is handed to the base read, which may set it; this method does not change it.
            List<object> ll = base.GetList(filter,options,tableName,ref ret);

            if (ll != null && ll.Count > 0)
            {
                List<ObjFVTemplate> listtemp = new List<ObjFVTemplate>();
                for (int i = 0; i < ll.Count; i++)
                {
                    ObjFVTemplate model = ll[i] as ObjFVTemplate;
                    if (model != null)
                    {
                        listtemp.Add(model);
                    }
                }
                // If rows were read but none is an ObjFVTemplate, this is an empty list, not null.
                return listtemp;
            }
            // Null when the base read returns null or no items, so callers must check before
            // iterating.
            return null;
        }
        public override object GetModelEvent()
        {
            // Supplies a new empty ObjFVTemplate on each call, so no instance is shared between
            // calls.
            ObjFVTemplate model = new ObjFVTemplate();

            return model;
        }

        public  int GetAllCount()
        {
            try
            {
                // Empty filter and options count every row of the table.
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
        /// Deletes one finger's template, matched on FingerID and PIN2 together.
        /// </summary>
        public  int Delete(ObjFVTemplate model)
        {
            if (model != null)
            {
                // The condition is FingerID then PIN2, tab-separated, with no trailing CRLF. A
                // null model returns -999 without calling the device.
                StringBuilder strData = new StringBuilder();
                //Pin2唯一指示用户号码
                strData.Append("FingerID=" + model.FingerID+"\t");
                strData.Append("PIN2=" + model.Pin2);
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
        /// Deletes all templates of each distinct, non-empty PIN2 in one call with no batching;
        /// nothing is sent and 0 is returned if none qualify.
        /// </summary>
        public  int Delete(List<ObjFVTemplate> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjFVTemplate model = null;
                StringBuilder strData = new StringBuilder();
                //避免重复
                List<string> listTemp = new List<string>();
                // A null entry throws here, outside the try, and is not turned into -999.
                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    if (!string.IsNullOrEmpty(model.Pin2))
                    {
                        // The first occurrence of each PIN2 wins, so condition lines follow the
                        // list's order.
                        if (!listTemp.Contains(model.Pin2))
                        {
                            strData.Append("PIN2=" + model.Pin2 + "\r\n");
                            listTemp.Add(model.Pin2);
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
        /// An empty condition removes every finger-vein template.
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
