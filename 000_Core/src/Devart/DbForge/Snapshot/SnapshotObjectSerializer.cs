using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.Snapshot.TypeSerializers;
using Devart.Shell;

namespace Devart.DbForge.Snapshot
{
    /// <summary>
    /// A snapshot file: a header (ServerName, ServerVersion, Date, DatabaseName, SnapshotVersion, CategoryId) and the
    /// model trees, each written by the serializer registered for its class.
    /// </summary>
    public class SnapshotObjectSerializer : ISnapshotObjectSerializer, ISerializationContext
    {
        private readonly List<KeyValuePair<Type, DbObjectModelSerializer>> serializers = new List<KeyValuePair<Type, DbObjectModelSerializer>>();

        public SnapshotObjectSerializer(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public void Register<T>(DbObjectModelSerializer serializer)
        {
            serializers.Add(new KeyValuePair<Type, DbObjectModelSerializer>(typeof(T), serializer));
        }

        /// <summary>The serializer registered for the closest class of the value.</summary>
        public DbObjectModelSerializer GetSerializer(object value)
        {
            if (value == null)
                return null;
            DbObjectModelSerializer result = null;
            Type best = null;
            foreach (var pair in serializers)
                if (pair.Key.IsInstanceOfType(value) && (best == null || best.IsAssignableFrom(pair.Key)))
                {
                    best = pair.Key;
                    result = pair.Value;
                }
            return result;
        }

        public virtual void Serialize(XmlWriter writer, ISnapshotInfo info, IEnumerable<IDbObjectModel> models)
        {
            writer.WriteStartElement("Snapshot");
            writer.WriteElementString("ServerName", info.ServerName ?? string.Empty);
            writer.WriteElementString("ServerVersion", info.ServerVersion ?? string.Empty);
            writer.WriteElementString("Date", info.Date.ToString("o", CultureInfo.InvariantCulture));
            writer.WriteElementString("DatabaseName", info.DatabaseName ?? string.Empty);
            writer.WriteElementString("SnapshotVersion", info.SnapshotVersion.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("CategoryId", info.CategoryId == Guid.Empty ? string.Empty : info.CategoryId.ToString());
            writer.WriteStartElement("Objects");
            foreach (IDbObjectModel model in models)
                (GetSerializer(model) ?? new DbObjectModelSerializer()).Write(writer, this, model);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public virtual IList<IDbObjectModel> Deserialize(XmlReader reader)
        {
            var result = new List<IDbObjectModel>();
            reader.ReadToFollowing("DatabaseName");
            var location = new ServerLocation(reader.ReadElementContentAsString(), null);
            ISchemaObjectNameConverter converter = Container != null && Container.IsRegistered<ISchemaObjectNameConverter>()
                ? Container.Resolve<ISchemaObjectNameConverter>() : null;
            if (!reader.ReadToFollowing("Objects") || reader.IsEmptyElement)
                return result;
            reader.Read();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                var serializer = serializers.Select(p => p.Value).FirstOrDefault() ?? new DbObjectModelSerializer();
                result.Add(serializer.Read(reader, this, converter, location));
            }
            return result;
        }
    }
}
