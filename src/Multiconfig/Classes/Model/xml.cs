/*
 * Writes and looks up the named elements of the configuration file. The name is inserted into the
 * XPath as a quoted attribute value. ReadParam gives null for a missing param, and GetNode gives
 * null for a missing section.
 */
using System.Xml;

namespace Multiconfig
{
    // Параметры файла конфигурации: <section name=".."><param name="..">value</param></section>
    public static class xml
    {
        public static void WriteParam(XmlWriter writer, string element, string name, string value)
        {
            writer.WriteStartElement(element);
            writer.WriteAttributeString("name", name);
            writer.WriteString(value);
            writer.WriteEndElement();
        }

        public static string ReadParam(XmlNode node, string name)
        {
            XmlNode param = node.SelectSingleNode("param[@name=\"" + name + "\"]");
            return (param == null) ? null : param.InnerText;
        }

        public static XmlNode GetNode(XmlNode node, string name)
        {
            return node.SelectSingleNode("section[@name=\"" + name + "\"]");
        }
    }
}
