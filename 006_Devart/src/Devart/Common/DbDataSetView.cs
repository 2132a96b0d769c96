using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Devart.Common
{
    #region DbDataSetView

    // <summary>
    // The DbDataSetView class represents the implementation for the set of data of the DbDataTableView
    // </summary>
    internal class DbDataSetView : IList, IBindingList, ITypedList
    {
        #region variables
        /// <summary>
        /// Apart from ListChanged and GetItemProperties, every member forwards to the wrapped
        /// DataViewManager through its interface. Behaviour, exceptions and thread-safety therefore
        /// come from that manager.
        /// </summary>
        internal DataViewManager innerViewManager;
        private ListChangedEventHandler listChanged;
        /// <summary>
        /// Cache of the top-level descriptors, one per table. It is cleared on every
        /// SendListChanged.
        /// </summary>
        private PropertyDescriptorCollection tablePropertyDescriptors;
        #endregion

        #region constructor

        // <summary>
        // Initializes a new instance of the DbDataSetView class
        // </summary>
        // <param name="innerViewManager">The DataViewManager that this view wraps</param>
        public DbDataSetView(DataViewManager innerViewManager)
        {
            // Not checked for null. Every member dereferences it.
            this.innerViewManager = innerViewManager;
        }
        #endregion

        #region ICollection members
        // <summary>
        // Returns an IEnumerator object that can be used to iterate the collection
        // </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)innerViewManager).GetEnumerator();
        }
        // <summary>
        // Copies the elements of the collection to an array, starting at a particular index
        // </summary>
        // <param name="array">An one-dimensional Array that is the destination of the elements copied from this collection</param>
        // <param name="index">The zero-based index in array at which copying begins</param>
        void ICollection.CopyTo(Array array, int index)
        {
            ((System.Collections.ICollection)innerViewManager).CopyTo(array, index);
        }
        // <summary>
        // Gets the number of elements contained in the collection
        // </summary>
        int ICollection.Count
        {
            get { return ((System.Collections.ICollection)innerViewManager).Count; }
        }
        // <summary>
        // Gets a value indicating whether access to the collection is synchronized (thread safe)
        // </summary>
        bool ICollection.IsSynchronized
        {
            get { return ((System.Collections.ICollection)innerViewManager).IsSynchronized; }
        }
        // <summary>
        // Gets an object that can be used to synchronize access to the collection.
        // </summary>
        object ICollection.SyncRoot
        {
            get { return ((System.Collections.ICollection)innerViewManager).SyncRoot; }
        }
        #endregion

        #region IList members
        // <summary>
        // Adds an element to the collection
        // </summary>
        // <param name="value">Any object can be added to the collection</param>
        int IList.Add(object value)
        {
            return ((System.Collections.IList)innerViewManager).Add(value);
        }
        // <summary>
        // Removes all elements from the collection
        // </summary>
        void IList.Clear()
        {
            ((System.Collections.IList)innerViewManager).Clear();
        }
        // <summary>
        // Determines whether the collection contains a specific value.
        // </summary>
        // <param name="value">The Object to search for in the collection</param>
        bool IList.Contains(object value)
        {
            return ((System.Collections.IList)innerViewManager).Contains(value);
        }
        // <summary>
        // Determines the index of a specific object in the collection<Returns >Returns the index of an object in the collection if found; otherwise, -1</Returns>
        // <param name="value">The Object to search for in the collection</param>
        int IList.IndexOf(object value)
        {
            return ((System.Collections.IList)innerViewManager).IndexOf(value);
        }
        // <summary>
        // Inserts an element into the collection at the specified index
        // </summary>
        // <param name="index">The zero-based index at which value should be inserted</param>
        void IList.Insert(int index, object value)
        {
            ((System.Collections.IList)innerViewManager).Insert(index, value);
        }
        // <summary>
        // Removes the first occurrence of a specific object from the collection
        // </summary>
        // <param name="value">The Object to remove from the collection</param>
        void IList.Remove(object value)
        {
            ((System.Collections.IList)innerViewManager).Remove(value);
        }
        // <summary>
        // Removes an element at the specified index
        // </summary>
        // <param name="index">The zero-based index of the element to remove</param>
        void IList.RemoveAt(int index)
        {
            ((System.Collections.IList)innerViewManager).RemoveAt(index);
        }
        // <summary>
        // Gets whether the collection has a fixed size
        // </summary>
        bool IList.IsFixedSize
        {
            get { return ((System.Collections.IList)innerViewManager).IsFixedSize; }
        }
        // <summary>
        // Gets whether the collection is read-only
        // </summary>
        bool IList.IsReadOnly
        {
            get { return ((System.Collections.IList)innerViewManager).IsReadOnly; }
        }
        // <summary>
        // Gets or sets the element at the specified index
        // </summary>
        object IList.this[int index]
        {
            get
            {
                return ((System.Collections.IList)innerViewManager)[index];
            }
            set
            {
                ((System.Collections.IList)innerViewManager)[index] = value;
            }
        }
        #endregion

        #region IBindingList members
        // <summary>
        // Gets whether you can update items in the list
        // </summary>
        // <Value >True if you can update the items in the list; otherwise, false</Value>
        bool IBindingList.AllowEdit
        {
            get
            {
                return ((IBindingList)innerViewManager).AllowEdit;
            }
        }
        // <summary>
        // Gets whether you can add items to the list using AddNew method
        // </summary>
        // <Value >True if you can add items to the list using AddNew; otherwise, false</Value>
        bool IBindingList.AllowNew
        {
            get
            {
                return ((IBindingList)innerViewManager).AllowNew;
            }
        }
        // <summary>
        // Gets whether you can remove items from the list, using Remove or RemoveAt
        // </summary>
        // <Value >True if you can remove items from the list; otherwise, false</Value>
        bool IBindingList.AllowRemove
        {
            get
            {
                return ((IBindingList)innerViewManager).AllowRemove;
            }
        }
        // <summary>
        // Gets whether the items in the list are sorted
        // </summary>
        // <Value >true if IBindingList.ApplySort has been called and IBindingList.RemoveSort has not been called; otherwise, false</Value>
        bool IBindingList.IsSorted
        {
            get
            {
                return ((IBindingList)innerViewManager).IsSorted;
            }
        }
        // <summary>
        // Gets the direction of the sort
        // </summary>
        // <Value >One of the ListSortDirection values. The default is ListSortDirection.Ascending.</Value>
        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                return ((IBindingList)innerViewManager).SortDirection;
            }
        }
        // <summary>
        // Gets the System.ComponentModel.PropertyDescriptor that is being used for sorting
        // </summary>
        // <Value >The System.ComponentModel.PropertyDescriptor that is being used for sorting</Value>
        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                return ((IBindingList)innerViewManager).SortProperty;
            }
        }
        // <summary>
        // Gets whether a System.ComponentModel.IBindingList.ListChanged event is raised when the list changes or an item in the list changes
        // </summary>
        // <Value >True if a System.ComponentModel.IBindingList.ListChanged event is raised when the list changes; otherwise, false</Value>
        bool IBindingList.SupportsChangeNotification
        {
            get
            {
                return ((IBindingList)innerViewManager).SupportsChangeNotification;
            }
        }
        // <summary>
        // Gets whether list supports searching using the IBindingList.Find method
        // </summary>
        // <Value >True if the list supports the IBindingList.Find method; otherwise, false</Value>
        bool IBindingList.SupportsSearching
        {
            get
            {
                return ((IBindingList)innerViewManager).SupportsSearching;
            }
        }
        // <summary>
        // Gets whether list supports sorting
        // </summary>
        // <Value >True if the list supports sorting; otherwise, false</Value>
        bool IBindingList.SupportsSorting
        {
            get
            {
                return ((IBindingList)innerViewManager).SupportsSorting;
            }
        }
        // <summary>
        // Adds the PropertyDescriptor to the indexes used for searching
        // </summary>
        // <param name="property">The PropertyDescriptor to add to the indexes used for searching</param>
        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            ((IBindingList)innerViewManager).AddIndex(property);
        }
        // <summary>
        // Adds a new item to the list
        // </summary>
        // <Value >The item that was added to the list</Value>
        object IBindingList.AddNew()
        {
            return ((IBindingList)innerViewManager).AddNew();
        }
        // <summary>
        // Sorts the list based on a PropertyDescriptor and a ListSortDirection
        // </summary>
        // <param name="property">The PropertyDescriptor to sort by</param>
        // <param name="direction">One of the ListSortDirection values</param>
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            ((IBindingList)innerViewManager).ApplySort(property, direction);
        }
        // <summary>
        // Returns the index of the row that has the given PropertyDescriptor<Returns >The index of the row that has the given PropertyDescriptor</Returns>
        // <param name="property">The PropertyDescriptor to search on</param>
        // <param name="key">The value of the column to match</param>
        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            return ((IBindingList)innerViewManager).Find(property, key);
        }
        // <summary>
        // Removes the PropertyDescriptor from the indexes used for searching
        // </summary>
        // <param name="property">The PropertyDescriptor to remove from the indexes used for searching</param>
        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            ((IBindingList)innerViewManager).RemoveIndex(property);
        }
        // <summary>
        // Removes any sort applied using ApplySort
        // </summary>
        void IBindingList.RemoveSort()
        {
            ((IBindingList)innerViewManager).RemoveSort();
        }

        // <summary>
        // Occurs when the list changes or an item in the list changes
        // </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                // Handlers are stored here, not attached to the inner manager. They run only when
                // SendListChanged is called, so changes the manager raises on its own do not reach
                // them.
                this.listChanged += value;
            }
            remove
            {
                this.listChanged -= value;
            }
        }
        // <summary>
        // Sends the OnListChanged event
        // </summary>
        // <param name="e">A ListChangedEventArgs that contains the event data</param>
        internal void SendListChanged(object sender, ListChangedEventArgs e)
        {
            // The cache is dropped before the listener check, so it is rebuilt on the next request
            // even when nobody is subscribed.
            this.tablePropertyDescriptors = null;
            if (this.listChanged == null)
                return;

            // Exceptions from handlers are swallowed. Because a multicast delegate stops at the
            // first throwing handler, the handlers after it are skipped.
            try
            {
                this.listChanged(sender, e);
            }
            catch
            { 
            }
        }
        #endregion IBindingList members

        #region ITypedList members
        // <summary>
        // Gets the properties of the specified
        // Returns >A collection of System.ComponentModel.PropertyDescriptor objects representing the properties for each item displayed.</Returns>
        // <param name="listAccessors">An array of System.ComponentModel.PropertyDescriptor objects to find in the collection as bindable</param>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            // A null or empty accessor list asks for the top level: one descriptor per table in
            // the data set.
            if (listAccessors == null || listAccessors.Length == 0)
            {
                // Built once and reused until SendListChanged clears it.
                if (this.tablePropertyDescriptors == null)
                {
                    PropertyDescriptorCollection propDesc = ((ITypedList)innerViewManager).GetItemProperties(listAccessors);

                    this.tablePropertyDescriptors = new PropertyDescriptorCollection(null);
                    // Pairs descriptor i with Tables[i], so the manager must list tables in the
                    // same order and count as DataSet.Tables. For example, descriptor 2 is matched
                    // with Tables[2].
                    for (int i = 0; i < propDesc.Count; i++)
                    {
                        // Plain DataTables keep the manager's descriptor. DbDataTable entries are
                        // wrapped together with their table.
                        if (!(innerViewManager.DataSet.Tables[i] is DbDataTable))
                            tablePropertyDescriptors.Add(propDesc[i]);
                        else
                        {
                            PropertyDescriptor descriptor = new DataViewManagerPropertyDescriptor(propDesc[i], (DbDataTable)innerViewManager.DataSet.Tables[i]);
                            tablePropertyDescriptors.Add(descriptor);
                        }
                    }
                }

                return tablePropertyDescriptors;
            }

            // The manager's result is the fallback when no DbDataTable is found along the accessor
            // path.
            PropertyDescriptorCollection props = ((ITypedList)innerViewManager).GetItemProperties(listAccessors);
            int initialDepth;
            // The data set must be a DbDataSet, or the cast throws. Accessors after index
            // initialDepth are left for the table to resolve.
            DbDataTable table = ((DbDataSet)innerViewManager.DataSet).FindTable(null, listAccessors, 0, out initialDepth);

            if (table != null)
            {
                PropertyDescriptor[] otherAccessors;
                // Example: with 4 accessors and initialDepth 1, otherAccessors gets length 2 and
                // holds accessors 2 and 3.
                if (initialDepth < listAccessors.Length - 1)
                {
                    otherAccessors = new PropertyDescriptor[listAccessors.Length - 1 - initialDepth];
                    for (int i = initialDepth + 1; i < listAccessors.Length; i++)
                    {
                        otherAccessors[i - initialDepth - 1] = listAccessors[i];
                    }
                }
                else
                {
                    // The last accessor already reached the table, so null asks the table for its
                    // own row properties.
                    otherAccessors = null;
                }

                return table.GetPropertiesInternal(otherAccessors);
            }

            return props;
        }
        // <summary>
        // Gets the name of the list
        // Returns >The name of the list</Returns>
        // <param name="listAccessors">An array of System.ComponentModel.PropertyDescriptor objects, the list name for which is to be returned</param>
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            // List names come straight from the manager. Only the property lookup is redirected to
            // DbDataTable.
            return ((ITypedList)innerViewManager).GetListName(listAccessors);
        }
        #endregion

    }
    #endregion
}
