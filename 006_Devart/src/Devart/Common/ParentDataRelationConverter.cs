/*
 * Lets the designer serialize a ParentDataRelation as a call to its constructor that takes the
 * parent table and the parent and child column names. In the property grid it shows as the fixed
 * text "(ParentRelation)" with expandable sub-properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;

namespace Devart.Common
{
  internal class ParentDataRelationConverter: ExpandableObjectConverter
  {
    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context,
      System.Type destinationType)
    {
      if (destinationType == typeof(InstanceDescriptor))
        return true;
      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
      object value, Type destinationType)
    {
      // A null destination type is rejected with ArgumentException before any conversion is tried.
      if (destinationType == null)
        throw new ArgumentException("Invalid destination type");
      if (destinationType == typeof(InstanceDescriptor) && value is ParentDataRelation)
      {
        ParentDataRelation rel = (ParentDataRelation)value;
        ConstructorInfo ci = typeof(ParentDataRelation).GetConstructor(new Type[] {
          typeof(DbDataTable), typeof(string[]), typeof(string[]) });
        // If that constructor cannot be found, execution falls through to the base converter.
        if (ci != null)
          return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ci,
            new object[] { rel.ParentTable, rel.ParentColumnNames, rel.ChildColumnNames });
      }
      else if (destinationType == typeof(string))
        return "(ParentRelation)";
      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
