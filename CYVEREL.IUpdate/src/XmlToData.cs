/*
 * Turns one config section of an update package, such as <appSettings><add key="K" value="V"/>
 * </appSettings> or <runtime><enforceFIPSPolicy enabled="false"/></runtime>, into a one-row table:
 * each key (or, for elements without a key, each attribute name) is a column holding its value.
 */
using System.Collections.Generic;
using System.Data;
using System.Xml;

namespace CYVEREL.IUpdate
{
    public class XmlToData
    {
        public static DataTable CXmlToDatatTable(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            DataTable dt = new DataTable();
            List<object> values = new List<object>();
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                XmlElement ele = (XmlElement)node;
                if (ele.HasAttribute("key"))
                {
                    SetColumn(dt, values, ele.GetAttribute("key"), ele.GetAttribute("value"));
                }
                else
                {
                    foreach (XmlAttribute attr in ele.Attributes)
                    {
                        SetColumn(dt, values, attr.Name, attr.Value);
                    }
                }
            }
            dt.Rows.Add(values.ToArray());
            return dt;
        }

        private static void SetColumn(DataTable dt, List<object> values, string name, string value)
        {
            if (!dt.Columns.Contains(name))
            {
                dt.Columns.Add(name);
                values.Add(value);
            }
            else
            {
                values[dt.Columns.IndexOf(name)] = value;
            }
        }
    }
}
