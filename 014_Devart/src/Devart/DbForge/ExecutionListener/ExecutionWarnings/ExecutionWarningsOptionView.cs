/*
 * Shows one provider's execution-warning settings as a grid with one row per category and one
 * boolean column per rule, plus a spin editor for the maximum script size. The constructor sets
 * fixed limits and texts; LoadOptions must then be called to build a fresh view model, bind the
 * grid to its rows, set up columns from the rule definitions and bind the size editor. The
 * category column is read-only, shown through a category editor with its buttons removed, and also
 * blocked from editing in the ShowingEditor handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;

using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Controls;
using Devart.Shell.UI;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
	internal partial class ExecutionWarningsOptionView : ViewBase
	{
		#region Fields

		private ExecutionWarningsOptionViewModel _model;

		#endregion Fields

		#region Properties

		/// <summary>
		/// Read in LoadOptions, so a caption set before that call replaces this resource default.
		/// </summary>
		private string categoryColumnCaption = ExecutionWarningsSR.CategoryColumnDisplayName;
		public string CategoryColumnCaption
		{
			get { return this.categoryColumnCaption; }
			set { this.categoryColumnCaption = value; }
		}


		/// <summary>
		/// The tooltip text is formatted with the caption of the provider categories options page.
		/// </summary>
		private string categoryColumnDescription = string.Format(CultureInfo.CurrentCulture, ExecutionWarningsSR.CategoryColumnDescription, ShellSR.OptionsForm_ProviderCategories);
		public string CategoryColumnDescription
		{
			get { return this.categoryColumnDescription; }
			set { this.categoryColumnDescription = value; }
		}


		/// <summary>
		/// One editor instance is kept for the life of the view and refilled with the provider's
		/// categories on each LoadOptions call.
		/// </summary>
		private RepositoryItemCategory repositoryCategory = new RepositoryItemCategory();

		#endregion Properties

		#region Constructors

		public ExecutionWarningsOptionView()
		{
			InitializeComponent();
			this.InitializeStringResources();
			this.lcMain.UseLocalBindingContext = true;

			this.lbIgnoreCodeFragments.Text = String.Format(ExecutionWarningsSR.IgnoreCodeFragmentsDescription, "nowarn", "endnowarn");
			// The limit of 10240 matches the KB unit label; the designer mask also limits typing
			// to five digits, and this starting value holds until LoadOptions binds the editor.
			this.udMaxScriptSize.Properties.MaxValue = 10240;
			this.udMaxScriptSize.EditValue = 10240m;
			// Fixing both minimum and maximum to the preferred width keeps the layout control from
			// stretching the editor across the row.
			this.udMaxScriptSize.MinimumSize = this.udMaxScriptSize.MaximumSize = new System.Drawing.Size(this.udMaxScriptSize.PreferredSize.Width, this.udMaxScriptSize.Height);

			// Removing the buttons leaves the category editor for display only, matching the
			// read-only category column.
			this.repositoryCategory.Buttons.Clear();
		}

		#endregion Constructors

		#region Methods

		public void LoadOptions(IExecutionWarningsOptions options, Guid providerId)
		{
			this._model = new ExecutionWarningsOptionViewModel(options, providerId);

			// Once hidden, the note item is not brought back by a later call here, even if the
			// feature becomes available.
			if (!this._model.IgnoreFragmentsAvailable)
			{
				this.lciIgnoreFragments.HideToCustomization();
			}

			// Clears the binding from any earlier call, since adding a second binding for
			// EditValue on the same control is rejected by WinForms.
			this.udMaxScriptSize.DataBindings.Clear();

			this.gcWarnings.DataSource = this._model.Items;
			// Columns are generated from the fields of the bound rows: the category field plus one
			// field per rule name.
			this.gvWarnings.PopulateColumns();
			this.repositoryCategory.Fill(ExecutionWarningsOptionGroup.GetAvailableCategories(providerId));

			var definitions = this._model.Options.GetAvailableDefinitions(providerId);
			foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gvWarnings.Columns)
			{
				if (column.FieldName == ExecutionWarningsOptionViewModel.CategoryNameProperty)
				{
					column.OptionsColumn.ReadOnly = true;
					column.Caption = this.CategoryColumnCaption;
					column.ColumnEdit = repositoryCategory;
					column.ToolTip = this.CategoryColumnDescription;
				}
				else
				{
					// A column with no matching definition keeps its generated caption and no
					// tooltip.
					RuleDefinition definition = definitions.FirstOrDefault(p => p.Name == column.FieldName);
					if (definition != null)
					{
						column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
						column.Caption = definition.DisplayName;
						column.ToolTip = definition.Description;
					}
				}
			}

			// Every rule column gets the widest best width. For example, best widths 60, 85 and 70
			// give all three columns width 85, capped at 85. At least one rule column must exist,
			// because Max throws on an empty sequence.
			int gridColumnMaxWidth = this.gvWarnings.Columns.Where(column => column.FieldName != ExecutionWarningsOptionViewModel.CategoryNameProperty).Max(column => column.GetBestWidth());
			foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gvWarnings.Columns.Where(column => column.FieldName != ExecutionWarningsOptionViewModel.CategoryNameProperty))
			{
				column.Width = column.MaxWidth = gridColumnMaxWidth;
			}

			// This is bound last so the model's value replaces the 10240 default.
			// OnPropertyChanged pushes each edit to the model as it happens.
			this.udMaxScriptSize.DataBindings.Add("EditValue", this._model, "MaxScriptSize", false, DataSourceUpdateMode.OnPropertyChanged);
		}

		#endregion Methods

		#region Event Handlers

		private void gvWarnings_ShowingEditor(object sender, CancelEventArgs e)
		{
			// Keeps a cancel already set by another handler and adds a cancel when the focused
			// cell is in the category column.
			e.Cancel = e.Cancel || this.gvWarnings.FocusedColumn.FieldName == ExecutionWarningsOptionViewModel.CategoryNameProperty;
		}

		#endregion Event Handlers

		#region ISupportStringResources Members
		/// <summary>
		/// Hides the base member of the same name; the constructor calls this private version to
		/// apply the localized texts.
		/// </summary>
		private new void InitializeStringResources()
		{
			this.lcMain.Text = ExecutionWarningsRes.ExecutionWarningsOptionView_lcMain_Text;
			this.lciMaxScriptSize.Text = ExecutionWarningsRes.ExecutionWarningsOptionView_lciMaxScriptSize_Text;
			this.liSizeUnit.Text = ExecutionWarningsRes.ExecutionWarningsOptionView_liSizeUnit_Text;
		}
		#endregion

	}
}
