using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Shows the properties of an element as a grid, or compares the properties of several
	/// elements side by side, marking the numeric ones that differ by more than the delta
	/// percent.
	/// </summary>
	public abstract class ProfilerPropertiesControl : ProfilerResultBaseControl, IProfilerElementView
	{
		public const string CompareNameColumn = "Name";
		public const string CompareDifferenceColumn = "Difference";
		protected readonly GridControl dgProperties;
		protected readonly GridView dgPropertiesView;
		private readonly SqlProfilerControl profilerControl;
		private readonly IDictionary<string, string> propertyDescriptions;

		protected ProfilerPropertiesControl(SqlProfilerControl profilerControl, IDictionary<string, string> propertyDescriptions)
		{
			this.profilerControl = profilerControl;
			this.propertyDescriptions = propertyDescriptions ?? new Dictionary<string, string>();
			this.dgProperties = new GridControl { Dock = DockStyle.Fill };
			this.dgPropertiesView = this.dgProperties.MainView;
			this.Controls.Add(this.dgProperties);
		}

		public bool IsCompare { get; protected set; }

		public bool CanSelectAll => true;

		public bool CanPrint => false;

		protected abstract DataTable GetPropertyTable(IQueryProfilerElement element);

		public virtual void ShowInfo(ProfilerHistoryElement profilerResult, IQueryProfilerElement element, string headerText)
		{
			this.IsCompare = false;
			this.ProfilerResult = profilerResult;
			this.HeaderText = headerText;
			this.SetTable(this.GetPropertyTable(element));
		}

		private void SetTable(DataTable table)
		{
			this.dgProperties.DataSource = table;
			this.dgPropertiesView.BeginUpdate();
			try
			{
				this.dgPropertiesView.PopulateColumns();
				this.dgPropertiesView.BestFitColumns();
			}
			finally
			{
				this.dgPropertiesView.EndUpdate();
			}
		}

		/// <summary>
		/// One row per property name, one value column per element; Difference gives the spread of
		/// a numeric property in percent of its largest value when that exceeds delta.
		/// </summary>
		public void CompareElements(IList<IQueryProfilerElement> elements, string headerText, double delta)
		{
			this.IsCompare = true;
			this.HeaderText = headerText;
			var table = new DataTable();
			table.Columns.Add(CompareNameColumn);
			var rows = new Dictionary<string, DataRow>();
			for (int i = 0; i < elements.Count; i++)
			{
				string column = elements[i].Name ?? string.Format(CultureInfo.CurrentCulture, "#{0}", i + 1);
				while (table.Columns.Contains(column))
				{
					column += " ";
				}
				table.Columns.Add(column);
				foreach (DataRow source in this.GetPropertyTable(elements[i]).Rows)
				{
					string name = Convert.ToString(source[0], CultureInfo.CurrentCulture);
					if (!rows.TryGetValue(name, out DataRow row))
					{
						row = table.NewRow();
						row[0] = name;
						rows[name] = row;
						table.Rows.Add(row);
					}
					row[i + 1] = source[1];
				}
			}
			table.Columns.Add(CompareDifferenceColumn);
			foreach (DataRow row in table.Rows)
			{
				double min = double.MaxValue;
				double max = double.MinValue;
				bool numeric = true;
				for (int i = 1; i <= elements.Count && numeric; i++)
				{
					numeric = double.TryParse(Convert.ToString(row[i], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
					min = Math.Min(min, value);
					max = Math.Max(max, value);
				}
				if (numeric && max != 0d)
				{
					double spread = (max - min) * 100d / Math.Abs(max);
					if (spread > delta)
					{
						row[CompareDifferenceColumn] = Math.Round(spread, 2).ToString(CultureInfo.CurrentCulture) + " %";
					}
				}
			}
			this.SetTable(table);
		}

		public void OnDeactivate()
		{
		}

		public void Print()
		{
			throw new NotSupportedException();
		}

		public void SelectAll()
		{
			this.dgProperties.DataGridView.SelectAll();
		}

		protected string GetPropertyDescription(string name)
		{
			return this.propertyDescriptions.TryGetValue(name, out string description) ? description : null;
		}
	}
}
