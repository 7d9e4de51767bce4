/*
 * Keeps small XML files whose root holds elements told apart by a Name attribute. Each call loads
 * the file from path + file and saves it again after a change, so nothing is cached between calls.
 * CreateXmlFile must run first so that the others find a document and its root. Lookups go through
 * FindNode, which returns the first element with the tag and the Name.
 */
using System.Xml;

namespace GaldeVio.Client.Common.FileManager
{
    /// <summary>
    /// Reads and writes flat XML files of the form &lt;root&gt;&lt;node Name="..." A="V"/&gt;&lt;/root&gt;.
    /// path must end with a directory separator, as the file name is appended to it.
    /// </summary>
    public class XmlReadWrite
    {
        public void CreateXmlFile(string root, string path, string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement(root));
            doc.Save(path + file);
        }

        /// <summary>
        /// 在根节点下添加节点，每个属性写作 "属性名|值"
        /// </summary>
        public void AddNodeXmlFile(string node, string name, string[] attrs, string root, string path, string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path + file);
            XmlElement element = doc.CreateElement(node);
            element.SetAttribute("Name", name);
            foreach (string attr in attrs)
            {
                string[] pair = attr.Split('|');
                // Splits on every '|', so "Color|red" sets Color="red"; text after a second '|' is
                // dropped, and a string with no '|' throws IndexOutOfRangeException.
                element.SetAttribute(pair[0], pair[1]);
            }
            // root is used as an XPath expression; a plain element name matches the document
            // element.
            doc.SelectSingleNode(root).AppendChild(element);
            doc.Save(path + file);
        }

        /// <summary>
        /// 读取节点属性，节点或属性不存在时返回空字符串
        /// </summary>
        public string ReadXmlFile(string node, string name, string attr, string path, string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path + file);
            XmlElement element = FindNode(doc, node, name);
            return element == null ? "" : element.GetAttribute(attr);
        }

        public void ModXmlFile(string node, string name, string attr, string value, string path, string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path + file);
            XmlElement element = FindNode(doc, node, name);
            // A missing node leaves the file untouched and reports nothing.
            if (element != null)
            {
                element.SetAttribute(attr, value);
                doc.Save(path + file);
            }
        }

        private static XmlElement FindNode(XmlDocument doc, string node, string name)
        {
            foreach (XmlElement element in doc.GetElementsByTagName(node))
            {
                if (element.GetAttribute("Name") == name)
                {
                    return element;
                }
            }
            return null;
        }
    }
}
