/*
 * Exposes a DataViewManager to data binding through the IList, IBindingList and ITypedList
 * interfaces, forwarding nearly every member straight to the wrapped manager. Two parts differ.
 * ListChanged subscribers are held here and are reached only through RaiseListChanged.
 * GetItemProperties puts a DataViewManagerPropertyDescriptor in place of the descriptor of each
 * DbDataTable table, and caches that top-level result until the next RaiseListChanged. Nested
 * accessor paths are resolved through the DbDataSet and the matching DbDataTable rather than
 * through the manager alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using Devart.Common;

namespace CryptoTransforms
{
	internal class ViewManagerBindingList: IList, IBindingList, ITypedList
	{
		/// <summary>
		/// The wrapped manager that receives every forwarded call; it is set once by the
		/// constructor, and its DataSet is also read directly by GetItemProperties.
		/// </summary>
		internal DataViewManager ViewManager;

		/// <summary>
		/// Handlers added through IBindingList.ListChanged are kept here rather than attached to
		/// ViewManager, so they fire only when RaiseListChanged is called.
		/// </summary>
		private ListChangedEventHandler listChanged;

		/// <summary>
		/// Cached top-level descriptors; null means they are not yet built or were invalidated by
		/// RaiseListChanged.
		/// </summary>
		private PropertyDescriptorCollection itemProperties;

		public ViewManagerBindingList(DataViewManager viewManager)
		{
			this.ViewManager = viewManager;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable)this.ViewManager).GetEnumerator();
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			((ICollection)this.ViewManager).CopyTo(array, index);
		}

		int System.Collections.ICollection.Count
		{
			get
			{
				return ((ICollection)this.ViewManager).Count;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return ((ICollection)this.ViewManager).IsSynchronized;
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return ((ICollection)this.ViewManager).SyncRoot;
			}
		}

		int System.Collections.IList.Add(object value)
		{
			return ((IList)this.ViewManager).Add(value);
		}

		void System.Collections.IList.Clear()
		{
			((IList)this.ViewManager).Clear();
		}

		bool System.Collections.IList.Contains(object value)
		{
			return ((IList)this.ViewManager).Contains(value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return ((IList)this.ViewManager).IndexOf(value);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			((IList)this.ViewManager).Insert(index, value);
		}

		void System.Collections.IList.Remove(object value)
		{
			((IList)this.ViewManager).Remove(value);
		}

		void System.Collections.IList.RemoveAt(int index)
		{
			((IList)this.ViewManager).RemoveAt(index);
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return ((IList)this.ViewManager).IsFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return ((IList)this.ViewManager).IsReadOnly;
			}
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return ((IList)this.ViewManager)[index];
			}
			set
			{
				((IList)this.ViewManager)[index] = value;
			}
		}

		bool IBindingList.AllowEdit
		{
			get
			{
				return ((IBindingList)this.ViewManager).AllowEdit;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return ((IBindingList)this.ViewManager).AllowNew;
			}
		}

		bool IBindingList.AllowRemove
		{
			get
			{
				return ((IBindingList)this.ViewManager).AllowRemove;
			}
		}

		bool IBindingList.IsSorted
		{
			get
			{
				return ((IBindingList)this.ViewManager).IsSorted;
			}
		}

		ListSortDirection IBindingList.SortDirection
		{
			get
			{
				return ((IBindingList)this.ViewManager).SortDirection;
			}
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get
			{
				return ((IBindingList)this.ViewManager).SortProperty;
			}
		}

		bool IBindingList.SupportsChangeNotification
		{
			get
			{
				return ((IBindingList)this.ViewManager).SupportsChangeNotification;
			}
		}

		bool IBindingList.SupportsSearching
		{
			get
			{
				return ((IBindingList)this.ViewManager).SupportsSearching;
			}
		}

		bool IBindingList.SupportsSorting
		{
			get
			{
				return ((IBindingList)this.ViewManager).SupportsSorting;
			}
		}

		void IBindingList.AddIndex(PropertyDescriptor property)
		{
			((IBindingList)this.ViewManager).AddIndex(property);
		}

		object IBindingList.AddNew()
		{
			return ((IBindingList)this.ViewManager).AddNew();
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			((IBindingList)this.ViewManager).ApplySort(property, direction);
		}

		int IBindingList.Find(PropertyDescriptor property, object key)
		{
			return ((IBindingList)this.ViewManager).Find(property, key);
		}

		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{
			((IBindingList)this.ViewManager).RemoveIndex(property);
		}

		void IBindingList.RemoveSort()
		{
			((IBindingList)this.ViewManager).RemoveSort();
		}

		/// <summary>
		/// Subscriptions stay local and are never passed on to the wrapped manager.
		/// </summary>
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add
			{
				this.listChanged += value;
			}
			remove
			{
				this.listChanged -= value;
			}
		}

		/// <summary>
		/// Clears the descriptor cache first, even when there are no subscribers, so the next
		/// top-level GetItemProperties call rebuilds it. Exceptions thrown by a handler are caught
		/// and discarded, so the caller always continues.
		/// </summary>
		internal void RaiseListChanged(object sender, ListChangedEventArgs e)
		{
			this.itemProperties = null;
			if (this.listChanged == null)
			{
				return;
			}
			try
			{
				this.listChanged(sender, e);
			}
			catch
			{
			}
		}

		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			PropertyDescriptorCollection properties;
			int index;
			DbDataTable table;
			// A null or empty accessor list asks for the top-level list, whose descriptors come
			// from the cache.
			if (listAccessors == null || listAccessors.Length == 0)
			{
				if (this.itemProperties == null)
				{
					properties = ((ITypedList)this.ViewManager).GetItemProperties(listAccessors);
					this.itemProperties = new PropertyDescriptorCollection(null);
					// Pairs the i-th descriptor with the i-th table of the DataSet by position;
					// only DbDataTable tables get a wrapping descriptor, and the others keep the
					// manager's own.
					for (int i = 0; i < properties.Count; i++)
					{
						if (!(this.ViewManager.DataSet.Tables[i] is DbDataTable))
						{
							this.itemProperties.Add(properties[i]);
						}
						else
						{
							PropertyDescriptor value = new DataViewManagerPropertyDescriptor(properties[i], (DbDataTable)this.ViewManager.DataSet.Tables[i]);
							this.itemProperties.Add(value);
						}
					}
				}
				return this.itemProperties;
			}
			// The manager's descriptors are fetched up front but are returned only if no
			// DbDataTable is resolved. The DataSet must be a DbDataSet here, or the cast throws
			// InvalidCastException.
			properties = ((ITypedList)this.ViewManager).GetItemProperties(listAccessors);
			table = ((DbDataSet)this.ViewManager.DataSet).in8taVenaPu(null, listAccessors, 0, out index);
			if (table != null)
			{
				PropertyDescriptor[] array;
				// Passes on only the accessors after the one at index. For example, with four
				// accessors and index 1, array has length 2 and holds accessors 2 and 3; when
				// index is the last position, null is passed instead.
				if (index < listAccessors.Length - 1)
				{
					array = new PropertyDescriptor[listAccessors.Length - 1 - index];
					for (int j = index + 1; j < listAccessors.Length; j++)
					{
						array[j - index - 1] = listAccessors[j];
					}
				}
				else
				{
					array = null;
				}
				return table.qaatUfapXTK(array);
			}
			return properties;
		}

		string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
		{
			return ((ITypedList)this.ViewManager).GetListName(listAccessors);
		}
	}
}
