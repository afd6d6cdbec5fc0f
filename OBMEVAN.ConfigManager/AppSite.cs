/*
 * Keeps a set of name/value settings from an XML file named AppSite.Xml in the executable's
 * folder. The file is read into memory on construction, or replaced by a default tree when it is
 * absent. Lookups and updates go through the in-memory document, and nothing reaches disk until
 * Save is called. The DataType property stores its choice as the "data" entry using the same
 * lookup and update methods.
 */
using System;
using System.IO;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    public class AppSite
    {
        #region 单实例处理

        private static AppSite _instance;

        /// <summary>
        /// Lazily creates the shared object on first access; because the constructor assigns
        /// _instance, any later direct construction replaces the instance returned here.
        /// </summary>
        public static AppSite Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new AppSite();

                return _instance;
            }
        }

        #endregion

        #region 构造函数

        public AppSite()
        {
            _instance = this;
            load();
        }

        #endregion

        #region 处理XML

        private XmlDocument doc;
        private string url = "";
        public void load()
        {
            // Loads only while doc is unset, so a second call keeps the in-memory edits instead of
            // rereading the file.
            if (doc == null)
            {
                doc = new XmlDocument();
                // A null resolver stops the document from fetching any external DTD or entity
                // while it is loaded.
                doc.XmlResolver = null;

                url = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\AppSite.Xml";

                if (File.Exists(url))
                    doc.Load(url);
                else
                {
                    //文件不存，则添加一个节点
                    string strXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><root>";
                    strXml += "<add name=\"systemName\" value=\"\"/>";
                    strXml += "</root>";
                    // This default tree exists only in memory; the file is created only when Save
                    // runs.
                    doc.LoadXml(strXml);
                }
            }
        }

        /// <summary>
        /// 通过rootName获取这个节点所有子节点列表
        /// </summary>
        public System.Collections.Generic.List<string> GetNodeListValueByName(string rootName)
        {
            // For every root child whose element name matches rootName (ignoring case), each of
            // its children with exactly two attributes adds "first_second"; for example <db><add
            // name="a" value="b"/></db> with "db" yields "a_b". An empty list means no match.
            XmlElement elemXml = doc.DocumentElement;
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            if (elemXml != null)
            {
                XmlNodeList nodeXmlList = elemXml.ChildNodes;//取根节点下的子节点
                if (nodeXmlList != null && nodeXmlList.Count > 0)
                {
                    for (int i = 0; i < nodeXmlList.Count; i++)
                    {
                        if (nodeXmlList[i] != null && nodeXmlList[i].Name.ToLower() == rootName.ToLower())
                        {
                            XmlNode node = elemXml.ChildNodes[i];
                            XmlNodeList nodeList = node.ChildNodes;//取的rootName节点下的所有子节点
                            for (int j = 0; j < nodeList.Count; j++)
                            {
                                // Text and comment children have null Attributes and are skipped,
                                // as are elements with any other attribute count.
                                if (nodeList[j].Attributes != null && nodeList[j].Attributes.Count == 2)
                                {
                                    string val = nodeList[j].Attributes[0].Value + "_" + nodeList[j].Attributes[1].Value;
                                    l.Add(val);
                                }
                            }
                        }
                    }
                }
            }
            return l;
        }

        public string GetNodeValueByName(string nodeName)
        {

            // Attributes are matched by position, not by name: the first root child with two
            // attributes whose first value equals nodeName (ignoring case) supplies its second
            // value.
            XmlElement elemXml = doc.DocumentElement;
            if (elemXml != null)
            {
                XmlNodeList nodeXmlList = elemXml.ChildNodes;//取根节点下的子节点
                if (nodeXmlList != null && nodeXmlList.Count > 0)
                {
                    for (int i = 0; i < nodeXmlList.Count; i++)
                    {
                        if (nodeXmlList[i].Attributes != null && nodeXmlList[i].Attributes.Count == 2
                            && nodeXmlList[i].Attributes[0].Value.ToLower() == nodeName.ToLower())
                        {

                            return nodeXmlList[i].Attributes[1].Value;
                        }
                    }
                }
            }
            // A missing entry and an entry with an empty value both return an empty string.
            return string.Empty;
        }

        public void SetNodeValue(string nodeName, string nodeValue)
        {
            // Uses the same positional match as GetNodeValueByName, updating only the first hit.
            XmlElement elemXml = doc.DocumentElement;
            if (elemXml != null)
            {
                XmlNodeList nodeXmlList = elemXml.ChildNodes;
                bool isUpdate = false;
                if (nodeXmlList != null && nodeXmlList.Count > 0)
                {
                    for (int i = 0; i < nodeXmlList.Count; i++)
                    {
                        if (nodeXmlList[i].Attributes != null && nodeXmlList[i].Attributes.Count == 2
                            && nodeXmlList[i].Attributes[0].Value.ToLower() == nodeName.ToLower())
                        {
                            nodeXmlList[i].Attributes[1].Value = nodeValue;
                            isUpdate = true;
                            break;
                        }
                    }
                }
                if (!isUpdate)
                {
                    // With no match, a new <add name="..." value="..."/> is appended to the root.
                    XmlNode node = doc.CreateNode(XmlNodeType.Element, "add", "");

                    XmlAttribute attr = doc.CreateAttribute("name");
                    attr.Value = nodeName;
                    node.Attributes.Append(attr);
                    attr = doc.CreateAttribute("value");
                    attr.Value = nodeValue;
                    node.Attributes.Append(attr);
                    elemXml.AppendChild(node);
                }
            }
        }

        #endregion

        public DataType DataType
        {
            get
            {
                // Any case of "sqlserver" gives SqlServer; a missing, empty or other value falls
                // back to Access.
                string nodeName = GetNodeValueByName("data");
                if (!string.IsNullOrEmpty(nodeName))
                {
                    switch (nodeName.ToLower())
                    {
                        case "sqlserver":
                            return DataType.SqlServer;
                        default:
                            return DataType.Access;
                    }
                }
                return DataType.Access;
            }
            set
            {
                // Any value other than these two leaves the setting unchanged.
                switch (value)
                {
                    case DataType.Access:
                        SetNodeValue("data", "Access");
                        break;
                    case DataType.SqlServer:
                        SetNodeValue("data", "SqlServer");
                        break;
                }
            }
        }

        public void Save()
        {
            // Writes the whole in-memory document to the path chosen in load, overwriting the file
            // or creating it.
            doc.Save(url);
        }
    }


}
