/*
 * A TypeConverter that converts between PgSqlTimeStamp and DateTime in both directions by
 * unwrapping or wrapping the value. Any other value or type pair falls through to the base
 * TypeConverter behaviour.
 */
using System;
using System.ComponentModel;
using Devart.Data.PostgreSql;
using System.Globalization;

namespace Devart.DbForge.PostgreSql.Converters
{
    public class PgSqlTimeStampConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only a PgSqlTimeStamp going to DateTime is handled here. A null value or any other
            // target type, such as string, goes to the base implementation.
            if (value is PgSqlTimeStamp && destinationType == typeof(DateTime))
            {
                PgSqlTimeStamp timestamp = (PgSqlTimeStamp)value;
                return timestamp.Value;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Only a boxed DateTime is wrapped. Any other source, including a string, is passed to
            // the base ConvertFrom, which does not parse it.
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                return new PgSqlTimeStamp(date);
            }

            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // The base call passes the context argument, so the fallback check receives any
            // descriptor context passed in.
            return destinationType == typeof(DateTime) || base.CanConvertTo(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // DateTime is reported as convertible; every other source type gets the base answer.
            return sourceType == typeof(DateTime) || base.CanConvertFrom(context, sourceType);
        }
    }
}
