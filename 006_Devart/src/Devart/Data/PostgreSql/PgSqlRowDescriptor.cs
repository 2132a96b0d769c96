/*
 * Provides property descriptors for data binding over PgSqlRow values. PgSqlAttributeDescriptor
 * exposes one named attribute of a PgSqlRowView and reads and writes through the view.
 * PgSqlRowDescriptor wraps another descriptor and delegates to it, but it turns PgSqlRow results
 * into PgSqlRowView wrappers and unwraps views before setting. This lets nested rows be bound as
 * objects.
 */
using System;
using System.ComponentModel;
namespace Devart.Data.PostgreSql
{
	#region PgSqlAttributeDescriptor
	internal class PgSqlAttributeDescriptor : PropertyDescriptor
	{
		private Type propertyType;
		private string name;

		public PgSqlAttributeDescriptor(Type propertyType, string name)
			: base(name, null)
		{
			this.name = name;
			this.propertyType = propertyType;
		}

		public override bool CanResetValue(object component)
		{
			DefaultValueAttribute attr = (DefaultValueAttribute)Attributes[typeof(DefaultValueAttribute)];
			if (attr == null)
				return false;
			return attr.Value.Equals(GetValue(component));
		}

		public override object GetValue(object component)
		{
			PgSqlRowView rowView = component as PgSqlRowView;
			// Components that are not a PgSqlRowView yield null.
			if (rowView != null)
				return rowView.GetValue(this);
			return null;
		}

		public override void SetValue(object component, object value)
		{
			// Unlike GetValue, a component of any other type makes this cast throw.
			PgSqlRowView rowView = (PgSqlRowView)(component);
			if (rowView != null)
				rowView.SetValue(this, value);
		}

		public override void ResetValue(object component)
		{
			DefaultValueAttribute attr = (DefaultValueAttribute)Attributes[typeof(DefaultValueAttribute)];
			if (attr != null)
				SetValue(component, attr.Value);
		}

		public override bool IsReadOnly
		{
			get { return Attributes.Contains(System.ComponentModel.ReadOnlyAttribute.Yes); }
		}

		public override Type PropertyType
		{
			get { return propertyType; }
		}

		public override Type ComponentType
		{
			get { return typeof(object); }
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
	#endregion

	#region PgSqlRowDescriptor
	internal class PgSqlRowDescriptor : PropertyDescriptor
	{
		internal PropertyDescriptor parent;

		public PgSqlRowDescriptor(PropertyDescriptor parent)
			: base(parent.Name, null)
		{
			this.parent = parent;
		}

		public override bool CanResetValue(object component)
		{
			return parent.CanResetValue(component);
		}

		public override object GetValue(object component)
		{
			object result = parent.GetValue(component);
			if (result is PgSqlRow)
				return new PgSqlRowView((PgSqlRow)result, (IEditableObject)component, this);
			return result;
		}

		public override void SetValue(object component, object value)
		{
			PgSqlRowView rowView = value as PgSqlRowView;
			if (rowView != null)
				parent.SetValue(component, rowView.Value);
			else parent.SetValue(component, value);
		}

		public override void ResetValue(object component)
		{
			parent.ResetValue(component);
		}

		public override bool IsReadOnly
		{
			get { return parent.IsReadOnly; }
		}

		public override Type PropertyType
		{
			get
			{
				// Reports PgSqlRowView even when GetValue passes a non-row value through.
				return typeof(PgSqlRowView);
			}
		}

		public override Type ComponentType
		{
			get { return parent.ComponentType; }
		}

		public override bool ShouldSerializeValue(object component)
		{
			return parent.ShouldSerializeValue(component);
		}
	}
	#endregion
}
