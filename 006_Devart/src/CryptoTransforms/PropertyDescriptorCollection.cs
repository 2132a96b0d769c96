/*
 * Makes rows of a DbDataTable bindable by property name. SafePropertyDescriptorCollection answers
 * a failed name lookup with a fresh MissingPropertyDescriptor instead of null. That placeholder is
 * read-only and typed as object, and ignores writes. DataColumnPropertyDescriptor exposes either
 * one DataColumn or one DataRelation as a property of DbDataRowView components, and passes reads
 * and writes to that row view. A read can replace the column it holds with a same-named column of
 * the row's own table, which changes later reads, writes, equality and hashing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace CryptoTransforms
{
	internal  class SafePropertyDescriptorCollection : PropertyDescriptorCollection
	{
		public SafePropertyDescriptorCollection(PropertyDescriptor[] properties) : base(properties)
		{
		}

		public override PropertyDescriptor this[int index]
		{
			get { return base[index]; }
		}

		public override PropertyDescriptor this[string name]
		{
			get
			{
				// Lookup by name never yields null, so callers cannot test for an absent property
				// with a null check; each miss builds a new placeholder.
				PropertyDescriptor found = base[name];

				if (found == null)
					return new MissingPropertyDescriptor(name);

				return found;
			}
		}

		public override PropertyDescriptor Find(string name, bool ignoreCase)
		{
			// Same rule as the indexer: a failed lookup, with or without ignoreCase, returns a
			// placeholder carrying the requested name.
			PropertyDescriptor found = base.Find(name, ignoreCase);

			if (found == null)
				return new MissingPropertyDescriptor(name);

			return found;
		}

		public override IEnumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		public override PropertyDescriptorCollection Sort()
		{
			return base.Sort();
		}

		public override PropertyDescriptorCollection Sort(IComparer comparer)
		{
			return base.Sort(comparer);
		}

		public override PropertyDescriptorCollection Sort(string[] names)
		{
			return base.Sort(names);
		}

		public override PropertyDescriptorCollection Sort(string[] names, IComparer comparer)
		{
			return base.Sort(names, comparer);
		}
	}

	internal class MissingPropertyDescriptor : PropertyDescriptor
	{
		internal MissingPropertyDescriptor(string name) : base(name, null)
		{
		}

		public override bool CanResetValue(object o)
		{
			return false;
		}

		public override Type ComponentType
		{
			get { return typeof(object); }
		}
		public override object GetValue(object component)
		{
			// Reading an unknown property gives back the component itself rather than null or
			// DBNull.
			return component;
		}

		public override bool IsReadOnly
		{
			get { return true; }
		}

		public override Type PropertyType
		{
			get { return typeof(object); }
		}

		public override void ResetValue(object o)
		{
		}

		public override void SetValue(object o, object value)
		{
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}

	internal class DataColumnPropertyDescriptor : PropertyDescriptor
	{
		/// <summary>
		/// Only one of these is set, depending on which constructor ran; the other stays null.
		/// </summary>
		private DataColumn column;
		private DataRelation relation;

		public DataColumnPropertyDescriptor(DataColumn column) : base(column.ColumnName, null)
		{
			this.column = column;
		}
		public DataColumnPropertyDescriptor(DataRelation relation) : base(relation.RelationName, null)
		{
			this.relation = relation;
		}

		public override Type ComponentType
		{
			get { return typeof(Devart.Common.DbDataRowView); }
		}

		public override bool IsReadOnly
		{
			// Relation-backed descriptors have no column and so always report writable.
			get { return column != null && column.ReadOnly;}
		}
		
		public override Type PropertyType
		{
			get 
			{
				if (relation != null) {
                    return typeof (System.ComponentModel.IBindingList);
				}
				
				// Column types are resolved by the owning table, so column.Table must be a
				// DbDataTable or this cast throws.
				return ((Devart.Common.DbDataTable)column.Table).Ac7tU2Xid82(column.DataType);
			}
		}

		public override bool CanResetValue(object o)
		{
			return false;
		}

		public override object GetValue(object component)
		{
			Devart.Common.DbDataRowView drv = component as Devart.Common.DbDataRowView;

			if (drv != null) {
				// If the row comes from a different table than the column, the column is looked up
				// there by name and stored. For example, a descriptor built on table A's "Id"
				// column that reads a row of table B switches to B's "Id" column. Without a match
				// the result is DBNull.
				if (column != null && drv.Row != null && drv.Row.Table != column.Table) {
					DataColumn other = drv.Row.Table.Columns[column.ColumnName];
					if (other == null)
						return DBNull.Value;
					column = other;
				}
				// For relation descriptors column is null here and is passed on as null.
				return drv.GetValue(column, this);
			}
			else
				return DBNull.Value;
		}

		public override void ResetValue(object o)
		{
		}

		public override void SetValue(object o, object value)
		{
			Devart.Common.DbDataRowView drv = o as Devart.Common.DbDataRowView;
			if (drv != null) {
				// Components that are not DbDataRowView are silently ignored.
				drv.xcrta6DVkhH(Column, value, this);
			}
		}

		public override bool ShouldSerializeValue(object component)
		{
			return true;
		}

		public override System.ComponentModel.TypeConverter Converter
		{
			get
			{
				if (column == null)
					return base.Converter;
				// The first TypeConverterAttribute on the column's data type, inherited ones
				// included, is instantiated from its type name on every call.
				object[] attrs = column.DataType.GetCustomAttributes(typeof(System.ComponentModel.TypeConverterAttribute), true);
				if (attrs != null && attrs.Length > 0)
				{
					return (TypeConverter)Activator.CreateInstance(Type.GetType(((System.ComponentModel.TypeConverterAttribute)attrs[0]).ConverterTypeName));
				}
				
				return base.Converter;
			}
		}
        internal DataRelation GetRelation()
        {
            return relation;
        }
		internal DataColumn Column
		{
			get { return column; }
			set { column = value; }
		}
		public override bool Equals(object o)
		{
            if (o is DataColumnPropertyDescriptor) {
				DataColumnPropertyDescriptor other = (DataColumnPropertyDescriptor)o;

                // Compares relation and column by reference, so a descriptor whose column was
                // replaced in GetValue stops equalling one that still holds the old column.
                return (object)other.GetRelation() == (object)GetRelation() &&
					(object)other.Column == (object)Column;
			}

			return false;
		}
		public override int GetHashCode()
		{
            // Column-backed descriptors hash by column alone; relation-backed ones combine the
            // relation's hash with the column's, or with 0 when there is no column.
            if (GetRelation() == null) {
                return Column.GetHashCode();
            }
            
            return GetRelation().GetHashCode () ^ (Column == null ? 0 : Column.GetHashCode ());
		}

		public override string DisplayName
		{
			get
			{
				if (column == null) 
					return base.DisplayName; 
				// Column descriptors show the column caption; relation descriptors show their
				// name.
				return column.Caption;
			}
		}
	}
}
