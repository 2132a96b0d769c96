/*
 * Keeps a two-level checkbox tree of object types, with groups holding types, together with a
 * tri-state "select all" flag and the selected-type collection taken from an ITypeSelectionStore.
 * Populate rebuilds the tree from a group-to-types map and then signals the IObjectFilterHost on
 * the UI thread. After nodes are toggled, SyncSelectAll rebuilds the selection and flag from the
 * leaves. GetSelectedTypesText turns the selection into display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.Shell;

namespace SqlSearch.Filters
{
  internal class ObjectTypeFilter : INotifyPropertyChanged
  {
    public ObjectTypeFilter(ITypeSelectionStore searchProcessor, IObjectFilterHost searchPanel)
    {
      this.searchPanel = searchPanel;
      this.searchPanel.SetTypeFilter(this);
      this.searchProcessor = searchProcessor;
      this.fSelectedTypes = searchProcessor.GetSearchingTypes();
      SetGroupItems(new List<TypeFilterNode>());
      // Starting Checked makes the first Populate check every type it receives.
      SelectAllTypes = CheckState.Checked;
    }

    private CheckState fSelectAllTypes;

    public CheckState SelectAllTypes
    {
      get { return fSelectAllTypes; }
      // PropertyChanged is raised on every assignment, even when the value is unchanged.
      private set
      {
        fSelectAllTypes = value;
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs("SelectAllTypes"));
      }
    }

    private ICollection<TypeFilterNode> fGroupItems;

    public ICollection<TypeFilterNode> GetItems()
    {
      return fGroupItems;
    }

    private void SetGroupItems(ICollection<TypeFilterNode> value)
    {
      fGroupItems = value;
    }

    /// <summary>
    /// Full selection shows one resource string; otherwise display names are joined with "; ", e.g.
    /// two types give "A; B", and no selection gives "".
    /// </summary>
    public string GetSelectedTypesText()
    {
      if (SelectAllTypes == CheckState.Checked)
        return CommonServicesSR.SqlSearchObjectTypesString;

      StringBuilder stringBuilder = new StringBuilder();

      foreach (string selectedType in fSelectedTypes)
        stringBuilder.AppendFormat(stringBuilder.Length == 0 ? "{0}" : "; {0}", DbForgeUtils.GetStringResourceByType(selectedType, true));

      return stringBuilder.ToString();
    }


    /// <summary>
    /// Only leaf nodes are read; group node states play no part.
    /// </summary>
    public void SyncSelectAll()
    {
      fSelectedTypes.Clear();
      bool isUnselected = false;

      foreach (var item in GetItems())
      {
        foreach (var subItem in item.GetItems())
        {
          if (subItem.GetTypeState() == CheckState.Checked)
            fSelectedTypes.Add(subItem.GetTypeName());
          else
            isUnselected = true;
        }
      }

      // Mixed leaves give Indeterminate and all-unchecked gives Unchecked. All-checked gives
      // Checked, and a tree with no leaves gives Indeterminate.
      if (isUnselected)
        SelectAllTypes = fSelectedTypes.Count > 0 ? CheckState.Indeterminate : CheckState.Unchecked;
      else
        SelectAllTypes = fSelectedTypes.Count > 0 ? CheckState.Checked : CheckState.Indeterminate;
    }

    public void Populate(Dictionary<string, List<string>> typesWithContents, IDbObjectFindProvider objectFindProvider)
    {
      // Indeterminate keeps the store's earlier picks. Checked and Unchecked clear them, and
      // Checked re-adds every type below, so every leaf ends up checked or every leaf unchecked.
      if (SelectAllTypes == CheckState.Checked || SelectAllTypes == CheckState.Unchecked)
        searchProcessor.GetSearchingTypes().Clear();
      
      GetItems().Clear();

      foreach (KeyValuePair<string, List<string>> typesGroupWithDescription in typesWithContents)
      {
        // The group icon is found under the group key plus "Folder"; the group's real state is set
        // once its children exist.
        TypeFilterNode treeObjectTypeItem = new TypeFilterNode(typesGroupWithDescription.Key,
         objectFindProvider.GetDisplayGroupNameByType(typesGroupWithDescription.Key),
         ServiceManager.Images.GetImageIndex(DbForgeUtils.GetImageByTypeCollection(typesGroupWithDescription.Key + "Folder"), SkinColors.All),
         CheckState.Unchecked);

        GetItems().Add(treeObjectTypeItem);

        foreach (string type in typesGroupWithDescription.Value)
        {
          if (SelectAllTypes == CheckState.Checked)
            searchProcessor.GetSearchingTypes().Add(type);

          treeObjectTypeItem.GetItems().Add(new TypeFilterNode(type, DbForgeUtils.GetStringResourceByType(type, true),
              ServiceManager.Images.GetImageIndex(DbForgeUtils.GetImageByType(type), SkinColors.All),
              searchProcessor.GetSearchingTypes().Contains(type) ? CheckState.Checked : CheckState.Unchecked));
        }
      }

      foreach (TypeFilterNode item in GetItems())
      {
        item.SetCheckState(CalculateFolderState(item.GetItems()));
      }

      // OnReady is marshalled through SyncInvoke when called off the UI thread, and called
      // directly otherwise.
      if (ServiceManager.SyncInvoke.InvokeRequired)
        ServiceManager.SyncInvoke.Invoke(new MethodInvoker(CallInitFinesCallback), null);
      else
        searchPanel.OnReady();
    }

    /// <summary>
    /// Indeterminate children are skipped. For example, [Checked, Unchecked] gives Indeterminate,
    /// all Checked gives Checked, and no Checked child, including an empty group, gives Unchecked.
    /// </summary>
    private CheckState CalculateFolderState(ICollection<TypeFilterNode> items)
    {
      bool isSelected = false;
      bool isUnselected = false;

      foreach (TypeFilterNode item in items)
      {
        if (item.GetTypeState() == CheckState.Checked)
          isSelected = true;
        else if (item.GetTypeState() == CheckState.Unchecked)
          isUnselected = true;
      }

      if (isSelected)
        return isUnselected ? CheckState.Indeterminate : CheckState.Checked;

      return CheckState.Unchecked;
    }

    private readonly ITypeSelectionStore searchProcessor;
    private readonly IObjectFilterHost searchPanel;
    private ICollection<string> fSelectedTypes;

    public event PropertyChangedEventHandler PropertyChanged;

    private void CallInitFinesCallback()
    {
      searchPanel.OnReady();
    }
  }
}
