using System;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>On a type-name constant of a type catalogue: the default value literal, the format of an assigned value, the categories.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DataTypeAttribute : Attribute
    {
        public DataTypeAttribute(string defaultValue, string format, params string[] categories)
        {
            DefaultValue = defaultValue;
            Format = format;
            Categories = categories ?? new string[0];
        }

        public string DefaultValue { get; }

        public string Format { get; }

        public string[] Categories { get; }
    }
}
