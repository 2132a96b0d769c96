using System;
using System.Xml;

namespace Devart.DbForge.DbObjects
{
    /// <summary>The data type of a column: name, length, precision, scale, and the type model it came from.</summary>
    public class DbColumnType : IDbColumnType, ICloneable
    {
        private int length;

        public DbColumnType(ISchemaObjectNameConverter nameConverter)
        {
            NameConverter = nameConverter;
        }

        protected ISchemaObjectNameConverter NameConverter { get; }

        public string Name { get; set; }

        public IDataTypeModel Model { get; set; }

        public DbColumn Column { get; set; }

        public virtual int Length
        {
            get { return length; }
            set { length = value; }
        }

        public int? Precision { get; set; }

        public int? Scale { get; set; }

        public virtual bool IsText => false;

        public virtual bool IsString => false;

        public virtual bool IsInteger => false;

        public virtual bool IsFloat => false;

        public virtual bool IsNumeric => IsInteger || IsFloat;

        public virtual bool IsDateTime => false;

        public virtual bool IsDateTimeOffset => false;

        public virtual bool IsBlob => false;

        public virtual bool IsBinary => false;

        public virtual bool IsAutoIncrement => false;

        public virtual int DefaultLength => 0;

        public virtual int? DefaultPrecision => null;

        public virtual int? DefaultScale => null;

        public virtual string DefaultValue => null;

        /// <summary>Takes name, length, precision and scale from a type model.</summary>
        public virtual void InitializeFromModel(IDbObjectModel model)
        {
            Model = model as IDataTypeModel;
            Name = model?.Name;
            if (Model != null)
            {
                Length = Model.Length ?? 0;
                Precision = Model.Precision;
                Scale = Model.Scale;
            }
        }

        /// <summary>Takes the type a reference names (its model when resolved).</summary>
        public virtual void InitializeFromReference(IDbObjectReference reference)
        {
            if (reference.Object != null)
                InitializeFromModel(reference.Object);
            else
                Name = reference.Name;
        }

        public virtual string[] GetNames() => new[] { Name };

        public virtual string GetTypeString(IServerInformation serverInformation) => Name;

        public string GetTypeString() => GetTypeString(null);

        /// <summary>Same type name, length, precision and scale.</summary>
        public virtual bool IsEqual(DbColumnType other)
        {
            return other != null && string.Equals(Name, other.Name, System.StringComparison.OrdinalIgnoreCase) && Length == other.Length && Precision == other.Precision && Scale == other.Scale;
        }

        public virtual object Clone()
        {
            var clone = (DbColumnType)MemberwiseClone();
            CopyTo(clone);
            return clone;
        }

        public virtual void CopyTo(DbColumnType type)
        {
            type.Name = Name;
            type.Model = Model;
            type.Length = Length;
            type.Precision = Precision;
            type.Scale = Scale;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("type") ?? Name;
        }

        public override string ToString() => Name;
    }
}
