/*
 * Reads, counts, adds and deletes records in the device's UserAuthorize table through the device
 * server inherited from BaseServer. Writes build Key=value fields separated by tabs, with list
 * records joined by CRLF and sent in chunks. Reads reuse BaseServer.GetList, and the GetModelEvent
 * override makes each row an ObjUserAuthorize. Thrown exceptions and empty input are reported as
 * m_errorNo; otherwise the device's return code passes through.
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
    public class UserAuthorizeDal:OBMEVAN.MachinesManager.BaseServer,IUserAuthorize
    {
        /// <summary>
        /// This value is returned when a device call inside a try throws, or when a null or empty
        /// list or a null model leaves nothing to send.
        /// </summary>
        private int m_errorNo = -999;
        private string tableName = "UserAuthorize";
        public UserAuthorizeDal(IApplication ia)
            : base(ia)
        {

        }
        public int Add(ObjUserAuthorize model)
        {
            StringBuilder strData = new StringBuilder();
            // A single record has tab-separated fields and no trailing line break; a null model
            // throws here, outside the try.
            strData.Append("AuthorizeDoorId=" + model.AuthorizeDoorId + "\t");
            strData.Append("AuthorizeTimezoneId=" + model.AuthorizeTimezoneId + "\t");
            strData.Append("Pin=" + model.Pin);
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
        public int Add(List<ObjUserAuthorize> list)
        {
            if (list != null && list.Count > 0)
            {
                ObjUserAuthorize model = null;
                StringBuilder strData = new StringBuilder();

                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    strData.Append("AuthorizeDoorId=" + model.AuthorizeDoorId + "\t");
                    strData.Append("AuthorizeTimezoneId=" + model.AuthorizeTimezoneId + "\t");
                    strData.Append("Pin=" + model.Pin + "\r\n");

                    //每1000按序进行上传数据
                    if (i > 0 && i % 1000 == 0)
                    {
                        // The flush runs when i is 1000, 2000 and so on, so the first chunk holds
                        // items 0 to 1000 (1001 records) and later chunks 1000 each. This call is
                        // outside the try, so its exceptions reach the caller, and a negative
                        // result is returned with earlier chunks already sent.
                        int retUp = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                        if (retUp < 0)
                        {
                            return retUp;
                        }
                        else
                        {
                            // A new builder keeps already-sent records from being sent again.
                            strData = new StringBuilder();
                        }
                    }
                }
                try
                {
                    //此处写入不满1000条的数据
                    if (!string.IsNullOrEmpty(strData.ToString()))
                    {
                        int ret = this.m_devServer.SetDeviceData(tableName, strData.ToString(), "");

                        return ret;
                    }
                    // This returns 0 when the last loop flush took every record; for example, with
                    // exactly 1001 items the flush at i = 1000 empties the builder.
                    return 0;
                }
                catch 
                {
                    return m_errorNo;
                }

            }
            return m_errorNo;
        }
        public List<ObjUserAuthorize> GetList(ref int ret)
        {
            // An empty filter and options ask for the whole table.
            return GetList("", "",ref ret);
        }
        public List<ObjUserAuthorize> GetList(string filter, string options, ref int ret)
        {

            // The GetModelEvent override makes each row an ObjUserAuthorize, and the cast drops
            // anything else.
            List<object> ll = base.GetList(filter,options,tableName,ref ret);

            if (ll != null && ll.Count > 0)
            {
                List<ObjUserAuthorize> listtemp = new List<ObjUserAuthorize>();
                for (int i = 0; i < ll.Count; i++)
                {
                    ObjUserAuthorize model = ll[i] as ObjUserAuthorize;
                    if (model != null)
                    {
                        listtemp.Add(model);
                    }
                }
                return listtemp;
            }
            // The result is null for device errors, exceptions and empty tables alike.
            return null;
        }
        /// <summary>
        /// Supplies the model type that BaseServer.GetList fills for each row.
        /// </summary>
        public override object GetModelEvent()
        {
            ObjUserAuthorize model = new ObjUserAuthorize();

            return model;
        }

        
        public  int GetAllCount()
        {
            try
            {
                // An empty filter and options count the whole table; the device's count or error
                // code is returned unchanged.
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

        public  int Delete(ObjUserAuthorize model)
        {
            if (model != null)
            {
                StringBuilder strData = new StringBuilder();
                // Only Pin is sent as the condition; the door and time zone fields are left out.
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
        public  int Delete(List<ObjUserAuthorize> list)
        {
            List<string> listTemp = new List<string>();  //避免重复
            if (list != null && list.Count > 0)
            {
                ObjUserAuthorize model = null;
                StringBuilder strData = new StringBuilder();

                for (int i = 0; i < list.Count; i++)
                {
                    model = list[i];
                    // Items with a null or empty Pin, and Pins already queued, are skipped, but i
                    // still counts them.
                    if (!string.IsNullOrEmpty(model.Pin))
                    {
                        if (!listTemp.Contains(model.Pin))
                        {
                            strData.Append("Pin=" + model.Pin + "\r\n");
                            listTemp.Add(model.Pin);
                            // The test uses the list index, so a flush happens only when the item
                            // at index 1000, 2000 and so on is itself appended. If that item is
                            // skipped, no flush happens there and the chunk keeps growing.
                            if (i > 0 && i % 1000 == 0)
                            {
                                int retUp = this.m_devServer.DeleteDeviceData(tableName, strData.ToString(), "");

                                if (retUp < 0)
                                {
                                    return retUp;
                                }
                                else
                                {
                                    strData = new StringBuilder();
                                }
                            }
                        }
                    }
                }
                try
                {   
                    // Returns 0 when everything was already flushed or no Pin was collected; an
                    // empty condition is never sent.
                    if (string.IsNullOrEmpty(strData.ToString()))
                    {
                        return 0;
                    }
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
        /// Sends an empty condition and empty options, unlike Delete(list), which never sends an
        /// empty condition.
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
