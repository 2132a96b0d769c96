using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace Devart.DbForge.QueryProfiler
{
	/// <summary>
	/// Shows a plan as a tree grid: the element's data is the root node of a virtual tree.
	/// </summary>
	public abstract class ExecutionPlanControl : ProfilerResultBaseControl, IProfilerElementView
	{
		protected readonly TreeList treeList;
		private readonly SqlProfilerControl profilerControl;

		protected ExecutionPlanControl(SqlProfilerControl profilerControl)
		{
			this.profilerControl = profilerControl;
			this.treeList = new TreeList { Dock = DockStyle.Fill };
			this.Controls.Add(this.treeList);
			this.InitializeTreeList();
		}

		public TreeList TreeList => this.treeList;

		public bool CanSelectAll => false;

		public bool CanPrint => false;

		/// <summary>Sets up the columns of the tree.</summary>
		protected virtual void InitializeTreeList()
		{
			this.treeList.Columns.Clear();
		}

		public void ShowInfo(ProfilerHistoryElement profilerResult, IQueryProfilerElement element, string headerText)
		{
			this.ProfilerResult = profilerResult;
			this.HeaderText = headerText;
			this.treeList.DataSource = element.Data;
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
			throw new NotSupportedException();
		}
	}
}
