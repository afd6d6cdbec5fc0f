/*
 * Keeps the language pack in one XmlDocument, loaded on first use and shared by all callers.
 * GetRootNode picks a section; GetAddNodeValueByName and SetAddNodeValue work on its add entries
 * through FindAddNode. Only Save writes changes to the file.
 */
using System.IO;
using System.Xml;

namespace OBMEVAN.ConfigManager
{
    /// <summary>
    /// 语言包：程序目录下的Language.xml，根节点下每个子节点是一个分区，
    /// 分区内每条文字是 &lt;add name=".." value=".."/&gt;
    /// </summary>
    public static class initLang
    {
        private static XmlDocument doc;
        private static string url = "";

        private static XmlDocument Doc
        {
            get
            {
                if (doc == null)
                {
                    doc = new XmlDocument();
                    // With no resolver, loading fetches no external DTD or entity that the file
                    // names.
                    doc.XmlResolver = null;
                    url = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Language.xml";
                    // When the file is missing, an empty root stands in, so lookups find nothing
                    // and Save later creates the file.
                    if (File.Exists(url))
                        doc.Load(url);
                    else
                        doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><root></root>");
                }
                return doc;
            }
        }

        /// <summary>
        /// 取分区节点，没有时返回null
        /// </summary>
        public static XmlNode GetRootNode(string name)
        {
            XmlElement elemXml = Doc.DocumentElement;
            // The name is an XPath expression evaluated from the root element; the first match
            // wins.
            return elemXml == null ? null : elemXml.SelectSingleNode(name);
        }

        /// <summary>
        /// 取分区内name对应的文字，没有时返回空字符串
        /// </summary>
        public static string GetAddNodeValueByName(string name, XmlNode root)
        {
            XmlNode node = FindAddNode(name, root);
            return node == null ? string.Empty : node.Attributes["value"].Value;
        }

        /// <summary>
        /// 修改或添加分区内name对应的文字，Save后写入文件
        /// </summary>
        public static void SetAddNodeValue(string name, string value, XmlNode root)
        {
            XmlNode node = FindAddNode(name, root);
            if (node == null)
            {
                node = Doc.CreateElement("add");
                // A new entry gets its name at once and an empty value, which the assignment below
                // fills.
                node.Attributes.Append(Doc.CreateAttribute("name")).Value = name;
                node.Attributes.Append(Doc.CreateAttribute("value"));
                root.AppendChild(node);
            }
            node.Attributes["value"].Value = value;
        }

        public static void Save()
        {
            // Doc is read before url, so url is set even when nothing has touched the document
            // yet.
            Doc.Save(url);
        }

        private static XmlNode FindAddNode(string name, XmlNode root)
        {
            foreach (XmlNode node in root.ChildNodes)
            {
                // Entries lacking name or value are passed over, so reading the value attribute
                // elsewhere cannot miss.
                if (node.Name == "add" && node.Attributes["name"] != null && node.Attributes["value"] != null
                    && node.Attributes["name"].Value == name)
                    return node;
            }
            return null;
        }
    }
}
