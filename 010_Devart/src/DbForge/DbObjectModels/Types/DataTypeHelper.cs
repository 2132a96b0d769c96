using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Devart.Shell;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>
    /// Base of the type catalogues: <see cref="typesMap"/> holds the [DataType] constants of the concrete class
    /// (type name → attribute); type references are built from (property, text) pairs.
    /// </summary>
    public abstract class DataTypeHelper : IDataTypeHelper
    {
        protected readonly Dictionary<string, DataTypeAttribute> typesMap = new Dictionary<string, DataTypeAttribute>(StringComparer.OrdinalIgnoreCase);
        private readonly IIocContainer container;
        private ISchemaObjectNameConverter nameConverter;

        protected DataTypeHelper(IIocContainer container)
        {
            this.container = container;
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                var attribute = field.GetCustomAttribute<DataTypeAttribute>();
                if (field.IsLiteral && attribute != null && field.GetRawConstantValue() is string name)
                    typesMap[name] = attribute;
            }
        }

        protected IIocContainer Container => container;

        protected ISchemaObjectNameConverter NameConverter => nameConverter ?? (nameConverter = container?.Resolve<ISchemaObjectNameConverter>());

        /// <summary>Whether quotes around a type name are dropped when a type is made from it.</summary>
        protected virtual bool ShouldClearQuotesForType => true;

        public virtual bool IsSystemType(string typeName) => !string.IsNullOrEmpty(typeName) && typesMap.ContainsKey(typeName);

        public IList<string> GetCategories(string typeName)
        {
            return typeName != null && typesMap.TryGetValue(typeName, out DataTypeAttribute attribute) ? attribute.Categories.ToList() : new List<string>();
        }

        public string GetDefaultValue(string typeName)
        {
            return typeName != null && typesMap.TryGetValue(typeName, out DataTypeAttribute attribute) ? attribute.DefaultValue : null;
        }

        public IList<string> GetTypesForCategory(string category)
        {
            return typesMap.Where(t => t.Value.Categories.Contains(category)).Select(t => t.Key).ToList();
        }

        /// <summary>A reference to the type the pairs describe; its Object is the built type model.</summary>
        public IDbObjectReference CreateTypeReference(IList<Tuple<DataTypeModelProperty, string>> properties, object location)
        {
            string name = properties.First(p => p.Item1 == DataTypeModelProperty.Name).Item2;
            IList<string> fullName = NameConverter != null ? NameConverter.Split(name, ShouldClearQuotesForType) : new[] { name };
            DbObjectType type = IsSystemType(fullName.Last()) ? DbObjectType.SystemDataType : DbObjectType.UserDataType;
            DataTypeModel dataType = CreateTypeInternal(fullName, type);
            SetTypeParameters(dataType, properties);
            return new DbObjectReference
            {
                Name = dataType.Name,
                Type = type,
                Location = location as ILocation,
                Object = dataType,
                Data = properties
            };
        }

        protected abstract DataTypeModel CreateTypeInternal(IList<string> fullName, DbObjectType type);

        /// <summary>Length, precision and scale as the pairs give them.</summary>
        protected virtual void SetTypeParameters(DataTypeModel dataType, IEnumerable<Tuple<DataTypeModelProperty, string>> properties)
        {
            dataType.Length = GetValue<int?>(null, properties, DataTypeModelProperty.Length);
            dataType.Precision = GetValue<int?>(null, properties, DataTypeModelProperty.Precision);
            dataType.Scale = GetValue<int?>(null, properties, DataTypeModelProperty.Scale);
        }

        protected virtual TResult GetValue<TResult>(TResult defaultValue, IEnumerable<Tuple<DataTypeModelProperty, string>> properties, DataTypeModelProperty property)
        {
            Tuple<DataTypeModelProperty, string> p = properties?.FirstOrDefault(x => x.Item1 == property);
            if (p == null || string.IsNullOrEmpty(p.Item2))
                return defaultValue;
            Type target = Nullable.GetUnderlyingType(typeof(TResult)) ?? typeof(TResult);
            return (TResult)Convert.ChangeType(p.Item2, target, CultureInfo.InvariantCulture);
        }
    }
}
