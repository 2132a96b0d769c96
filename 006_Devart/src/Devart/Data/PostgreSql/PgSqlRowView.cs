/*
 * Exposes a single value, usually a PostgreSQL composite row, as a one-item bindable list so that
 * grids can show and edit its fields. Fields come from RowFieldDescriptor and
 * NestedRowPropertyDescriptor, and row-typed fields become child views that point back to a parent
 * view or to a data row view. The first SetValue starts an edit on a copy of the value. EndEdit
 * marks the owning table row modified, re-reads the value, copies the edited fields into it and
 * ends the edit of the top data row view. If posting fails, the original version is re-read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
  class PgSqlRowView : IBindingList, IList, ICollection, IEnumerable, ITypedList, IEditableObject
  {
    #region Properties

    /// <summary>
    /// The committed value, which is returned whenever the view is not editing.
    /// </summary>
    object value;
    /// <summary>
    /// The edit copy, created by MakeEditCache and meaningful only while inEditMode is true.
    /// </summary>
    object newValue;
    /// <summary>
    /// Set when this view is the item returned by another view's indexer; otherwise null.
    /// </summary>
    IList parentList;
    /// <summary>
    /// The object that owns the field this view shows, either a parent PgSqlRowView or a data row
    /// view.
    /// </summary>
    IEditableObject parentRowView;
    bool inEditMode;
    /// <summary>
    /// Names the field of the parent row or column of the data row view that holds this value.
    /// </summary>
    PropertyDescriptor propertyDescriptor;

    public PgSqlRowView(object value, IList parentList)
    {
      this.value = value;
      this.parentList = parentList;
      this.parentRowView = null;
      this.inEditMode = false;
    }

    public PgSqlRowView(object value, IEditableObject parentRowView, PropertyDescriptor propertyDescriptor)
      : this(value, null)
    {
      this.parentRowView = parentRowView;
      this.propertyDescriptor = propertyDescriptor;
    }

    #endregion

    #region ICollection methods

    void System.Collections.ICollection.CopyTo(Array array, int index)
    {
    }

    int ICollection.Count
    {
      // The list always holds exactly one item, the wrapped value, which matches Contains
      // returning true and IndexOf returning 0.
      get { return 1; }
    }

    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    Object ICollection.SyncRoot
    {
      get { return null; }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return null;
    }

    #endregion

    #region IBindingList methods
    bool IBindingList.AllowEdit
    {
      get { return true; }
    }

    bool IBindingList.AllowNew
    {
      get { return false; }
    }

    bool IBindingList.AllowRemove
    {
      get { return false; }
    }

    bool IBindingList.IsSorted
    {
      get { return false; }
    }

    ListSortDirection IBindingList.SortDirection
    {
      get { return ListSortDirection.Ascending; }
    }

    PropertyDescriptor IBindingList.SortProperty
    {
      get { return null; }
    }

    bool IBindingList.SupportsChangeNotification
    {
      get { return true; }
    }

    bool IBindingList.SupportsSearching
    {
      get { return false; }
    }

    bool IBindingList.SupportsSorting
    {
      get { return false; }
    }

    void IBindingList.AddIndex(PropertyDescriptor property)
    {
    }

    object IBindingList.AddNew()
    {
      return null;
    }

    void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
    }

    int IBindingList.Find(PropertyDescriptor property, object key)
    {
      return -1; 
    }

    void IBindingList.RemoveIndex(PropertyDescriptor property)
    {
    }

    void IBindingList.RemoveSort()
    {
    }

    #region ListChangedEvent
    private ListChangedEventHandler onListChanged;
    event ListChangedEventHandler IBindingList.ListChanged
   {
      add { onListChanged += value; }
      remove { onListChanged -= value; }
    }
    /// <summary>
    /// Exceptions thrown by subscribers are caught and discarded, so CancelEdit and EndEdit finish
    /// regardless.
    /// </summary>
    protected void OnListChanged(ListChangedEventArgs e)
    {
      try
      {
        if (onListChanged != null)
          onListChanged(this, e);
      }
      catch
      {
      }
    }
    #endregion
    #endregion

    #region IList methods
    bool IList.IsFixedSize
    {
      get { return true; }
    }

    bool IList.IsReadOnly
    {
      get { return false; }
    }

    /// <summary>
    /// The child returned by the indexer. It is reused while it wraps the same value reference and
    /// belongs to this view; otherwise a new one is created.
    /// </summary>
    PgSqlRowView currentPgSqlRowView;

    object IList.this[int index]
    {
      get
      {
        // The index argument is ignored, so every index yields the view of the single item.
        if (currentPgSqlRowView == null || currentPgSqlRowView.value != value ||
            !object.ReferenceEquals(currentPgSqlRowView.parentList, this))
          currentPgSqlRowView = new PgSqlRowView(value, this);

        return currentPgSqlRowView;
      }
      set {
        // Takes the child's Value, which is its edit copy if the child is editing.
        currentPgSqlRowView = (PgSqlRowView)value;
        this.value = currentPgSqlRowView.Value;
      }
    }

    int IList.Add(object value)
    {
      return -1;
    }

    void IList.Clear()
    {
    }

    bool IList.Contains(object value)
    {
      return true;
    }

    int IList.IndexOf(object value)
    {
      return 0;
    }

    void IList.Insert(int index, object value)
    {
    }

    void IList.Remove(object value)
    {
    }

    void IList.RemoveAt(int index)
    {
    }

    #endregion

    #region ITypedList methods

    /// <summary>
    /// Walks listAccessors by name from startIndex through nested row types. For example, with
    /// accessors [address, city], where address is a row type, the walk moves into address's row
    /// type at index 1. Because city is not a row, the result is one descriptor for city. With
    /// accessors [address] alone, the index runs past the end and every field of address's type is
    /// listed.
    /// </summary>
    internal static void GetProperties(PropertyDescriptorCollection propertyDescriptors, PgSqlRowType objectType, PropertyDescriptor[] listAccessors, int startIndex)
    {
      if (listAccessors == null || listAccessors.Length == 0 || startIndex >= listAccessors.Length)
      {
        GetProperties(propertyDescriptors, objectType);
        return;
      }

      PgSqlAttribute attribute = objectType.Attributes[listAccessors[startIndex].Name];
      PgSqlType dataType = attribute.DbType;
      if (dataType == PgSqlType.Row)
      {
        GetProperties(propertyDescriptors, attribute.RowType, listAccessors, startIndex + 1);
        return;
      }

      propertyDescriptors.Clear();
      PropertyDescriptor propertyDescriptor = new RowFieldDescriptor(PgSqlUtils.PgSqlTypeToType((int)attribute.DbType, attribute.AllowDateTimeOffset), attribute.Name);
      propertyDescriptors.Add(propertyDescriptor);
    }

    /// <summary>
    /// Replaces the collection's contents with one descriptor per attribute, in attribute order.
    /// Row-typed attributes are wrapped in NestedRowPropertyDescriptor so their values appear as
    /// child views.
    /// </summary>
    internal static void GetProperties(PropertyDescriptorCollection propertyDescriptors, PgSqlRowType pgSqlType)
    {
      PgSqlAttributeCollection attributes = pgSqlType.Attributes;

      propertyDescriptors.Clear();

      for (int i = 0; i < attributes.Count; i++)
      {
        PgSqlType dataType = attributes[i].DbType;
        PropertyDescriptor propertyDescriptor;

        if (dataType == PgSqlType.Row)
        {
          propertyDescriptor = new CryptoTransforms.NestedRowPropertyDescriptor(
            new RowFieldDescriptor(PgSqlUtils.PgSqlTypeToType((int)attributes[i].DbType, attributes[i].AllowDateTimeOffset), attributes[i].Name));

        }
        else
          propertyDescriptor = new RowFieldDescriptor(PgSqlUtils.PgSqlTypeToType((int)attributes[i].DbType, attributes[i].AllowDateTimeOffset), attributes[i].Name);
        
        propertyDescriptors.Add(propertyDescriptor);
      }
    }

    PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
    {
      PropertyDescriptorCollection propertyDescriptors = new PropertyDescriptorCollection(null);

      // A value that is not a row gets a single descriptor named after its CLR type's full name.
      if (value is PgSqlRow)
        GetProperties(propertyDescriptors, ((PgSqlRow)value).RowType, listAccessors, 0);
      else
        propertyDescriptors.Add(new RowFieldDescriptor(value.GetType(), value.GetType().ToString()));

      return propertyDescriptors;
    }

    string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
    {
      if (value is PgSqlRow)
        return ((PgSqlRow)value).RowType.Name;
      else
        return value.GetType().ToString();
    }

    #endregion

    /// <summary>
    /// Re-reads this view's value from the top of the chain. A list child takes its parent view's
    /// refreshed value. A nested field takes the matching field of its parent row. A root under a
    /// data row view reads its column in the requested version. Null is returned when no source is
    /// found, and value is then left as it was.
    /// </summary>
    internal object RefreshObjectTree(DataRowVersion version)
    {
      PgSqlRowView parentPgSqlRowView = parentList as PgSqlRowView;
      if (parentPgSqlRowView != null)
      {
        value = parentPgSqlRowView.RefreshObjectTree(version);
      }
      else
      {
        parentPgSqlRowView = parentRowView as PgSqlRowView;
        if (parentPgSqlRowView != null)
        {
          PgSqlRow parent = parentPgSqlRowView.RefreshObjectTree(version) as PgSqlRow;
          if (parent != null)
          {
            value = parent[parent.RowType.Attributes[propertyDescriptor.Name]];
            return value;
          }
          return null;
        }
        else
        {
          Common.DbDataRowView parentDataRowView = parentRowView as Common.DbDataRowView;
          if (parentDataRowView != null)
            value = parentDataRowView.Row[propertyDescriptor.Name, version];
          else
            return null;
        }
      }

      return value;
    }

    /// <summary>
    /// Climbs parents, preferring parentList, until it reaches the root. The root passes its value
    /// and descriptor to SetColumnValue on the owning table. A root without a data row view does
    /// nothing.
    /// </summary>
    internal void MakeModifiedObjectTree()
    {
      PgSqlRowView parentPgSqlRowView = parentList as PgSqlRowView;
      if (parentPgSqlRowView == null)
        parentPgSqlRowView = parentRowView as PgSqlRowView;

      if (parentPgSqlRowView != null)
      {
        parentPgSqlRowView.MakeModifiedObjectTree();
        return;
      }

      Common.DbDataRowView parentDataRowView = parentRowView as Common.DbDataRowView;
      if (parentDataRowView != null)
        ((PgSqlDataTable)parentDataRowView.Row.Table)
          .SetColumnValue(parentDataRowView, value, propertyDescriptor);
    }

    /// <summary>
    /// Climbs to the root the same way and ends the data row view's edit, which commits the row.
    /// Views with no data row view above them do nothing.
    /// </summary>
    internal void PostChanges()
    {
      PgSqlRowView pgSqlRowView = parentList as PgSqlRowView;
      if (pgSqlRowView == null)
        pgSqlRowView = parentRowView as PgSqlRowView;

      if (pgSqlRowView != null)
      {
        pgSqlRowView.PostChanges();
        return;
      }

      Common.DbDataRowView parentDataRowView = parentRowView as Common.DbDataRowView;
      if (parentDataRowView != null)
        ((IEditableObject)parentDataRowView).EndEdit();
    }

    #region IEditableObject methods

    bool cachedBeginEdit;
    /// <summary>
    /// Only records the request; the edit copy is built lazily by the next SetValue.
    /// </summary>
    void IEditableObject.BeginEdit()
    {
      cachedBeginEdit = true;
    }

    /// <summary>
    /// Discards the copy, clearing its fields when it is a row, and leaves value untouched.
    /// ItemChanged with index -1 is raised even when no edit was in progress.
    /// </summary>
    void IEditableObject.CancelEdit()
    {
      inEditMode = false;
      if (newValue != null && newValue is PgSqlRow)
        ((PgSqlRow)newValue).Clear();
      newValue = null;
      cachedBeginEdit = false;
      OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, -1));
    }

    void IEditableObject.EndEdit()
    {
      // Changes are applied only if a SetValue started edit mode; otherwise the call just clears
      // the pending BeginEdit.
      if (inEditMode)
      {
        ApplyEditCache();
        inEditMode = false;
        OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, -1));
      }
      cachedBeginEdit = false;
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Reads and writes go to the edit copy while editing and to the committed value otherwise.
    /// </summary>
    public object Value
    {
      get
      {
        if (inEditMode)
          return newValue;
        else
          return value;
      }
      
      set
      {
        if (inEditMode)
          newValue = value;
        else
          this.value = value;
      }
    }

    public IList DataView
    {
      get
      {
        return parentList;
      }
    }

    #endregion

    #region Internal methods

    /// <summary>
    /// The first call outside edit mode, or the first after BeginEdit, builds a fresh copy from
    /// value; later calls write into that same copy. A row copy gets the field set by descriptor
    /// name, while a non-row value is replaced entirely.
    /// </summary>
    internal void SetValue(PropertyDescriptor propertyDescriptor, object value)
    {
      if (!inEditMode)
      {
        inEditMode = true;
        cachedBeginEdit = true;
      }

      if (cachedBeginEdit)
      {
        cachedBeginEdit = false;
        MakeEditCache();
      }

      PgSqlRow pgSqlRow = newValue as PgSqlRow;
      if (pgSqlRow != null)
        pgSqlRow[propertyDescriptor.Name] = value;
      else
        newValue = value;
    }

    /// <summary>
    /// For rows, a new row of the same type receives only attributes without a RowType, so
    /// row-typed fields stay unset in the copy. Other values are cloned when ICloneable and
    /// otherwise shared by reference.
    /// </summary>
    private void MakeEditCache()
    {
      PgSqlRow pgSqlRow = value as PgSqlRow;
      if (pgSqlRow != null)
      {
        PgSqlRow newPgSqlRow = new PgSqlRow(pgSqlRow.RowType);
        newValue = newPgSqlRow;

        PgSqlAttributeCollection pgSqlTypeFields = pgSqlRow.RowType.Attributes;
        for (int i = 0; i < pgSqlTypeFields.Count; i++)
        {
          PgSqlAttribute pgSqlTypeField = pgSqlTypeFields[i];
          if (pgSqlTypeField.RowType == null)
            newPgSqlRow[pgSqlTypeField] = pgSqlRow[pgSqlTypeField];
        }
      }
      else
      {
        ICloneable cloneable = value as ICloneable;
        if (cloneable != null)
          newValue = cloneable.Clone();
        else
          newValue = value;
      }
    }

    /// <summary>
    /// The table row is marked modified first, then value is refreshed from the Default version.
    /// Next, the scalar fields of the copy are written into that row, or the copy is cloned into
    /// value for non-rows. Only then is the data row view's edit ended.
    /// </summary>
    private void ApplyEditCache()
    {
      MakeModifiedObjectTree();
      RefreshObjectTree(DataRowVersion.Default);

      PgSqlRow pgSqlRow = value as PgSqlRow;
      if (pgSqlRow != null)
      {
        PgSqlRow newPgSqlRow = (PgSqlRow)newValue;

        PgSqlAttributeCollection pgSqlTypeFields = pgSqlRow.RowType.Attributes;
        for (int i = 0; i < pgSqlTypeFields.Count; i++)
        {
          PgSqlAttribute pgSqlTypeField = pgSqlTypeFields[i];
          if (pgSqlTypeField.RowType == null)
            pgSqlRow[pgSqlTypeField] = newPgSqlRow[pgSqlTypeField];
        }
      }
      else
      {
        ICloneable cloneable = newValue as ICloneable;
        if (cloneable != null)
          value = cloneable.Clone();
        else
          value = newValue;
      }

      try
      {
        PostChanges();
      }
      catch
      {
        // On failure, the tree is re-read from the Original version before the exception is
        // rethrown.
        RefreshObjectTree(DataRowVersion.Original);
        throw;
      }
    }

    /// <summary>
    /// Reads through Value, so an edit in progress shows its uncommitted field. A non-row value is
    /// returned whole, whatever the descriptor.
    /// </summary>
    internal object GetValue(PropertyDescriptor propertyDescriptor)
    {
      PgSqlRow pgSqlRow = Value as PgSqlRow;
      if (pgSqlRow != null)
        return pgSqlRow[propertyDescriptor.Name];
      else
        return Value;
    }

    #endregion

    #region Public methods

    public override string ToString()
    {
      // Shows the committed value, not the edit copy.
      if (value != null)
        return value.ToString();
      
      return base.ToString();
    }
    #endregion
  }
}
