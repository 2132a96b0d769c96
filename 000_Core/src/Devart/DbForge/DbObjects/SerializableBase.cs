using System.Xml;

namespace Devart.DbForge.DbObjects
{
    /// <summary>An object saved in and read from XML (projects, saved settings).</summary>
    public abstract class SerializableBase
    {
        public abstract void WriteXml(XmlWriter writer);

        public abstract void ReadXml(XmlReader reader);
    }
}
