/*
 * Shows a PostgreSQL execution plan as a flat grid with one row per plan node. ShowInfo receives a
 * profiler element and GetPropertyTable casts its Data to a PlanNode. CreateTable builds the typed
 * columns, and AddRows walks the node tree depth-first, turning each node into a row through
 * CreateRow. When a different element is shown, the grid columns are rebuilt and sorted by percent
 * cost, highest first. Showing the same element again only swaps in a fresh data source.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Devart.DbForge.QueryProfiler;
using Devart.Shell;
using QueryPlanViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Devart.DbForge.QueryProfiler.PostgreSql
{
    public class PlanTopOperationsView : ProfilerPropertiesControl
    {
        // Fields
        private RepositoryItemImageComboBox objectRepositoryItem;
        /// <summary>
        /// Element passed to the last ShowInfo call; it is compared by reference to decide whether
        /// the columns and sort must be rebuilt.
        /// </summary>
        private IQueryProfilerElement currentElement;

        // Methods
        public PlanTopOperationsView(SqlProfilerControl profilerControl)
            : base(profilerControl, null)
        {
            this.InitializeComponent();

            // Node images in the grid come from the shared shell image list.
            this.dgPropertiesView.Images = ServiceManager.Images.ImageList;
        }

        protected override void OnVisualStyleChanged(IVisualStyleService visualService)
        {
        }


        /// <summary>
        /// Values are positional, so their order and types must stay in step with the columns built
        /// in CreateTable. A property that is absent reads as null, 0 or false through GetProperty.
        /// The percent cost is computed from the tree rather than read from the plan XML.
        /// </summary>
        private object[] CreateRow(PlanNode element)
        {
            return new object[] {
                    element.GetProperty<string>("Node-Type"),
                    element.GetProperty<string>("ObjectInfoColumn"),
                    element.PercentCost,
                    element.GetProperty<double>("Startup-Cost"),
                    element.GetProperty<double>("Total-Cost"),
                    element.GetProperty<int>("Actual-Rows"),
                    element.GetProperty<int>("Plan-Rows"),
                    element.GetProperty<int>("Plan-Width"),
                    element.GetProperty<double>("Actual-Startup-Time"),
                    element.GetProperty<double>("Actual-Total-Time"),
                    element.GetProperty<int>("Actual-Loops"),
                    element.GetProperty<bool>("Parallel-Aware")
                };
        }

        /// <summary>
        /// Adds the node first and then each child in turn, so the grid lists the tree in
        /// pre-order. A node with no parent still gets a row, with a percent cost of 0. A null
        /// child list ends the recursion.
        /// </summary>
        private void AddRows(DataTable table, PlanNode element)
        {
            table.Rows.Add(this.CreateRow(element));
            IList<PlanNode> nestedPlans = element.GetChildPlans();
            if (nestedPlans != null)
            {
                foreach (PlanNode nestedPlan in nestedPlans)
                {
                    this.AddRows(table, nestedPlan);
                }
            }
        }

        private DataTable CreateTable()
        {
            // Column names equal the property keys read in CreateRow. Captions are the same keys
            // with hyphens turned into spaces, for example "Total-Cost" becomes "Total Cost".
            DataTable table = new DataTable
            {
                Columns = {
                    new DataColumn("Node-Type", typeof(string)) { 
                        Caption = PlanNode.ToDisplayLabel("Node-Type")
                    },
                    new DataColumn("ObjectInfoColumn", typeof(string)) { 
                        Caption = "Relation Name"
                    },
                    new DataColumn("PercentCost", typeof(double)) { 
                        Caption = "Percent Cost"
                    },
                    new DataColumn("Startup-Cost", typeof(double)) { 
                        Caption = PlanNode.ToDisplayLabel("Startup-Cost")
                    },
                    new DataColumn("Total-Cost", typeof(double)) { 
                        Caption = PlanNode.ToDisplayLabel("Total-Cost")
                    },
                    new DataColumn("Actual-Rows", typeof(int)) { 
                        Caption = PlanNode.ToDisplayLabel("Actual-Rows")
                    },
                    new DataColumn("Plan-Rows", typeof(int)) { 
                        Caption = PlanNode.ToDisplayLabel("Plan-Rows")
                    },
                    new DataColumn("Plan-Width", typeof(int)) { 
                        Caption = PlanNode.ToDisplayLabel("Plan-Width")
                    },
                    new DataColumn("Actual-Startup-Time", typeof(double)) { 
                        Caption = PlanNode.ToDisplayLabel("Actual-Startup-Time")
                    },
                    new DataColumn("Actual-Total-Time", typeof(double)) { 
                        Caption = PlanNode.ToDisplayLabel("Actual-Total-Time")
                    },
                    new DataColumn("Actual-Loops", typeof(int)) { 
                        Caption = PlanNode.ToDisplayLabel("Actual-Loops")
                    },
                    new DataColumn("Parallel-Aware", typeof(bool)) { 
                        Caption = PlanNode.ToDisplayLabel("Parallel-Aware")
                    }
                }
            };
            return table;
        }

        protected override DataTable GetPropertyTable(IQueryProfilerElement element)
        {
            DataTable table = this.CreateTable();
            // The element's Data must be a PlanNode; any other type throws InvalidCastException.
            PlanNode element2 = (PlanNode)element.Data;
            this.AddRows(table, element2);
            return table;
        }

        private void InitializeComponent()
        {
            this.objectRepositoryItem = new RepositoryItemImageComboBox();
            base.SuspendLayout();
            ((ISupportInitialize)this.objectRepositoryItem).BeginInit();
            this.dgPropertiesView.OptionsView.ColumnAutoWidth = false;
            this.dgPropertiesView.OptionsView.ShowColumnHeaders = true;
            this.dgPropertiesView.OptionsHint.ShowColumnHeaderHints = true;
            this.dgPropertiesView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            this.dgProperties.RepositoryItems.Add(this.objectRepositoryItem);
            this.objectRepositoryItem.LargeImages = ServiceManager.Images.ImageList;
            this.objectRepositoryItem.SmallImages = ServiceManager.Images.ImageList;
            this.objectRepositoryItem.Name = "objectRepositoryItemImageComboBox";
            this.objectRepositoryItem.TextEditStyle = TextEditStyles.HideTextEditor;
            ((ISupportInitialize)this.objectRepositoryItem).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void ShowInfo(ProfilerHistoryElement profilerResult, IQueryProfilerElement element, string headerText)
        {
            base.IsCompare = false;
            // A null profiler result throws before any state of the view is changed.
            base.ProfilerResult = profilerResult ?? throw (new ArgumentNullException("profilerResult"));
            base.HeaderText = headerText;
            bool itemChanged = this.currentElement != element;
            this.currentElement = element;
            // The table is rebuilt on every call, so the cell values always reflect the element
            // being shown.
            DataTable info = this.GetPropertyTable(element);
            this.dgProperties.DataSource = info;
            // Columns are regenerated only for a new element, so refreshing the same element keeps
            // the user's column widths and sort.
            if (itemChanged)
            {
                // Batching the changes between BeginUpdate and EndUpdate avoids a repaint per
                // change, and the finally block releases the view even if populating the columns
                // throws.
                this.dgPropertiesView.BeginUpdate();
                try
                {
                    this.dgPropertiesView.Columns.Clear();
                    this.dgPropertiesView.PopulateColumns();
                    // PopulateColumns has just created one grid column per table column, so
                    // "PercentCost" exists here. Sorting it descending puts the nodes with the
                    // largest share of the cost first.
                    this.dgPropertiesView.SortInfo.Add(this.dgPropertiesView.Columns["PercentCost"], ColumnSortOrder.Descending);
                    this.dgPropertiesView.BestFitColumns();
                }
                finally
                {
                    this.dgPropertiesView.EndUpdate();
                }
            }
        }
    }
}
