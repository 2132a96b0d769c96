using System;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.SqlSearch;
using Devart.DbForge.SqlSearch.Interfaces;
using Devart.DbForge.SqlSearch.View;
using Devart.Shell.Controls;
using DevExpress.XtraEditors;
using ObjectSearchPopup;

namespace App.Search
{
    /// <summary>
    /// The Find Objects tool window: the search panel, the database and object boxes, the result
    /// list and the result details. The controller drives it.
    /// </summary>
    internal class SqlSearchToolWindow : ScalableControl, ISearchToolWindow
    {
        private readonly DatabaseSelectionPopup databasesItem = new DatabaseSelectionPopup();
        private readonly ObjectSearchPopup2 objectsItem = new ObjectSearchPopup2();
        private readonly ClosingPopupContainerEdit databasesEdit = new ClosingPopupContainerEdit();
        private readonly ClosingPopupContainerEdit objectsEdit = new ClosingPopupContainerEdit();
        private readonly ObjectSearchController controller;
        private int waitCount;

        public SqlSearchToolWindow()
        {
            SearchPanelView = new SearchPanelView { Dock = DockStyle.Top };
            SearchResultView = new SearchResultView { Dock = DockStyle.Fill };
            SearchResultDetailsView = new SearchResultDetailsView { Dock = DockStyle.Fill };
            databasesEdit.SetProperties(databasesItem);
            objectsEdit.SetProperties(objectsItem);

            var scope = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, RowCount = 1, AutoSize = true };
            scope.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            scope.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            databasesEdit.Dock = objectsEdit.Dock = DockStyle.Fill;
            scope.Controls.Add(databasesEdit, 0, 0);
            scope.Controls.Add(objectsEdit, 1, 0);

            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(SearchResultView);
            split.Panel2.Controls.Add(SearchResultDetailsView);

            Controls.Add(split);
            Controls.Add(scope);
            Controls.Add(SearchPanelView);

            controller = new ObjectSearchController(this);
            UpdateObjectsTypeContainer();
        }

        public ObjectTypeView ObjectsTypeView => objectsItem.ObjectsTypeView;

        public DatabaseSelectionPopup DatabasesView => databasesItem;

        public TableView TablesView => objectsItem.TablesView;

        public SearchPanelView SearchPanelView { get; }

        public SearchResultView SearchResultView { get; }

        public SearchResultDetailsView SearchResultDetailsView { get; }

        public void InitializeSearch(ObjectSearchMode mode, IDataConnectionSupport connectionSupport, string databaseName)
        {
            controller.SetObjectSearchMode(mode);
            controller.SetSelectedDatabase(databaseName);
            controller.ChangeConnection(connectionSupport);
        }

        public bool IsWaiting()
        {
            return waitCount > 0;
        }

        public void BeginWait()
        {
            if (waitCount++ == 0)
                Invoke((MethodInvoker)(() => UseWaitCursor = true));
        }

        public void EndWait()
        {
            if (waitCount > 0 && --waitCount == 0)
                Invoke((MethodInvoker)(() => UseWaitCursor = false));
        }

        /// <summary>The object box shows the text of its current list.</summary>
        public void UpdateTypeList()
        {
            objectsEdit.EditValue = objectsItem.GetCurrentDisplayText();
        }

        /// <summary>The object box lists types, or tables in a data search.</summary>
        public void UpdateObjectsTypeContainer()
        {
            objectsItem.SwitchView(controller.GetObjectSearchMode());
            UpdateTypeList();
        }

        public void UpdateViews()
        {
            SearchPanelView.UpdateEnabledState();
            databasesEdit.Enabled = objectsEdit.Enabled = !controller.GetSearchPanelPresenter().SearchProcessing;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                controller.Dispose();
            base.Dispose(disposing);
        }
    }
}
