/*
 * Gives data classes shared access to the device. The constructor takes one IDeviceServer from the
 * application's services, or creates and registers a DevServer when none exists. GetList reads a
 * table from the device as text and turns each row into a model object supplied by the overridable
 * GetModelEvent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using OBMEVAN.Data.IDAL.PullSDK;
using OBMEVAN.Framework;
using OBMEVAN.Utils;

namespace OBMEVAN.MachinesManager
{
    public class BaseServer
    {
        protected IDeviceServer m_devServer;
        protected IApplication m_application;
     
        public virtual IApplication Application
        {
            get
            {
                return m_application;
            }
            set
            {
                m_application = value;
            }
        }
        public BaseServer(IApplication ia)
        {
            m_application = ia;
            if (m_application!=null)
            {
                // Reusing a registered IDeviceServer lets every BaseServer built on the same
                // application share one device server, and the first instance to find none
                // registers its own.
                object o = m_application.GetService(typeof(IDeviceServer));

                if (o != null)
                {
                    m_devServer = o as IDeviceServer;
                    
                }
                else
                {

                    DevServer s = new DevServer();
                    Application.AddService(typeof(IDeviceServer), s);
                    m_devServer = s;


                }
            }
        }

        public List<object> GetList(string filter, string options, string tableName, ref int ret)
        {
            try
            {
                ret = 0;
                // This is a fixed 10 MB receive buffer: the device call gets the first byte by
                // reference and this size as its limit.
                int buffersize = 10 * 1024 * 1024;
                byte[] buffer = new byte[buffersize];
                string fieldList = "*";
                ret = this.m_devServer.GetDeviceData(ref buffer[0], buffersize, tableName, fieldList, filter, options);


                if (ret >= 0)
                {
                    buffer = DataConvert.GetDataBuffer(buffer);
                    string ss = Encoding.GetEncoding("GB2312").GetString(buffer);
                    if (!string.IsNullOrEmpty(ss))
                    {
                        string[] sss = ss.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (sss != null && sss.Length > 1)
                        {
                            List<object> objs = new List<object>();
                            for (int i = 1; i < sss.Length; i++)
                            {
                                // Each row gets a fresh model. If GetModelEvent returns null, as
                                // the base version does, every row is skipped and an empty list is
                                // returned rather than null.
                                object s = this.GetModelEvent();
                                if (s != null)
                                {
                                    DataConvert.InitModel(s, sss[0], sss[i]);
                                    objs.Add(s);
                                }
                            }
                            buffer = null;
                            return objs;
                        }
                    }

                }
                buffer = null;

            }
            catch
            {

            }

            // Any exception, negative device result, empty text or header-only result ends here.
            return null;
        }
        public virtual object GetModelEvent()
        {
            return null;
        }
    }
}
