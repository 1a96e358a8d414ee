/*
 * Extends XmlDocument with a file name and XPath helpers. The constructor records the name, turns
 * off external resolution, and loads the file. The setters change the first node an XPath selects
 * and immediately save the whole document back to XmlFileName. They save even when nothing
 * matched. The getters return the first match's text, attribute or children, with null or "" when
 * nothing matches.
 */
using System;
using System.Xml;

namespace CYVEREL.CommonBLL
{
    public class XmlFiles : System.Xml.XmlDocument
    {
        private string _xmlFileName;

        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }

        /// <summary>
        /// 加载Xml文件
        /// </summary>
        /// <param name="xmlFile"></param>
        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Cleared before Load, so external DTDs and entities are not fetched while parsing.
            XmlResolver = null;
            // A missing file or malformed XML throws from the constructor.
            Load(xmlFile);
        }

        /// <summary>
        /// 获取节点
        /// </summary>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public System.Xml.XmlNode FindNode(string xPath)
        {
            return SelectSingleNode(xPath);
        }

        /// <summary>
        /// 获取节点值
        /// </summary>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public string GetNodeValue(string xPath)
        {
            XmlNode _tmpNode = SelectSingleNode(xPath);

            if (_tmpNode == null)
            {
                // Null marks a missing node, while an empty node returns "".
                return null;
            }
            // InnerText joins the text of all descendants, not only the direct text.
            return _tmpNode.InnerText;
        }

        /// <summary>
        /// 设置节点值
        /// </summary>
        /// <param name="xPath"></param>
        /// <param name="value"></param>
        public void SetNodeValue(string xPath, string value)
        {
            XmlNode _tmpNode = SelectSingleNode(xPath);

            if (_tmpNode != null)
            {
                _tmpNode.InnerText = value;
            }

            try
            {
                // Saves to the current XmlFileName, which the property can repoint after loading.
                // An unmatched XPath still rewrites the file.
                Save(_xmlFileName);
            }
            catch (Exception err)
            {

                throw err;
            }
        }

        /// <summary>
        /// 获取属性值
        /// </summary>
        /// <param name="xPath"></param>
        /// <param name="sttrName"></param>
        /// <returns></returns>
        public string GetNodeAttribute(string xPath, string sttrName)
        {
            XmlNode _tmpNode = SelectSingleNode(xPath);
            if (_tmpNode != null)
            {
                // The cast throws InvalidCastException when xPath selects an attribute or text
                // node. A missing attribute gives "", the same as a missing node.
                return ((XmlElement)_tmpNode).GetAttribute(sttrName);
            }

            return string.Empty;
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="xPath"></param>
        /// <param name="sttrName"></param>
        /// <param name="sttrVal"></param>
        public void SetNodeAttribute(string xPath, string sttrName, string sttrVal)
        {
            XmlNode _tmpNode = SelectSingleNode(xPath);

            if (_tmpNode != null)
            {
                ((XmlElement)_tmpNode).SetAttribute(sttrName, sttrVal);
            }

            try
            {
                // As in SetNodeValue, the document is saved whether or not a node matched.
                Save(_xmlFileName);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取节点集
        /// </summary>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            XmlNodeList _xnList = null;
            XmlNode _tmpNode = SelectSingleNode(xPath);

            if (_tmpNode != null)
            {
                // Returns all direct child nodes, including text and comment nodes, or null when
                // xPath matches nothing.
                _xnList = _tmpNode.ChildNodes;
            }

            return _xnList;
        }
    }
}
