/*
 * Writes a model as one XML element named after its runtime class, with a Name attribute. Its
 * properties, its members and a References block follow, all written by base-class helpers.
 */
using Devart.DbForge;
using Devart.DbForge.Snapshot;
using Devart.DbForge.Snapshot.TypeSerializers;
using System.Xml;

namespace PostgreSqlScripting
{
	internal class DbObjectModelXmlSerializer : DbObjectModelSerializer
	{
		#region Methods

		public override void Write(XmlWriter writer, ISerializationContext context, object objectToSerialize)
		{
			IDbObjectModel model = (IDbObjectModel)objectToSerialize;
			// The element name comes from GetType().Name, so renaming a model class changes the
			// XML it produces.
			writer.WriteStartElement(model.GetType().Name);
			writer.WriteAttributeString("Name", model.Name);

			WriteProperties(writer, context, model);
			WriteMembers(writer, context, model);
			Write(writer, context, model.References, "References", null);

			writer.WriteEndElement();
		}
		#endregion
	}
}
