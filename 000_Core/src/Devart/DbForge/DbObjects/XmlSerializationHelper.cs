using System.Xml;

namespace Devart.DbForge.DbObjects
{
    public static class XmlSerializationHelper
    {
        /// <summary>The text of the element the reader stands on (its "value" attribute when it has one).</summary>
        public static string ReadField(XmlReader reader)
        {
            string value = reader.GetAttribute("value");
            return value ?? reader.ReadElementContentAsString();
        }
    }
}
