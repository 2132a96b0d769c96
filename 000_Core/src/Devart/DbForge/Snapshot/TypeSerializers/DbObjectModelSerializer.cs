using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.Serialize;

namespace Devart.DbForge.Snapshot.TypeSerializers
{
    /// <summary>
    /// Writes a model as an element named after its class (written by the providers' serializers) holding its name
    /// parts, identity, property store, [SnapshotSerializable] properties, members and references; reads it back.
    /// </summary>
    public class DbObjectModelSerializer
    {
        private static readonly Dictionary<string, Type> modelTypes = new Dictionary<string, Type>(StringComparer.Ordinal);

        public virtual void Write(XmlWriter writer, ISerializationContext context, object objectToSerialize)
        {
            var model = (IDbObjectModel)objectToSerialize;
            writer.WriteStartElement(model.GetType().Name);
            writer.WriteAttributeString("Name", model.Name);
            WriteProperties(writer, context, model);
            WriteMembers(writer, context, model);
            Write(writer, context, model.References, "References", null);
            writer.WriteEndElement();
        }

        protected void WriteProperties(XmlWriter writer, ISerializationContext context, IDbObjectModel model)
        {
            writer.WriteStartElement("ModelName");
            if (model.ModelName != null)
                foreach (var part in model.ModelName.Parts)
                {
                    writer.WriteStartElement("Part");
                    writer.WriteAttributeString("Key", part.Key);
                    if (part.Value != null)
                        writer.WriteAttributeString("Value", part.Value);
                    writer.WriteEndElement();
                }
            writer.WriteEndElement();
            writer.WriteStartElement("Identity");
            writer.WriteAttributeString("Type", DbObjectType.ToString(model.Type, true));
            WriteOptional(writer, "UID", model.UID);
            WriteOptional(writer, "ParentUID", model.ParentUID);
            WriteOptional(writer, "RootUID", model.RootUID);
            writer.WriteEndElement();
            if (model.Parent != null)
                WriteReference(writer, model.Parent, "Parent");
            writer.WriteStartElement("Properties");
            foreach (var property in model.Properties.GetProperties())
                WriteValue(writer, "Value", "Id", property.Key.ToString(CultureInfo.InvariantCulture), property.Value);
            foreach (PropertyInfo property in GetSerializableProperties(model.GetType()))
                WriteValue(writer, "Property", "Name", property.Name, property.GetValue(model, null));
            writer.WriteEndElement();
        }

        protected void WriteMembers(XmlWriter writer, ISerializationContext context, IDbObjectModel model)
        {
            Write(writer, context, model.Members.GetMembers(), "Members", null);
        }

        /// <summary>Writes a list as an element: models through their serializers, references as Reference elements.</summary>
        protected void Write(XmlWriter writer, ISerializationContext context, IEnumerable items, string elementName, object parameter)
        {
            writer.WriteStartElement(elementName);
            foreach (object item in items)
            {
                if (item is IDbObjectReference reference)
                    WriteReference(writer, reference, "Reference");
                else if (item != null)
                    (context.GetSerializer(item) ?? this).Write(writer, context, item);
            }
            writer.WriteEndElement();
        }

        private static void WriteOptional(XmlWriter writer, string name, string value)
        {
            if (value != null)
                writer.WriteAttributeString(name, value);
        }

        private static void WriteReference(XmlWriter writer, IDbObjectReference reference, string elementName)
        {
            writer.WriteStartElement(elementName);
            writer.WriteAttributeString("Class", reference.GetType().AssemblyQualifiedName);
            WriteOptional(writer, "Name", reference.Name);
            if (reference.Type != null)
                writer.WriteAttributeString("Type", DbObjectType.ToString(reference.Type, true));
            WriteOptional(writer, "Description", reference.Description);
            if (reference.Data != null)
                WriteValue(writer, "Data", "Name", "Data", reference.Data);
            foreach (PropertyInfo property in GetExtraReferenceProperties(reference.GetType()))
            {
                object value = property.GetValue(reference, null);
                if (value is IDbObjectReference extra)
                    WriteReference(writer, extra, property.Name);
                else if (value != null)
                    WriteValue(writer, "Extra", "Name", property.Name, value);
            }
            if (reference.Parent != null)
                WriteReference(writer, reference.Parent, "Parent");
            writer.WriteEndElement();
        }

