/*
 * Wraps an existing property descriptor and forwards every member to it except GetValue. GetValue
 * reads the wrapped value as a DataView and returns the list of that view's table through
 * IListSource. It also keeps a DbDataTable that only GetDataTable returns.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace Devart.Common
{
	public class DataViewManagerPropertyDescriptor : PropertyDescriptor
	{
		PropertyDescriptor descriptor;
		DbDataTable table;

		public DataViewManagerPropertyDescriptor(PropertyDescriptor originalDescriptor, DbDataTable dataTable)
			: base(originalDescriptor.Name, null)
		{
			this.descriptor = originalDescriptor;
			this.table = dataTable;
		}

		public override Type ComponentType
		{
			get { return descriptor.ComponentType; }
		}

		public override bool IsReadOnly
		{
			get { return descriptor.IsReadOnly; }
		}

		public override Type PropertyType
		{
            get { return descriptor.PropertyType; }
		}

		public override bool CanResetValue(object component)
		{
			return descriptor.CanResetValue(component);
		}

		public override object GetValue(object component)
		{
			// The wrapped value must be a DataView, or this cast throws InvalidCastException.
			DataView view = (DataView)descriptor.GetValue(component);
			// The view's table is cast to IListSource, so the list returned comes from the table
			// itself, not from the view.
			return ((IListSource)view.Table).GetList();
		}

		public override void ResetValue(object component)
		{
			descriptor.ResetValue(component);
		}

		public override void SetValue(object component, object value)
		{
			descriptor.SetValue(component, value);
		}

		public override bool ShouldSerializeValue(object component)
		{
			return descriptor.ShouldSerializeValue(component);
		}

		public override System.ComponentModel.TypeConverter Converter
		{
			get
			{
				return descriptor.Converter;
			}
		}

        internal DbDataTable GetDataTable()
        {
            return table;
        }
	}
}
