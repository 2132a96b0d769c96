using System;
using System.Data;
using System.ComponentModel;
using System.Drawing.Design;

namespace Devart.Common
{
    // <summary>
    // The DbDataColumnPropertyDescriptor class represents the implementation for the column property descriptor
    // </summary>
    internal class DbDataColumnPropertyDescriptor : PropertyDescriptor
    {
        // <summary>
        // The constructor for the DbDataColumnPropertyDescriptor class
        // </summary> 
        public DbDataColumnPropertyDescriptor(DataColumn column)
            : base(column.ColumnName, null)
        {
            // Each constructor sets exactly one of column and relation. The other stays null.
            this.column = column;
        }
        // <summary>
        // The overloaded constructor for the DbDataColumnPropertyDescriptor class
        // </summary> 
        public DbDataColumnPropertyDescriptor(DataRelation relation)
            : base(relation.RelationName, null)
        {
            this.relation = relation;
        }
        // <summary>
        // Gets the type of the component this property is bound to
        // </summary> 
        public override Type ComponentType
        {
            get
            {
                return typeof(DbDataRowView);
            }
        }

        // <summary>
        // Gets whether this property is read-only
        // </summary> 
        public override bool IsReadOnly
        {
            get
            {
                return column != null && column.ReadOnly;
            }
        }
        // <summary>
        // Gets the type of the property<Returns >The type of the property</Returns>
        // </summary> 
        public override Type PropertyType
        {
            get
            {
                // A relation descriptor exposes the child rows as a list, not a scalar value.
                if (relation != null)
                    return typeof(IBindingList);

                // The column's table must be a DbDataTable, or the cast throws
                // InvalidCastException.
                return ((DbDataTable)column.Table).GetPropertyTypeInternal(column.DataType);
            }
        }
        // <summary>
        // Returns whether resetting an object changes its value<Returns >True if resetting the component changes its value; otherwise, false.</Returns>
        // <param name="component">The component to test for reset capability</param>
        // </summary> 
        public override bool CanResetValue(object component)
        {
            //This class doesn't provide a reset
            return false;
        }
        // <summary>
        // Gets the current value of the property on a component<Returns >The value of a property for a given component</Returns>
        // <param name="component">The component with the property for which to retrieve the value</param>
        // </summary> 
        public override object GetValue(object component)
        {
            var dv = component as DbDataRowView;
            if (dv != null)
            {
                // When the row belongs to a different table than the stored column, the column
                // with the same name in the row's table is used. That column is stored and used by
                // later calls, including SetValue.
                if (column != null && dv.Row != null && column.Table != dv.Row.Table)
                {
                    DataColumn other = dv.Row.Table.Columns[column.ColumnName];
                    if (other == null)
                        return DBNull.Value;
                    column = other;
                }

                return dv.GetValue(column, this);
            }

            // A component that is not a DbDataRowView yields DBNull instead of throwing.
            return DBNull.Value;
        }
        // <summary>
        // Resets the value for this property of the component
        // <param name="component">The component with the property value that is to be reset</param>
        // </summary> 
        public override void ResetValue(object component)
        {
            //Do nothing.
            //This class provides no way to reset a value
        }
        // <summary>
        // Sets the value of the component to a different value
        // <param name="component">The component with the property value that is to be set</param>
        // <param name="value">The new value</param>
        // </summary> 
        public override void SetValue(object component, object value)
        {
            var dv = component as DbDataRowView;
            if (dv != null)
            {
                // Uses Column, which may have been rebound by an earlier GetValue.
                dv.SetValue(Column, value, this);
            }
        }
        // <summary>
        // Determines a value indicating whether the value of this property needs to be persisted
        // Returns >True if the property should be persisted; otherwise, false.
        // </summary> 
        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override TypeConverter Converter
        {
            get
            {
                // Attributes inherited from base types count, and the first one found is used. A
                // new converter instance is created on every get.
                if (column == null)
                    return base.Converter;
                var attrs = column.DataType.GetCustomAttributes(typeof(TypeConverterAttribute), true);
                if (attrs != null && attrs.Length > 0)
                {
                    // The converter type is resolved by its stored name through Type.GetType.
                    return (TypeConverter)Activator.CreateInstance(Type.GetType(((TypeConverterAttribute)attrs[0]).ConverterTypeName));
                }

                return base.Converter;
            }
        }

        internal DataRelation Relation
        {
            get { return relation; }
        }

        internal DataColumn Column
        {
            get { return column; }
            set { column = value; }
        }

        public override bool Equals(object other)
        {
            if (other is DbDataColumnPropertyDescriptor)
            {
                DbDataColumnPropertyDescriptor otherDescriptor = (DbDataColumnPropertyDescriptor)other;
                // Equal only when both the relation and the column are the same instances.
                // GetHashCode is built from the same two fields.
                return otherDescriptor.Relation == Relation && otherDescriptor.Column == Column;
            }
            return false;
        }

        public override int GetHashCode()
        {
            if (Relation == null)
                return Column.GetHashCode();
            return Relation.GetHashCode() ^ (Column == null ? 0 : Column.GetHashCode());
        }

        public override string DisplayName
        {
            get
            {
                if (column == null)
                    return base.DisplayName;
                // A column descriptor shows the column caption. A relation descriptor falls back
                // to the name it was built with.
                return column.Caption;
            }
        }

        #region variables
        private DataColumn column;
        private DataRelation relation;

        #endregion

    }

    internal class RelationViewItem
    {
        /// <summary>
        /// A plain holder pairing a view with key values. Nothing here copies or checks them.
        /// </summary>
        public DbDataTableView dataView;
        public object[] keyValues;

        public RelationViewItem(DbDataTableView dataView, object[] keyValues)
        {
            this.dataView = dataView;
            this.keyValues = keyValues;
        }
    }
}