        private static void WriteValue(XmlWriter writer, string elementName, string keyName, string key, object value)
        {
            writer.WriteStartElement(elementName);
            writer.WriteAttributeString(keyName, key);
            if (value == null)
                writer.WriteAttributeString("Kind", "Null");
            else if (value is char c)
            {
                writer.WriteAttributeString("Kind", "Char");
                writer.WriteAttributeString("Value", ((int)c).ToString(CultureInfo.InvariantCulture));
            }
            else if (value is IDictionary<string, string> dictionary)
            {
                writer.WriteAttributeString("Kind", "Map");
                foreach (var pair in dictionary)
                {
                    writer.WriteStartElement("Item");
                    writer.WriteAttributeString("Key", pair.Key);
                    WriteOptional(writer, "Value", pair.Value);
                    writer.WriteEndElement();
                }
            }
            else if (value is IEnumerable<string> list && !(value is string))
            {
                writer.WriteAttributeString("Kind", "List");
                foreach (string item in list)
                {
                    writer.WriteStartElement("Item");
                    WriteOptional(writer, "Value", item);
                    writer.WriteEndElement();
                }
            }
            else if (value is IConvertible || value.GetType().IsEnum)
            {
                writer.WriteAttributeString("Kind", value.GetType().AssemblyQualifiedName);
                writer.WriteAttributeString("Value", Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else
                writer.WriteAttributeString("Kind", "None");
            writer.WriteEndElement();
        }

        /// <summary>Reads the model element the reader stands on (and its members).</summary>
        public virtual IDbObjectModel Read(XmlReader reader, ISerializationContext context, ISchemaObjectNameConverter nameConverter, ILocation location)
        {
            var element = (XmlElement)new XmlDocument().ReadNode(reader);
            return ReadModel(element, context, nameConverter, location);
        }

        private IDbObjectModel ReadModel(XmlElement element, ISerializationContext context, ISchemaObjectNameConverter nameConverter, ILocation location)
        {
            var name = new ObjectModelName(nameConverter);
            foreach (XmlElement part in Children(element, "ModelName").SelectMany(e => Children(e, "Part")))
                name.Parts.Add(part.GetAttribute("Key"), part.HasAttribute("Value") ? part.GetAttribute("Value") : null);
            XmlElement identity = Children(element, "Identity").First();
            DbObjectType type = DbObjectType.FromString(identity.GetAttribute("Type"));
            IDbObjectModel model = CreateModel(element.Name, name, type, location);
            if (element.HasAttribute("Name"))
                model.Name = element.GetAttribute("Name");
            if (identity.HasAttribute("UID"))
                model.UID = identity.GetAttribute("UID");
            if (identity.HasAttribute("ParentUID"))
                model.ParentUID = identity.GetAttribute("ParentUID");
            if (identity.HasAttribute("RootUID"))
                model.RootUID = identity.GetAttribute("RootUID");
            XmlElement parent = Children(element, "Parent").FirstOrDefault();
            if (parent != null)
                model.Parent = ReadReference(parent, location);
            foreach (XmlElement properties in Children(element, "Properties"))
            {
                foreach (XmlElement value in Children(properties, "Value"))
                    SetStoredProperty(model, byte.Parse(value.GetAttribute("Id"), CultureInfo.InvariantCulture), ReadValue(value));
                foreach (XmlElement value in Children(properties, "Property"))
                {
                    PropertyInfo property = model.GetType().GetProperty(value.GetAttribute("Name"));
                    object read = ReadValue(value);
                    // Set only where the stored values restored above did not already give the value.
                    if (property != null && property.CanWrite && !Equals(property.GetValue(model, null), read)
                        && (read != null || !property.PropertyType.IsValueType || Nullable.GetUnderlyingType(property.PropertyType) != null))
                        property.SetValue(model, read, null);
                }
            }
            foreach (XmlElement member in Children(element, "Members").SelectMany(e => e.ChildNodes.OfType<XmlElement>()))
                model.Members.Add(ReadModel(member, context, nameConverter, location));
            foreach (XmlElement reference in Children(element, "References").SelectMany(e => Children(e, "Reference")))
                model.AddReference(ReadReference(reference, location));
            return model;
        }

        private static void SetStoredProperty(IDbObjectModel model, byte id, object value)
        {
            MethodInfo setter = typeof(IModelProperties).GetMethod("SetProperty").MakeGenericMethod(value?.GetType() ?? typeof(object));
            setter.Invoke(model.Properties, new[] { id, value });
        }

        private static IDbObjectReference ReadReference(XmlElement element, ILocation location)
        {
            Type referenceType = Type.GetType(element.GetAttribute("Class"), false) ?? typeof(DbObjectReference);
            var reference = (IDbObjectReference)FormatterServices.GetUninitializedObject(referenceType);
            reference.Name = element.HasAttribute("Name") ? element.GetAttribute("Name") : null;
            reference.Type = element.HasAttribute("Type") ? DbObjectType.FromString(element.GetAttribute("Type")) : null;
            reference.Description = element.HasAttribute("Description") ? element.GetAttribute("Description") : null;
            reference.Location = location;
            XmlElement data = Children(element, "Data").FirstOrDefault();
            if (data != null)
                reference.Data = ReadValue(data);
            foreach (PropertyInfo property in GetExtraReferenceProperties(referenceType))
            {
                XmlElement extra = Children(element, property.Name).FirstOrDefault();
                if (extra != null)
                    property.SetValue(reference, ReadReference(extra, location), null);
                extra = Children(element, "Extra").FirstOrDefault(e => e.GetAttribute("Name") == property.Name);
                if (extra != null)
                    property.SetValue(reference, ReadValue(extra), null);
            }
            XmlElement parent = Children(element, "Parent").FirstOrDefault();
            if (parent != null)
                reference.Parent = ReadReference(parent, location);
            return reference;
        }

        private static object ReadValue(XmlElement element)
        {
            string kind = element.GetAttribute("Kind");
            if (kind == "Map")
            {
                var map = new SortedList<string, string>(StringComparer.Ordinal);
                foreach (XmlElement item in Children(element, "Item"))
                    map.Add(item.GetAttribute("Key"), item.HasAttribute("Value") ? item.GetAttribute("Value") : null);
                return map;
            }
            if (kind == "Char")
                return (char)int.Parse(element.GetAttribute("Value"), CultureInfo.InvariantCulture);
            if (kind == "List")
                return Children(element, "Item").Select(i => i.HasAttribute("Value") ? i.GetAttribute("Value") : null).ToList();
            Type type = Type.GetType(kind, false);
            if (type == null)
                return null;
            string text = element.GetAttribute("Value");
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static IEnumerable<XmlElement> Children(XmlElement element, string name)
        {
            return element.ChildNodes.OfType<XmlElement>().Where(e => e.Name == name);
        }

        private static IEnumerable<PropertyInfo> GetSerializableProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.IsDefined(typeof(SnapshotSerializableAttribute), true));
        }

        // Public settable properties a reference class adds to IDbObjectReference (sort order, operator class, ...).
        private static IEnumerable<PropertyInfo> GetExtraReferenceProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && typeof(IDbObjectReference).GetProperty(p.Name) == null);
        }

