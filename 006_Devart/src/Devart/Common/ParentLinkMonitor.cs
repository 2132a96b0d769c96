/*
 * Watches the current row of a master list bound in Windows Forms and tells a detail callback when
 * the master's key values change. The monitor resolves a CurrencyManager either directly from a
 * link that provides one or from the owner control's BindingContext. It subscribes to the
 * manager's current-row events and to the link's ListChanged event, and on each relevant change
 * reads the parent key columns of the current row. The callback fires only when those values
 * differ from the last ones seen. Assigning Link or Owner rebinds everything, and Dispose detaches
 * the handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data;

namespace Devart.Common
{
  internal class ParentLinkMonitor: IDisposable
  {
    private Control ownerForm;
    private string[] parentColumnNames;
    private IListSource link;
    private object linkOwner;
    private object currentKeyValues;
    private CurrencyManager cmParent;
    private OnMasterChangedEventHandler onDetailChanged;
    private ListChangedEventHandler onListChanged;
    private EventHandler positionChangedHandlerParent;
    private EventHandler metaDataChangedHandlerParent;

    /// <summary>
    /// The handlers are created once and kept in fields so the same instances are used for
    /// attaching and detaching.
    /// </summary>
    public ParentLinkMonitor(DbDataTable link, Control owner, OnMasterChangedEventHandler onDetailChanged)
    {
      positionChangedHandlerParent = new EventHandler(OnParentContextChanged);
      metaDataChangedHandlerParent = new EventHandler(OnParentContextChanged);
      this.onListChanged = new ListChangedEventHandler(this.OnListChanged);
      this.onDetailChanged = onDetailChanged;
      this.ownerForm = owner;

      // Assigned last, after the callback and owner are set, because the Link setter subscribes to
      // the list and immediately runs UpdateEventHandlers.
      Link = link;
    }

    void IDisposable.Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    private void Dispose(bool disposing)
    {
      // The callback is cleared first so no detail notification fires while handlers are being
      // removed.
      this.onDetailChanged = null;
      UnRegisterEvents();
      if (link != null)
        linkListChanged -= onListChanged;
    }

    ~ParentLinkMonitor()
    {
      Dispose(false);
    }

    private bool CheckOwnersExist()
    {
      if (ownerForm == null || ownerForm.IsDisposed)
      {
        UnRegisterEvents();
        return false;
      }
      if (!CanGetCurrencyManager())
      {
        UnRegisterEvents();
        return false;
      }
      return true;
    }

    private void OnParentContextChanged(object sender, EventArgs e)
    {
    }

    private void UnRegisterEvents()
    {
      if (cmParent != null)
      {
        // A new delegate for the same method on this instance compares equal to the attached one,
        // so this line removes it.
        cmParent.CurrentChanged -= new EventHandler(cmParent_CurrentChanged);
        cmParent.PositionChanged -= positionChangedHandlerParent;
        cmParent.MetaDataChanged -= metaDataChangedHandlerParent;
      }
    }

    /// <summary>
    /// Returns null when there is no current row or there are no parent columns, the single column
    /// value for one column, and an object[] for several. For columns {"A","B"} it returns
    /// {row["A"], row["B"]}.
    /// </summary>
    private object GetKeyValues()
    {
      object keyValues = null;
      if (cmParent != null && cmParent.Position >= 0 &&
        parentColumnNames != null && parentColumnNames.Length > 0)
      {
        DbDataRowView rowViewParent = cmParent.Current as DbDataRowView;
        if (rowViewParent != null)
        {
          System.Data.DataRow rowParent = rowViewParent.Row;
          if (parentColumnNames.Length > 1)
            keyValues = new object[parentColumnNames.Length];

          for (int i = 0; i < parentColumnNames.Length; i++)
          {
            if (parentColumnNames.Length > 1)
              ((object[])keyValues)[i] = rowParent[parentColumnNames[i]];
            else
              keyValues = rowParent[parentColumnNames[i]];
          }
        }
      }
      return keyValues;
    }

    private bool EqualsKeyValues(object keyValues)
    {
      if (keyValues == null && currentKeyValues == null)
        return true;

      if (keyValues == null || currentKeyValues == null)
        return false;

      // Both sides being DBNull counts as equal, so a null key is not reported as a change each
      // time.
      if (keyValues == System.DBNull.Value && currentKeyValues == System.DBNull.Value)
        return true;

      object[] _keyValues = keyValues as object[];
      object[] _currentKeyValues = currentKeyValues as object[];
      if (_keyValues != null && _currentKeyValues != null)
      {
        if (_keyValues.Length != _currentKeyValues.Length)
          return false;

        for (int i = 0; i < _keyValues.Length; i++)
          if (!object.Equals(_keyValues[i], _currentKeyValues[i]))
            return false;

        return true;
      }
      // Single values, or a single value compared with an array, fall back to the value's own
      // Equals.
      return keyValues.Equals(currentKeyValues);
    }

    public void UpdateEventHandlers()
    {
      // When the table has moved to another owner control, the Link setter is rerun to resubscribe
      // and re-read that owner.
      if (link != null && GetComponentOwner(link) != linkOwner)
        Link = link;
      if (ownerForm != null && CanGetCurrencyManager())
      {
        // Detaching from the previous manager first keeps handlers from piling up when this method
        // runs repeatedly.
        UnRegisterEvents();
        cmParent = GetCurrencyManager();
        if (cmParent != null)
        {
          cmParent.CurrentChanged += new EventHandler(cmParent_CurrentChanged);
          cmParent.PositionChanged += positionChangedHandlerParent;
          cmParent.MetaDataChanged += metaDataChangedHandlerParent;
        }
        object newKeyValues = null;
        if (onDetailChanged != null)
        {
          newKeyValues = GetKeyValues();
          // Only a change in key values fires the callback, so repeated current-row events for the
          // same master row are ignored.
          if (!EqualsKeyValues(newKeyValues))
          {
            currentKeyValues = newKeyValues;
            onDetailChanged(link, cmParent.Position);
          }
        }
      }
      else
      {
        // Forgetting the last key values means the callback fires again once a currency manager
        // becomes available.
        currentKeyValues = null;
        UnRegisterEvents();
      }
    }

    private void cmParent_CurrentChanged(object sender, EventArgs e)
    {
      if (!CheckOwnersExist())
        return;
      UpdateEventHandlers();
    }

    private void OnListChanged(object sender, ListChangedEventArgs e)
    {
      bool changed = false;
      switch (e.ListChangedType)
      {
        // Reset and deletions always trigger a refresh. Adds and edits trigger one only when they
        // hit the current master row. A schema change triggers one only when it touches a parent
        // key column, compared case-insensitively.
        case ListChangedType.Reset:
        case ListChangedType.ItemDeleted:
          changed = true;
          break;
        case ListChangedType.ItemAdded:
        case ListChangedType.ItemChanged:
          if (cmParent != null && e.NewIndex == cmParent.Position)
            changed = true;
          break;
        case ListChangedType.PropertyDescriptorChanged:
          if (e.PropertyDescriptor != null)
            for (int i = 0; i < parentColumnNames.Length; i++)
              if (String.Compare(e.PropertyDescriptor.Name, parentColumnNames[i], true) == 0)
              {
                changed = true;
                break;
              }
          break;
      }
      if (changed)
        UpdateEventHandlers();
    }

    internal object LinkOwner
    {
      get
      {
        return this.linkOwner;
      }
    }

    public string[] ParentColumnNames
    {
      set
      {
        this.parentColumnNames = value;
        GetKeyValues();
      }
      get
      {
        return this.parentColumnNames;
      }
    }

    private static object GetComponentOwner(System.ComponentModel.IListSource component)
    {
      DbDataTable dbTable = component as DbDataTable;
      if (dbTable != null)
        return dbTable.Owner;
      return null;
    }

    private bool CanGetCurrencyManager()
    {
      // A link that supplies its own CurrencyManager needs no owner control.
      if (link is ICurrencyManagerProvider)
        return true;
      if (link == null || linkOwner == null || ((Control)linkOwner).IsDisposed)
        return false;
      return true;
    }

    private CurrencyManager GetCurrencyManager()
    {
      ICurrencyManagerProvider provider = link as ICurrencyManagerProvider;
      if (provider != null)
        return provider.CurrencyManager;
      // Otherwise the manager comes from the owner control's BindingContext for this list.
      if (link != null && linkOwner is Control)
        return (CurrencyManager)((Control)linkOwner).BindingContext[link];
      return null;
    }

    public System.ComponentModel.IListSource Link
    {
      set
      {
        // Reassigning the same link still rebinds when its owner has changed since it was last
        // set.
        if (link != value || value != null && GetComponentOwner(value) != linkOwner)
        {
          // Unsubscribes before the field changes, because the event accessors act on whatever
          // list link holds at that moment.
          linkListChanged -= onListChanged;
          this.link = value;
          this.linkOwner = null;
          if (value != null)
            linkOwner = GetComponentOwner(value);
          linkListChanged += onListChanged;
          UpdateEventHandlers();
        }
      }
    }

    public object Owner
    {
      set
      {
        // Values that are not controls become null, which makes UpdateEventHandlers detach and
        // clear the stored keys.
        if (ownerForm != value as Control)
        {
          this.ownerForm = value as Control;
          UpdateEventHandlers();
        }
      }
    }

    public int MasterPosition
    {
      get
      {
        // -1 means no currency manager is attached.
        if (cmParent != null)
          return cmParent.Position;
        return -1;
      }
    }

    private event ListChangedEventHandler linkListChanged
    {
      // Only DbDataTable, through its IBindingList, and DataLink sources are hooked. Other
      // IListSource types and a null link are skipped silently.
      add
      {
        if (link == null)
          return;
        DbDataTable dbTable = link as DbDataTable;
        if (dbTable != null)
        {
          ((IBindingList)((IListSource)dbTable).GetList()).ListChanged += value;
          return;
        }
        DataLink dataLink = link as DataLink;
        if (dataLink != null)
        {
          dataLink.ListChanged += value;
          return;
        }
      }
      remove
      {
        if (link == null)
          return;
        DbDataTable dbTable = link as DbDataTable;
        if (dbTable != null)
        {
          ((IBindingList)((IListSource)dbTable).GetList()).ListChanged -= value;
          return;
        }
        DataLink dataLink = link as DataLink;
        if (dataLink != null)
        {
          dataLink.ListChanged -= value;
          return;
        }
      }
    }
  }
}
