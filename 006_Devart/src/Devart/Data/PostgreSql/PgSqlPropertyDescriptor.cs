using System;
using System.ComponentModel;
using System.Reflection;

namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// A connection string builder property shown in a property grid (User Id, Password,
  /// Integrated Security): reads and writes the builder's property, read-only when asked.
  /// </summary>
  public class PgSqlPropertyDescriptor : PropertyDescriptor
  {
    private readonly Type componentType;
    private readonly Type propertyType;
    private readonly bool isReadOnly;
    private bool refreshesOthers;

    internal PgSqlPropertyDescriptor(string name, Type componentType, Type propertyType, bool isReadOnly, Attribute[] attributes)
      : base(name, attributes)
    {
      this.componentType = componentType;
      this.propertyType = propertyType;
      this.isReadOnly = isReadOnly;
    }

    /// <summary>A property whose change alters the others (Integrated Security) makes the grid refresh them.</summary>
    internal void ApplyStoredDefault(bool refreshesOthers)
    {
      this.refreshesOthers = refreshesOthers;
    }

    protected override void FillAttributes(System.Collections.IList attributeList)
    {
      base.FillAttributes(attributeList);
      if (refreshesOthers)
        attributeList.Add(new RefreshPropertiesAttribute(RefreshProperties.All));
    }

    private PropertyInfo Property
    {
      get { return componentType.GetProperty(Name, BindingFlags.Instance | BindingFlags.Public); }
    }

    public override Type ComponentType
    {
      get { return componentType; }
    }

    public override Type PropertyType
    {
      get { return propertyType; }
    }

    public override bool IsReadOnly
    {
      get { return isReadOnly; }
    }

    public override bool CanResetValue(object component)
    {
      return !isReadOnly && ShouldSerializeValue(component);
    }

    public override object GetValue(object component)
    {
      return Property.GetValue(component, null);
    }

    public override void SetValue(object component, object value)
    {
      Property.SetValue(component, value, null);
      OnValueChanged(component, EventArgs.Empty);
    }

    public override void ResetValue(object component)
    {
      ((System.Data.Common.DbConnectionStringBuilder)component).Remove(DisplayName);
    }

    public override bool ShouldSerializeValue(object component)
    {
      return ((System.Data.Common.DbConnectionStringBuilder)component).ShouldSerialize(DisplayName);
    }
  }
}
