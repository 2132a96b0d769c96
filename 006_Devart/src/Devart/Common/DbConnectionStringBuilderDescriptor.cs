/*
 * Exposes one connection-string keyword of a DbConnectionStringBuilder as a component-model
 * property. Every read, write and reset goes through the builder under DisplayName, not Name. The
 * constructor takes DisplayName from a DisplayNameAttribute when one is present. Components that
 * are not builders give null or false, and writes to them have no effect. With RefreshOnChange
 * set, changes call ClearPropertyDescriptors, an empty hook for subclasses.
 */
using System;
using System.ComponentModel;

namespace Devart.Common
{
	/// <summary>
	/// Descriptor for DbConnectionStringBuilder
	/// </summary>
  internal class DbConnectionStringBuilderDescriptor : PropertyDescriptor
  {
    public DbConnectionStringBuilderDescriptor(string propertyName, Type componentType, Type propertyType, bool isReadOnly, Attribute[] attributes)
      : base(propertyName, attributes)
    {
      this.componentType = componentType;
      this.propertyType = propertyType;
      this.isReadOnly = isReadOnly;
      displayName = base.DisplayName;
      // The first DisplayNameAttribute wins. A null attributes array throws here on Length.
      for (int i = 0; i < attributes.Length; i++)
      {
        Attribute attribute = attributes[i];

        if (attribute is DisplayNameAttribute)
        {
          displayName = ((DisplayNameAttribute)attribute).DisplayName;
          break;
        }
      }
    }

    /// <summary>
    /// Uses the same test as ShouldSerializeValue: the value can be reset only when the builder
    /// would serialize it.
    /// </summary>
    public override bool CanResetValue(object component)
    {
      DbConnectionStringBuilder builder = (component as DbConnectionStringBuilder);
      return ((null != builder) && builder.ShouldSerialize(DisplayName));
    }

    public override Type ComponentType
    {
      get { return componentType; }
    }

    public override object GetValue(object component)
    {
      object value;
      DbConnectionStringBuilder builder = (component as DbConnectionStringBuilder);
      // Returns null both when the component is not a builder and when the keyword is absent, so
      // callers cannot tell the two cases apart.
      if ((null != builder) && builder.TryGetValue(DisplayName, out value))
      {
        return value;
      }
      return null;
    }

    public override bool IsReadOnly
    {
      get { return isReadOnly; }
    }

    public override Type PropertyType
    {
      get { return propertyType; }
    }

    public override void ResetValue(object component)
    {
      DbConnectionStringBuilder builder = (component as DbConnectionStringBuilder);
      if (null != builder)
      {
        builder.Remove(DisplayName);
        if (RefreshOnChange)
        {
          ClearPropertyDescriptors(builder);
        }
      }
    }

    public override void SetValue(object component, object value)
    {
      DbConnectionStringBuilder builder = (component as DbConnectionStringBuilder);
      if (null != builder)
      {
        // For string properties, an empty string becomes null; assigning null through the
        // builder's indexer removes the keyword.
        if ((PropertyType == typeof(string)) && string.Empty.Equals(value))
        {
          // an empty string is stored as no value
          value = null;
        }
        builder[DisplayName] = value;
        if (RefreshOnChange)
        {
          ClearPropertyDescriptors(builder);
        }
      }
    }

    /// <summary>
    /// Empty here; subclasses override it to drop cached descriptors after a change.
    /// </summary>
    protected virtual void ClearPropertyDescriptors(DbConnectionStringBuilder builder)
    {
    }

    public override bool ShouldSerializeValue(object component)
    {
      DbConnectionStringBuilder builder = (component as DbConnectionStringBuilder);
      return ((null != builder) && builder.ShouldSerialize(DisplayName));
    }

    public override string DisplayName
    {
      get { return displayName; }
    }

    internal bool RefreshOnChange
    {
      get { return refreshOnChange; }
      set { refreshOnChange = value; }
    }

    private Type componentType;
    private Type propertyType;
    private bool isReadOnly;
    private bool refreshOnChange;
    private string displayName;
  }
}
