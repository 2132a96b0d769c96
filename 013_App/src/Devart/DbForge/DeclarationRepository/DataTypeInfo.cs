using System;
using System.Linq;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// A data type of a declaration: its name, parameters and category. A name the provider lists
    /// among its system types (<see cref="systemTypeNames"/>) is a system type, whose categories the
    /// provider recognizes.
    /// </summary>
    public class DataTypeInfo : ICloneable
    {
        /// <summary>The system type names of the provider (set by the provider's type class).</summary>
        protected static string[] systemTypeNames;

        protected string sysName;

        public DataTypeInfo(string name)
        {
            Name = name;
            sysName = name ?? string.Empty;
            IsSystemType = systemTypeNames != null && systemTypeNames.Contains(sysName, StringComparer.OrdinalIgnoreCase);
            if (IsSystemType)
                RecognizeSystemType();
        }

        public DataTypeInfo(string name, int dimension, int precision, int length)
            : this(name)
        {
            Precision = precision;
            Length = length;
        }

        public string Name { get; }

        public int Length { get; set; }

        public int Precision { get; set; }

        public int Scale { get; set; }

        public bool IsSystemType { get; protected set; }

        public bool IsNumericType { get; protected set; }

        public bool IsStringType { get; protected set; }

        public bool IsDateTimeType { get; protected set; }

        /// <summary>The type was named in a script and is still to be found among the declarations.</summary>
        public bool NeedResolve { get; set; }

        public virtual string DefaultValue => null;

        public virtual string GetTypeString(ICodeFormatter formatter)
        {
            return FormatIdentifier(Name, formatter);
        }

        /// <summary>Sets the category flags of a system type.</summary>
        protected virtual void RecognizeSystemType()
        {
        }

        public virtual object Clone()
        {
            var clone = (DataTypeInfo)MemberwiseClone();
            return clone;
        }

        /// <summary>The identifier as written (the formatter works on whole texts, so it is not asked).</summary>
        protected static string FormatIdentifier(string name, ICodeFormatter formatter)
        {
            return name;
        }

        public override string ToString() => GetTypeString(null);
    }
}
