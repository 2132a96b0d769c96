/*
 * Lets the user edit a code analysis profile's rules in a two-column tree: one root node per rule
 * group, rule nodes beneath, with an enabled check and a status combo per row. When the profile
 * changes, the tree is rebuilt from the profile's browsable rules, and each root's check and
 * status are derived from its children. Cell edits flow both ways: a root's value is pushed down
 * to its descendants, while a rule's change recomputes its root, with null standing for a mixed
 * state. Each node's Tag holds either a CodeAnalysisRule or a CodeAnalysisRuleGroup, and the
 * description panel, font, caption and write-back all branch on that type. Only the OK handler
 * copies tree values back into the rule objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Devart.DbForge.Controls;
using Devart.DbForge.Controls.Options;
using Devart.Shell;
using Devart.Shell.Common;
using Devart.Shell.Controls;
using DevartSR = Devart.DbForge.CodeAnalysisSR;
using DevartRes = Devart.DbForge.CodeAnalysisRes;

namespace Devart.DbForge.CodeAnalysis
{
	public class CodeAnalysisProfileEditDialog : OptionsProfileEditDialog
	{
		/// <summary>
		/// These captions index node cells and also identify the column in the style, draw and
		/// value-changed handlers.
		/// </summary>
		private const string col_name = "Name";
		private const string col_status = "Status";

		/// <summary>
		/// Rule behind the focused node, or null when a group is focused; the documentation
		/// hyperlink passes it to the help lookup.
		/// </summary>
		private CodeAnalysisRule hover;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel generalLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel footerLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel headerLayoutPanel;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabDescriptioPage;
		private DevExpress.XtraTab.XtraTabPage tabParametersPage;
		private DevExpress.XtraEditors.SimpleButton btCancel;
		private DevExpress.XtraEditors.SimpleButton btOk;
		private Devart.Shell.Controls.TreeListFilterControl filterableControl;
		private DevExpress.XtraEditors.CheckEdit chbSelectAll;
		private DevExpress.XtraEditors.LabelControl lbDocumentation;
		private Devart.Shell.Controls.CustomTreeList tlRules;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryRuleStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;

		public CodeAnalysisProfileEditDialog()
		{
			// InitializeTreeList uses the repository editors created here, so this call order must
			// hold.
			InitializeComponent();
			InitializeStrings();
			InitializeTreeList();

			tlRules.OptionsFind.FindFilterColumns = "Name";

			HelpKeyword = EditorUtils.Topics.CAControlRulesProfileSettings;
		}

		#region Overrides

		protected override string RegistryBranch
		{
			get
			{
				return "CodeAnalysisEditProfileDialog";
			}
		}

		protected override string Feature
		{
			get
			{
				return DevartSR.EditRuleProfileDialog_CaptionFeatureName;
			}
		}

		/// <summary>
		/// Rebuilds the tree, then syncs Select All; without the BeginInit/EndInit bracket, its
		/// CheckStateChanged handler would push the new value onto every node.
		/// </summary>
		protected override void OnProfileChanged()
		{
			base.OnProfileChanged();
			UpdateTreeList();
			chbSelectAll.Properties.BeginInit();
			chbSelectAll.Checked = IsProfileChecked();
			chbSelectAll.Properties.EndInit();
			tlRules.ExpandAll();
			tlRules.BestFitColumns(true);
		}

		#endregion

		#region Initialization

		private void InitializeStrings()
		{
			this.tabDescriptioPage.Text = DevartRes.CodeAnalysisProfileEditDialog_tabDescriptioPage_Text;
			this.tabParametersPage.Text = DevartRes.CodeAnalysisProfileEditDialog_tabParametersPage_Text;
			this.btCancel.Text = DevartRes.CodeAnalysisProfileEditDialog_btCancel_Text;
			this.btOk.Text = DevartRes.CodeAnalysisProfileEditDialog_btOk_Text;
			this.chbSelectAll.Properties.Caption = DevartRes.CodeAnalysisProfileEditDialog_chbSelectAll_Properties_Caption;
		}

		/// <summary>
		/// Column 0 holds the rule's enabled flag in a check editor whose caption is drawn from the
		/// node's Tag; column 1 holds the status display text.
		/// </summary>
		private void InitializeTreeList()
		{
			this.tlRules.BeginUpdate();
			this.tlRules.Columns.Add();
			this.tlRules.Columns[0].Caption = "Name";
			this.tlRules.Columns[0].VisibleIndex = 0;
			this.tlRules.Columns[0].ColumnEdit = repositoryItemCheckEdit;
			this.tlRules.Columns[0].OptionsColumn.AllowEdit = true;

			this.tlRules.Columns.Add();
			this.tlRules.Columns[1].Caption = "Status";
			this.tlRules.Columns[1].VisibleIndex = 1;
			FillRuleStatusEditor();
			this.tlRules.Columns[1].ColumnEdit = repositoryRuleStatus;
			this.tlRules.Columns[1].OptionsColumn.FixedWidth = true;
			this.tlRules.EndUpdate();
		}

		private void FillRuleStatusEditor()
		{
			this.repositoryRuleStatus.Items.AddRange(CreateRuleStatusItems());
		}

		/// <summary>
		/// Enum values whose display text is null are left out, so they can never be picked; the
		/// remaining items follow enum order.
		/// </summary>
		private List<string> CreateRuleStatusItems()
		{
			List<string> items = new List<string>();
			foreach (object status in Enum.GetValues(typeof(ErrorCategory)))
			{
				string displayText = ((ErrorCategory)status).GetDisplayText();
				if (displayText != null)
				{
					items.Add(displayText);
				}
			}
			return items;
		}

		#endregion

		/// <summary>
		/// Inverse of GetDisplayText, ignoring case; a null name matches nothing and ends in the
		/// ArgumentException.
		/// </summary>
		private ErrorCategory GetStatusByName(string name)
		{
			foreach (ErrorCategory status in Enum.GetValues(typeof(ErrorCategory)))
			{
				string displayText = ((ErrorCategory)status).GetDisplayText();
				if (displayText != null && string.Equals(name, displayText, StringComparison.InvariantCultureIgnoreCase))
				{
					return status;
				}
			}
			throw new ArgumentException("Unknown status name");
		}

		#region Tree Filling

		/// <summary>
		/// A group's root is created when its first rule is met, so roots appear in order of first
		/// appearance; groups are matched against each root's Tag with ==. After loading, roots get
		/// derived values: rules enabled true, false and statuses Warning, Warning give a root
		/// check of null and a root status of Warning.
		/// </summary>
		private void UpdateTreeList()
		{
			List<CustomTreeListNode> parentNodes = new List<CustomTreeListNode>();
			this.tlRules.BeginUnboundLoad();
			foreach (CodeAnalysisRule rule in GetProfile<CodeAnalysisProfile>().GetRules(delegate (CodeAnalysisRule rule, Devart.Shell.Common.OptionGroup.OptionInfo optionInfo)
			{
				return optionInfo.Browsable;
			}))
			{
				CustomTreeListNode parentNode = parentNodes.Find(n => (CodeAnalysisRuleGroup)n.Tag == rule.Group);
				if (parentNode == null)
				{
					parentNode = CreateParentNode(null, rule);
					parentNodes.Add(parentNode);
				}
				CreateChildNode(parentNode, rule);
			}
			this.tlRules.EndUnboundLoad();
			parentNodes.ForEach(CheckParentNode);
			parentNodes.ForEach(CheckChildNodesStatuses);
		}

		private CustomTreeListNode CreateChildNode(CustomTreeListNode parentNode, CodeAnalysisRule rule)
		{
			// Cell values are given in column order: enabled flag, then status text.
			CustomTreeListNode node = (CustomTreeListNode)tlRules.AppendNode(new object[] { rule.Enabled, rule.Status.GetDisplayText() }, parentNode);
			node.Tag = rule;
			return node;
		}

		private CustomTreeListNode CreateParentNode(CustomTreeListNode parentNode, CodeAnalysisRule rule)
		{
			// Placeholder values; UpdateTreeList overwrites them with values derived from the
			// children once loading ends.
			CustomTreeListNode node = (CustomTreeListNode)tlRules.AppendNode(new object[] { true, ErrorCategory.Warning.GetDisplayText() }, parentNode);
			node.Tag = rule.Group;
			return node;
		}

		#endregion

		#region Tree Processing

		/// <summary>
		/// Only roots are read, since each root already summarises its children; an empty tree
		/// yields true.
		/// </summary>
		private bool IsProfileChecked()
		{
			bool result = true;
			foreach (TreeListNode node in this.tlRules.Nodes)
			{
				object checkState = node[col_name];
				if (checkState == null)
				{
					//some of descendants has unchecked state, exit from loop
					return false;
				}
				result &= (bool)checkState;
			}
			return result;
		}

		/// <summary>
		/// Writes the status to every descendant depth-first but leaves the node itself unchanged.
		/// </summary>
		private void SetNodeStatus(TreeListNode node, string status)
		{
			for (int i = 0; i < node.Nodes.Count; i++)
			{
				TreeListNode child = node.Nodes[i];
				SetNodeStatus(child, status);
				child[col_status] = status;
			}
		}

		/// <summary>
		/// Focusing the node keeps the description tab in step. A new check needs a scan of every
		/// node; one unchecked node is enough to clear Select All.
		/// </summary>
		private void CustomTreeList_AfterCheckNode(object sender, NodeEventArgs e)
		{
			this.tlRules.FocusedNode = e.Node;
			this.chbSelectAll.Properties.BeginInit();
			if (e.Node.Checked)
			{
				bool isProfileChecked = true;
				this.tlRules.NodesIterator.DoOperation(x => isProfileChecked &= x.Checked);
				chbSelectAll.Checked = isProfileChecked;
			}
			else
			{
				this.chbSelectAll.Checked = false;
			}
			this.chbSelectAll.Properties.EndInit();
			UpdateFormTitle();
		}

		/// <summary>
		/// Each root is set before its descendants, so the whole tree takes the box's value.
		/// </summary>
		private void chbSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach (TreeListNode root in this.tlRules.Nodes)
			{
				root[col_name] = chbSelectAll.Checked;
				CheckChildNodes(root, chbSelectAll.Checked);
			}
		}

		private void lbDocumentation_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
		{
			EditorUtils.ShowHelp(hover);
		}

		private void tlRules_FocusedNodeChanged(object sender, NodeEventArgs e)
		{
			hover = e.Node.Tag as CodeAnalysisRule;
			if (hover != null)
			{
				// The href carries the rule Id; the click handler ignores it and uses the focused
				// rule instead.
				this.lbDocumentation.Text = hover.Description + string.Format("\r\n<href={0}>{1}</href>", hover.Id, DevartSR.DocumentationLink);
			}
			else
			{
				// Any Tag that is not a rule is treated as a group.
				this.lbDocumentation.Text = ((CodeAnalysisRuleGroup)e.Node.Tag).GetDescriptionText();
			}
		}

		private void repositoryRuleStatus_EditValueChanged(object sender, EventArgs e)
		{
			// Commits the combo choice to the cell at once, so CellValueChanged runs on selection.
			this.tlRules.PostEditor();
		}

		/// <summary>
		/// A status change on a rule recomputes its root; on a root it is copied to the rules. A
		/// check change on a level-0 node is pushed down; on a deeper node it recomputes the
		/// parent.
		/// </summary>
		private void tlRules_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.Caption == col_status)
			{
				if (e.Node.Tag is CodeAnalysisRule)
				{
					CheckChildNodesStatuses(e.Node.ParentNode);
				}
				else
				{
					SetNodeStatus(e.Node, (string)e.Value);
				}
				UpdateFormTitle();
			}
			else if (e.Column.Caption == col_name)
			{
				if (e.Node.Level == 0)
				{
					CheckChildNodes(e.Node, (bool)e.Value);
				}
				else
				{
					CheckParentNode(e.Node.ParentNode);
				}
			}
		}

		/// <summary>
		/// Grandchildren are set before each child, so every descendant at any depth gets the
		/// value.
		/// </summary>
		private void CheckChildNodes(TreeListNode node, bool check)
		{
			foreach (TreeListNode child in node.Nodes)
			{
				if (child.Nodes != null && child.Nodes.Count > 0)
				{
					CheckChildNodes(child, check);
				}
				child[col_name] = check;
			}
		}

		/// <summary>
		/// Counts checked children: none gives false, all gives true, otherwise null. With 2 of 3
		/// checked, the root shows null. Each child cell must hold a bool for the cast.
		/// </summary>
		private void CheckParentNode(TreeListNode parentNode)
		{
			int nodesChecked = 0;
			foreach (TreeListNode node in parentNode.Nodes)
			{
				if ((bool)node[col_name])
					nodesChecked++;
			}
			if (nodesChecked == 0)
				parentNode[col_name] = false;
			else if (nodesChecked == parentNode.Nodes.Count)
				parentNode[col_name] = true;
			else
				parentNode[col_name] = null;

			tlRules.InvalidateNode(parentNode);
		}

		/// <summary>
		/// The first child's status is the reference; any different later status turns the result
		/// into null, which the combo displays as its NullText. Warning, Warning gives Warning;
		/// Warning, Error gives null; no children gives null.
		/// </summary>
		private void CheckChildNodesStatuses(TreeListNode parentNode)
		{
			string status = null;
			bool checkStatus = true;

			this.tlRules.NodesIterator.DoLocalOperation(delegate(TreeListNode x)
			{
				if (status == null)
				{
					status = (string)x[col_status];
				}
				else
				{
					checkStatus = checkStatus && (((string)x[col_status]) == status);
				}
			}, parentNode.Nodes);

			parentNode[col_status] = checkStatus ? status : null;
		}

		/// <summary>
		/// Gets values from the tree and unload them into a target option's instance of <see cref="CodeAnalysisProfile"/>.
		/// </summary>
		/// <param name="node">Tree structure to use</param>
		private void UpdateRules(TreeListNode node)
		{
			CodeAnalysisRule rule = node.Tag as CodeAnalysisRule;
			if (rule == null) return;
			// Maps the displayed status text back to the enum; a text that matches no value
			// throws.
			rule.Enabled = (bool)node[col_name];
			rule.Status = GetStatusByName((string)node[col_status]);
		}

		private void tlRules_GetCustomNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
		{
			if (e.Column.FieldName == col_name && e.Node.Tag is CodeAnalysisRuleGroup)
			{
				// Group rows are drawn bold in the name column.
				e.Appearance.Font = VisualStyleConstants.FontUIBold;
			}
		}

		private void btOk_Click(object sender, EventArgs e)
		{// update the rules before dialog's closing
			// Only the children of each root are passed on, so group nodes are never written; the
			// button's DialogResult then closes the dialog.
			foreach (TreeListNode node in this.tlRules.Nodes)
			{
				tlRules.NodesIterator.DoLocalOperation(UpdateRules, node.Nodes);
			}
		}

		private void customTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			CustomTreeListNode node = e.Node as CustomTreeListNode;
			if (node != null && e.Column.FieldName == col_name)
			{
				// The cell value is a bool, so the caption comes from the Tag and is highlighted
				// by the filter's match range.
				string caption = filterableControl.GetFilteredText(GetNodeDescription(e.Node), node.MatchRange);
				CheckEditViewInfo checkViewInfo = e.EditViewInfo as CheckEditViewInfo;
				if (checkViewInfo != null)
				{
					CheckObjectInfoArgs info = checkViewInfo.CheckInfo as CheckObjectInfoArgs;
					info.Caption = caption;
					info.Graphics = e.Graphics;
					// Bounds are recalculated so the glyph and the new caption lay out together.
					checkViewInfo.CheckPainter.CalcObjectBounds(info);
				}
				else
				{
					e.CellText = caption;
				}
			}
		}

		/// <summary>
		/// The check editor's CheckedChanged has already posted the value, so closing it on
		/// mouse-up ends editing right after a toggle.
		/// </summary>
		private void tlRules_MouseUp(object sender, MouseEventArgs e)
		{
			this.tlRules.CloseEditor();
		}

		private void tlRules_ShownEditor(object sender, EventArgs e)
		{
			CustomTreeListNode node = this.tlRules.FocusedNode as CustomTreeListNode;
			if (node == null)
				return;
			CheckEdit edit = this.tlRules.ActiveEditor as CheckEdit;
			if (edit != null)
			{
				// Gives the active editor the same caption the draw handler paints, so the text
				// stays visible while editing.
				edit.Properties.Caption = GetNodeDescription(node);
			}
		}

		private void repositoryItemCheckEditName_CheckedChanged(object sender, EventArgs e)
		{
			this.tlRules.PostEditor();
		}

		/// <summary>
		/// Also serves the filter control as the text it searches.
		/// </summary>
		private string GetNodeDescription(TreeListNode node)
		{
			CodeAnalysisRule rule = node.Tag as CodeAnalysisRule;
			if (rule == null)
			{
				return ((CodeAnalysisRuleGroup)node.Tag).GetDisplayText();
			}
			return rule.Name;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Header row with the filter box and Select All, tree taking the free height, a fixed
		/// 120-pixel description tab area, and a button footer; the parameters page stays hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabDescriptioPage = new DevExpress.XtraTab.XtraTabPage();
			this.lbDocumentation = new DevExpress.XtraEditors.LabelControl();
			this.tabParametersPage = new DevExpress.XtraTab.XtraTabPage();
			this.btCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btOk = new DevExpress.XtraEditors.SimpleButton();
			this.chbSelectAll = new DevExpress.XtraEditors.CheckEdit();
			this.tlRules = new Devart.Shell.Controls.CustomTreeList();
			this.filterableControl = new Devart.Shell.Controls.TreeListFilterControl();
			this.generalLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.footerLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.headerLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.repositoryRuleStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabDescriptioPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chbSelectAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbSelectAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tlRules)).BeginInit();
			this.generalLayoutPanel.SuspendLayout();
			this.footerLayoutPanel.SuspendLayout();
			this.headerLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryRuleStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.tabControl.Location = new System.Drawing.Point(3, 397);
			this.tabControl.MultiLine = DevExpress.Utils.DefaultBoolean.False;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabDescriptioPage;
			this.tabControl.Size = new System.Drawing.Size(200, 114);
			this.tabControl.TabIndex = 1;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabDescriptioPage,
			this.tabParametersPage});
			// 
			// tabDescriptioPage
			// 
			this.tabDescriptioPage.Controls.Add(this.lbDocumentation);
			this.tabDescriptioPage.Margin = new System.Windows.Forms.Padding(0);
			this.tabDescriptioPage.Name = "tabDescriptioPage";
			this.tabDescriptioPage.Padding = new System.Windows.Forms.Padding(8);
			this.tabDescriptioPage.Size = new System.Drawing.Size(200, 86);
			this.tabDescriptioPage.Text = "Description";
			// 
			// lbDocumentation
			// 
			this.lbDocumentation.AllowHtmlString = true;
			this.lbDocumentation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lbDocumentation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbDocumentation.Location = new System.Drawing.Point(8, 8);
			this.lbDocumentation.Name = "lbDocumentation";
			this.lbDocumentation.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.lbDocumentation.Size = new System.Drawing.Size(200, 0);
			this.lbDocumentation.TabIndex = 1;
			this.lbDocumentation.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.lbDocumentation_HyperlinkClick);
			// 
			// tabParametersPage
			// 
			this.tabParametersPage.Name = "tabParametersPage";
			this.tabParametersPage.Padding = new System.Windows.Forms.Padding(3);
			this.tabParametersPage.PageVisible = false;
			this.tabParametersPage.Size = new System.Drawing.Size(200, 141);
			this.tabParametersPage.Text = "Parameters";
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(693, 0);
			this.btCancel.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 0;
			this.btCancel.Text = "&Cancel";
			// 
			// btOk
			// 
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Location = new System.Drawing.Point(610, 0);
			this.btOk.Margin = new System.Windows.Forms.Padding(0);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 23);
			this.btOk.TabIndex = 1;
			this.btOk.Text = "&OK";
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// chbSelectAll
			// 
			this.chbSelectAll.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.chbSelectAll.Location = new System.Drawing.Point(249, 4);
			this.chbSelectAll.Margin = new System.Windows.Forms.Padding(4);
			this.chbSelectAll.Name = "chbSelectAll";
			this.chbSelectAll.Properties.AutoWidth = true;
			this.chbSelectAll.Properties.Caption = "Select All";
			this.chbSelectAll.Size = new System.Drawing.Size(65, 19);
			this.chbSelectAll.TabIndex = 2;
			this.chbSelectAll.CheckStateChanged += new System.EventHandler(this.chbSelectAll_CheckedChanged);
			// 
			// tlRules
			// 
			this.tlRules.Appearance.FocusedCell.Options.UseBackColor = true;
			this.tlRules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlRules.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Never;
			this.tlRules.Location = new System.Drawing.Point(0, 28);
			this.tlRules.Margin = new System.Windows.Forms.Padding(0);
			this.tlRules.Name = "tlRules";
			this.tlRules.OptionsBehavior.AllowRecursiveNodeChecking = true;
			this.tlRules.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.Always;
			this.tlRules.OptionsView.ShowCheckBoxes = false;
			this.tlRules.OptionsView.ShowColumns = false;
			this.tlRules.OptionsView.ShowHorzLines = false;
			this.tlRules.OptionsView.ShowIndicator = false;
			this.tlRules.OptionsView.ShowVertLines = false;
			this.tlRules.Size = new System.Drawing.Size(200, 366);
			this.tlRules.TabIndex = 0;
			this.tlRules.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
			this.tlRules.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tlRules_GetCustomNodeCellStyle);
			this.tlRules.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tlRules_FocusedNodeChanged);
			this.tlRules.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.CustomTreeList_AfterCheckNode);
			this.tlRules.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tlRules_CellValueChanged);
			this.tlRules.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.customTreeList_CustomDrawNodeCell);
			this.tlRules.ShownEditor += new System.EventHandler(this.tlRules_ShownEditor);
			this.tlRules.RepositoryItems.Add(this.repositoryItemCheckEdit);
			// 
			// filterableControl
			// 
			this.filterableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterableControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.filterableControl.SetGetNodeTextDelegate(new System.Func<Devart.Shell.Controls.CustomTreeListNode, string>(this.GetNodeDescription));
			this.filterableControl.Location = new System.Drawing.Point(0, 4);
			this.filterableControl.Margin = new System.Windows.Forms.Padding(0, 4, 4, 4);
			this.filterableControl.Name = "filterableControl";
			this.filterableControl.ShowCount = true;
			this.filterableControl.Size = new System.Drawing.Size(241, 20);
			this.filterableControl.TabIndex = 0;
			this.filterableControl.TreeList = this.tlRules;
			// 
			// generalLayoutPanel
			// 
			this.generalLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.generalLayoutPanel.AutoSize = true;
			this.generalLayoutPanel.ColumnCount = 1;
			this.generalLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.generalLayoutPanel.Controls.Add(this.headerLayoutPanel, 0, 0);
			this.generalLayoutPanel.Controls.Add(this.tlRules, 0, 1);
			this.generalLayoutPanel.Controls.Add(this.tabControl, 0, 2);
			this.generalLayoutPanel.Controls.Add(this.footerLayoutPanel, 0, 3);
			this.generalLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.generalLayoutPanel.Location = new System.Drawing.Point(8, 8);
			this.generalLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
			this.generalLayoutPanel.Name = "generalLayoutPanel";
			this.generalLayoutPanel.RowCount = 4;
			this.generalLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.generalLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.generalLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.generalLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.generalLayoutPanel.Size = new System.Drawing.Size(200, 545);
			this.generalLayoutPanel.TabIndex = 0;
			// 
			// footerLayoutPanel
			// 
			this.footerLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.footerLayoutPanel.AutoSize = true;
			this.footerLayoutPanel.ColumnCount = 3;
			this.footerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.footerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.footerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.footerLayoutPanel.Controls.Add(this.btCancel, 2, 0);
			this.footerLayoutPanel.Controls.Add(this.btOk, 1, 0);
			this.footerLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.footerLayoutPanel.Location = new System.Drawing.Point(0, 522);
			this.footerLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.footerLayoutPanel.Name = "footerLayoutPanel";
			this.footerLayoutPanel.RowCount = 1;
			this.footerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.footerLayoutPanel.Size = new System.Drawing.Size(200, 23);
			this.footerLayoutPanel.TabIndex = 2;
			// 
			// headerLayoutPanel
			// 
			this.headerLayoutPanel.AutoSize = true;
			this.headerLayoutPanel.ColumnCount = 3;
			this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.headerLayoutPanel.Controls.Add(this.filterableControl, 0, 0);
			this.headerLayoutPanel.Controls.Add(this.chbSelectAll, 1, 0);
			this.headerLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.headerLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.headerLayoutPanel.Name = "headerLayoutPanel";
			this.headerLayoutPanel.RowCount = 1;
			this.headerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.headerLayoutPanel.Size = new System.Drawing.Size(318, 28);
			this.headerLayoutPanel.TabIndex = 3;
			// 
			// repositoryItemCheckEdit
			// 
			this.repositoryItemCheckEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemCheckEdit.Appearance.Options.UseTextOptions = true;
			this.repositoryItemCheckEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.repositoryItemCheckEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemCheckEdit.AutoHeight = false;
			this.repositoryItemCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
			this.repositoryItemCheckEdit.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditName_CheckedChanged);
			this.repositoryItemCheckEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tlRules_MouseUp);
			// 
			// repositoryRuleStatus
			// 
			this.repositoryRuleStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryRuleStatus.Name = "repositoryRuleStatus";
			this.repositoryRuleStatus.NullText = "<Mixed>";
			this.repositoryRuleStatus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repositoryRuleStatus.EditValueChanged += new System.EventHandler(this.repositoryRuleStatus_EditValueChanged);
			// 
			// CodeAnalysisProfileEditDialog
			// 
			this.AcceptButton = this.btOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.generalLayoutPanel);
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "CodeAnalysisProfileEditDialog";
			this.Padding = new System.Windows.Forms.Padding(8);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabDescriptioPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chbSelectAll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbSelectAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tlRules)).EndInit();
			this.generalLayoutPanel.ResumeLayout(false);
			this.generalLayoutPanel.PerformLayout();
			this.footerLayoutPanel.ResumeLayout(false);
			this.headerLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.repositoryRuleStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