        private static IDbObjectModel CreateModel(string className, ObjectModelName name, DbObjectType type, ILocation location)
        {
            Type modelType = FindModelType(className);
            if (modelType == null)
                throw new XmlException("Unknown object model class " + className);
            foreach (ConstructorInfo constructor in modelType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length))
            {
                var arguments = new List<object>();
                foreach (ParameterInfo parameter in constructor.GetParameters())
                {
                    if (parameter.ParameterType.IsInstanceOfType(name))
                        arguments.Add(name);
                    else if (parameter.ParameterType == typeof(DbObjectType))
                        arguments.Add(type);
                    else if (parameter.ParameterType.IsAssignableFrom(typeof(ServerLocation)))
                        arguments.Add(location);
                    else
                        break;
                }
                if (arguments.Count == constructor.GetParameters().Length)
                    return (IDbObjectModel)constructor.Invoke(arguments.ToArray());
            }
            throw new XmlException("No constructor to read " + className);
        }

        private static Type FindModelType(string className)
        {
            lock (modelTypes)
            {
                if (modelTypes.TryGetValue(className, out Type found))
                    return found;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types.Where(t => t != null).ToArray();
                    }
                    found = types.FirstOrDefault(t => t.Name == className && !t.IsAbstract && typeof(IDbObjectModel).IsAssignableFrom(t));
                    if (found != null)
                        break;
                }
                if (found != null)
                    modelTypes[className] = found;
                return found;
            }
        }
    }
}
