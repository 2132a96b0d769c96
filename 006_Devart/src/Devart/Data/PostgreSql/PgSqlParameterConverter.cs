/*
 * Lets design-time serialization turn a PgSqlParameter into an InstanceDescriptor, a constructor
 * plus the arguments that rebuild the parameter. ConvertTo checks groups of properties in a fixed
 * order and picks the first constructor that fits, from the seven-argument row-type form down to
 * name plus value, so parameters holding only defaults get the shortest call. If the chosen
 * constructor is not found, or the value is not a PgSqlParameter, conversion falls through to the
 * base converter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using Devart.Common;

namespace Devart.Data.PostgreSql
{
  internal class PgSqlParameterConverter : ExpandableObjectConverter
  {
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      // Reporting InstanceDescriptor as a supported target is what lets the designer call
      // ConvertTo for constructor code.
      if (destinationType == typeof(InstanceDescriptor))
        return true;
      else
        return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (destinationType == null)
        throw new ArgumentException(Res.GetString("Invalid_Dest_Type"));

      if (destinationType == typeof(InstanceDescriptor) && value is PgSqlParameter)
      {
        PgSqlParameter param = (PgSqlParameter)value;

        ConstructorInfo ctorInfo;
        Type[] types;
        object[] args;
        // Any parameter with a row type name uses the row-type constructor, whatever else is set.
        if (param.RowTypeName != null)
        {
          types = new Type[] {typeof(string), typeof(string), typeof(ParameterDirection), typeof(bool), typeof(string),
                              typeof(DataRowVersion), typeof(object)};
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            // For Output and ReturnValue directions the value is passed as null; the eleven- and
            // ten-argument branches follow the same rule.
            args = new object[] { param.ParameterName, param.RowTypeName, param.Direction, param.IsNullable, param.SourceColumn,
                                  param.SourceVersion,
                                  param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.ReturnValue ? null : param.Value };

            return new InstanceDescriptor(ctorInfo, args);
          }
        }
        else if (param.SourceColumnNullMapping)
        {
          // Null mapping is reachable only through the eleven-argument constructor, the only one
          // here that takes that flag.
          types = new Type[] {typeof(string), typeof(PgSqlType), typeof(int), typeof(ParameterDirection), typeof(bool), typeof(byte),
                              typeof(byte), typeof(string), typeof(DataRowVersion), typeof(bool), typeof(object)};
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            // Precision and scale are passed as the parameter holds them.
            args = new object[] { param.ParameterName, param.PgSqlType, param.Size, param.Direction, param.IsNullable, (byte)param.Precision, (byte)param.Scale,
                                  param.SourceColumn, param.SourceVersion, param.SourceColumnNullMapping, 
                                  (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.ReturnValue ? null : param.Value) };
            return new InstanceDescriptor(ctorInfo, args);
          }
        }
        else if (param.SourceVersion != DataRowVersion.Current || param.Scale != 0 || param.Precision != 0 || param.IsNullable != true || param.Direction != ParameterDirection.Input ||
          (param.Value != null && param.PgSqlType != PgSqlType.VarChar) || (param.SourceColumn != string.Empty && param.Value != null) || (param.Size != 0 && param.Value != null))
        {
          // Any non-default in the condition above selects the ten-argument form. An Int parameter
          // holding the value 5 meets the type test and lands here, while an Int parameter with no
          // value goes on to the two-argument form. Precision and Scale are cast to byte.
          types = new Type[] {typeof(string), typeof(PgSqlType), typeof(int), typeof(ParameterDirection), typeof(bool), typeof(byte),
                              typeof(byte), typeof(string), typeof(DataRowVersion), typeof(object)};
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            args = new object[] { param.ParameterName, param.PgSqlType, param.Size, param.Direction, param.IsNullable, (byte)param.Precision, (byte)param.Scale,
                                  param.SourceColumn, param.SourceVersion, (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.ReturnValue ? null : param.Value) };

            return new InstanceDescriptor(ctorInfo, args);
          }
        }
        else if (param.SourceColumn != string.Empty)
        {
          // Value is always null here, because a source column together with a value already chose
          // the ten-argument form.
          types = new Type[] {typeof(string), typeof(PgSqlType), typeof(int), typeof(string)};
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            args = new object[] { param.ParameterName, param.PgSqlType, param.Size, param.SourceColumn };
            return new InstanceDescriptor(ctorInfo, args);
          }
        }
        else if (param.Size != 0)
        {
          // Value is null here as well, since a nonzero size with a value was caught by the
          // ten-argument branch.
          types = new Type[] { typeof(string), typeof(PgSqlType), typeof(int) };
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            args = new object[] { param.ParameterName, param.PgSqlType, param.Size };

            return new InstanceDescriptor(ctorInfo, args);
          }
        }
        else if (param.PgSqlType != PgSqlType.VarChar)
        {
          // Only parameters with a null value reach this branch, so the value is not passed.
          types = new Type[] { typeof(string), typeof(PgSqlType) };
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            args = new object[] { param.ParameterName, param.PgSqlType };

            return new InstanceDescriptor(ctorInfo, args);
          }
        }
        else
        {
          types = new Type[] { typeof(string), typeof(object) };
          ctorInfo = typeof(PgSqlParameter).GetConstructor(types);
          if (ctorInfo != null)
          {
            // Only VarChar parameters with no size or source column reach this point, and they may
            // carry a value; a null value is written as an empty string.
            args = new object[] { param.ParameterName, (param.Value == null ? String.Empty : param.Value) };

            return new InstanceDescriptor(ctorInfo, args);
          }
        }
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
