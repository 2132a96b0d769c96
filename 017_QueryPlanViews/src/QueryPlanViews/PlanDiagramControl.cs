/*
 * Shows a query plan tree of PlanNode objects as an interactive diagram, with a total-cost label,
 * a button that restores the view, operation tooltips, a context menu and printing. The
 * constructor builds the diagram once. ShowInfo stores a plan node and calls ShowInternal, which
 * clears the model, lays the nodes out with the nested PlanLayoutBuilder, and moves the viewport
 * to a computed start point. That start point, _resultLocation, is shared state. ResetClick
 * returns the view to it, and ShowResetButton shows the button only when the view has moved away
 * from it. _isToolTipShown links OnLinkGetTooltip to the mouse handlers that hide the balloon.
 */
using System;
using DevExpress.Utils;
using Devart.Shell;
using Devart.Diagram;
using Devart.Diagram.Overview;
using Devart.Shell.Common.Utils;
using Devart.DbForge;
using Devart.DbForge.Diagramming;
using Devart.DbForge.QueryProfiler;
using Devart.DbForge.QueryProfiler.PostgreSql.Diagram;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace QueryPlanViews
{

  /// <summary>
  /// Hosts the diagram's own control, docked to fill, and overlays the cost label at the top left
  /// and the reset button at the top right.
  /// </summary>
  internal class PlanDiagramControl : ProfilerResultBaseControl, IProfilerElementView, IClipboardUser
  {
    private Diagram _diagram;
    /// <summary>
    /// Kept so Dispose can unregister the same add-in instance that InitDiagram registered.
    /// </summary>
    private AutoHideableOverviewAddIn _overviewAddIn;
    private LabelControl _costLabel;
    private SimpleButton _resetButton;
    private ToolTipController _toolTipController;
    private readonly IQueryProfilerControl _profilerControl;
    /// <summary>
    /// Replaced on every visual style change, so node images built afterwards use the current
    /// style.
    /// </summary>
    private PlanImageCache _imageCache;
    private PlanCommandTarget _commandTarget;
    private bool _borderVisible;
    /// <summary>
    /// True only while ResetClick runs, so the ViewPortChanged events raised by its own SetScale
    /// and SetLocation calls do not show the reset button again.
    /// </summary>
    private bool _isFirstTime;
    /// <summary>
    /// Viewport position chosen after each layout; ResetClick and ShowResetButton both measure
    /// against it.
    /// </summary>
    private PointD _resultLocation;
    /// <summary>
    /// Set when OnLinkGetTooltip shows a balloon and cleared by HideBalloon; the mouse handlers
    /// only act while it is true.
    /// </summary>
    private bool _isToolTipShown;
    /// <summary>
    /// Bottom of the last layout plus a 30-pixel margin; zero until a plan has been shown.
    /// </summary>
    private int _diagramHeight;
    private PlanNode _currentPlanNode;

    #region methods
    /// <summary>
    /// InitDiagram must run before the command target is created, because the target receives the
    /// finished _diagram. The options subscription is on a shared service and is undone in Dispose.
    /// </summary>
    public PlanDiagramControl(IQueryProfilerControl container)
    {
      WinUtils.FixFPU();
      _profilerControl = container;

      InitDiagram();
      _commandTarget = new PlanCommandTarget(container) { Diagram = _diagram };

      InitToolTipFromOperation();

      ServiceManager.Options.OptionsChanged += OnOptionsChanged;
    }

    private void OnOptionsChanged(object sender, OptionsChangedEventArgs e)
    {
      // Reacts only to the profiler page group; when the group is not a DiagrammingOptionsGroup,
      // the cast yields null and ApplyDiagrammingOptions leaves the options as they are.
      if (e.OptionGroupId == "ProfilerPageSettings")
      {
        ApplyDiagrammingOptions(e.OptionGroup as DiagrammingOptionsGroup);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The shared options service would otherwise keep a reference to this control through the
        // handler after disposal.
        ServiceManager.Options.OptionsChanged -= OnOptionsChanged;

        _commandTarget?.Dispose();
        if (_diagram != null)
        {
          // The balloon is hidden while the diagram still exists, before its services and add-in
          // are removed.
          HideBalloon();
          _diagram.RemoveAllServices();
          _diagram.UnregisterAddIn(_overviewAddIn);
          _diagram.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Wires the whole diagram pipeline: services, actions, the model-to-controller factories,
    /// input handlers, the overview add-in and the two overlay controls.
    /// </summary>
    private void InitDiagram()
    {
      _diagram = new Diagram("DevartProfilerDiagram1.0")
      {
        ViewService = {Options = {ViewOptions = {WheelScale = false}}}
      };
      var controllerService = _diagram.ControllerService;
      // Registers the profiler container under the PgSqlProfilerControl type key, so diagram
      // components can look it up through the controller service.
      controllerService.AddService(typeof(PgSqlProfilerControl), _profilerControl);

      var actionTypeRegistry = Diagram.GetDefaultActionTypes();
      actionTypeRegistry.Add(typeof(ExportToImageAction));
      actionTypeRegistry.Add(typeof(SavePlanAction));

      controllerService.InteractionService.ActionService.ActionTypes = actionTypeRegistry;

      controllerService.ViewService.DrawService.DiagramControl.SetScrollBars(null, null);
      _diagram.ViewService.DrawService.DiagramControl.MouseLeave += ViewPort_MouseLeave;
      _diagram.ViewService.DrawService.MouseMove += OnMouseMove;
      _diagram.ViewService.DrawService.MouseUp += OnMouseUp;
      controllerService.SelectionService.FocusChanged += OnSelectionChanged;

      controllerService.InteractionService.RegisterKeyboardHandler(new PlanKeyboardHandler(_diagram.ControllerService));
      controllerService.InteractionService.ProducerService.SetActiveProducer(new PlanProducer(controllerService));

      _diagram.PrintService.PageMacroResolve += (sender,e) =>
      {
        Devart.DbForge.Diagramming.Utils.PrintServicePageMacroResolve(sender, _diagram, e);
      };

      // Every pan or zoom runs ShowResetButton, which decides whether the view differs from
      // _resultLocation.
      _diagram.ControllerService.InteractionService.ViewPortService.ViewPortChanged += (sender, args) => { ShowResetButton(sender, args); };

      var factoryRegistry = Diagram.GetDefaultControllerFactoryRegistry();
      // The indexer replaces the default controller for the root model type; the plan-specific
      // model types are added as new entries.
      factoryRegistry[typeof(PlanRootModel)] = typeof(PlanRootController);
      factoryRegistry.Add(typeof(PlanOperationModel), typeof(PlanOperationController));
      factoryRegistry.Add(typeof(PlanOperationLinkModel), typeof(PlanLinkController));
      factoryRegistry.Add(typeof(PlanOperationLinkCommentModel), typeof(PlanLinkCommentController));
      factoryRegistry.Add(typeof(PlanOperationCommentModel), typeof(PlanCommentController));

      _diagram.ControllerFactoryRegistry = factoryRegistry;

      _diagram.ViewService.DrawService.DiagramControl.Dock = DockStyle.Fill;
      _diagram.ViewService.DrawService.DiagramControl.Parent = this;

      controllerService.LayoutService.Router.ActivateRouteAlgorithm<AngleRouteAlgorithm>();

      // The root model must exist before InitDiagramSettings, which turns off its grid.
      _diagram.ModelService.RootModel = new PlanRootModel();
      InitDiagramSettings();
      _overviewAddIn = new AutoHideableOverviewAddIn();
      _diagram.RegisterAddIn(_overviewAddIn);

      // This service is registered inside InitDiagramSettings, so that call must come before this
      // line.
      PlanColorService styles = _diagram.ViewService.GetService<PlanColorService>();

      _costLabel = new LabelControl();
      _costLabel.SuspendLayout();
      _costLabel.AllowHtmlString = true;
      _costLabel.BorderStyle = BorderStyles.NoBorder;
      _costLabel.BackColor = styles.GetCostLabelBackColor();
      _costLabel.ForeColor = styles.GetCostLabelForeColor();
      _costLabel.Font = VisualStyleConstants.FontUI;
      // The label stays at the top-left corner; UpdateResetButtonPosition keeps the reset button
      // at the top right.
      _costLabel.Location = new Point(1, 1);
      _costLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
      _costLabel.Padding = new Padding(3, 1, 3, 1);
      _diagram.ViewService.DrawService.DiagramControl.Controls.Add(_costLabel);
      _costLabel.BringToFront();

      _resetButton = new SimpleButton
      {
        Size = new Size(28, 28),
        ImageList = ServiceManager.Images.ImageList,
        ToolTip = DiagrammingSR.BestFitCmdToolTip,
        ImageLocation = ImageLocation.MiddleLeft,
        ImageIndex = ServiceManager.Images.GetImageIndex(3602)
      };

      _resetButton.Click += ResetClick;

      _resetButton.AllowFocus = false;
      // The button stays hidden until ShowResetButton detects a changed scale or location.
      _resetButton.Visible = false;

      _diagram.ViewService.DrawService.DiagramControl.Controls.Add(_resetButton);
      _resetButton.BringToFront();
    }

    private void InitToolTipFromOperation()
    {
      _toolTipController = new PlanToolTipController();
      _toolTipController.CloseOnClick = DefaultBoolean.True;
      // CloseOnClick lets a click on the balloon dismiss it.
      _toolTipController.AutoPopDelay = Int32.MaxValue; // Making balloon not disappear without user action
    }

    #endregion

    #region overrides
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      // The reset button is placed from the diagram control's width, so it is moved again on every
      // resize to stay at the right edge.
      UpdateResetButtonPosition();
    }

    /// <summary>
    /// Recolors the diagram palette from the new style and rebuilds the image cache. A plan that is
    /// already shown is laid out again, so its nodes take images from the new cache.
    /// </summary>
    protected override void OnVisualStyleChanged(IVisualStyleService iVisualStyle)
    {
      base.OnVisualStyleChanged(iVisualStyle);
      if (IsBorderVisible())
      {
        BackColor = iVisualStyle.GetColor(SkinColors.Window);
      }

      _diagram.ViewService.Palette.ButtonFaceColor = Color.FromArgb(40, 100, 230);

      _diagram.ViewService.Palette.BackgroundFocusPen.Color = iVisualStyle.GetColor(SkinColors.Hilight);
      var circleDefaultPen = _diagram.ViewService.Palette.DefaultPen;
      var circleNlUsedBrush = _diagram.ViewService.Palette.FocusedPortBrush;
      Color nlColor;
      // The chained assignment gives one highlight-text color to the centered pen and the focus
      // pen; the next two lines give it to the focused-port brush and the default pen too.
      _diagram.ViewService.Palette.CenteredPen.Color = _diagram.ViewService.Palette.FocusPen.Color = nlColor = iVisualStyle.GetColor(SkinColors.HilightText);
      circleNlUsedBrush.Color = nlColor;
      circleDefaultPen.Color = nlColor;

      _diagram.ViewService.Palette.FocusPen.DashPattern = new[] { 2.0f, 1.0f };

      _diagram.ViewService.GetService<PlanColorService>().OnVisualStyleChanged(iVisualStyle);

      _imageCache?.Dispose();
      _imageCache = new PlanImageCache();

      if (GetCurrentPlanNode() != null)
      {
        ShowInternal();
      }

      _diagram.ControllerService.RootController.Refresh();
    }

    #endregion

    #region IProfilerElementView Members
    /// <summary>
    /// The removal is bracketed by BeginUpdate/EndUpdate so it runs as one batch. Because the model
    /// is emptied, a later ShowInfo with the same node builds the diagram again.
    /// </summary>
    public void OnDeactivate()
    {
      // If it exists, hide without waiting till delay.
      HideBalloon();

      if (_diagram.ModelService.RootModel.Children.Count > 0)
      {
        // Clearing Diagram
        _diagram.ModelService.RootModel.BeginUpdate(null);
        _diagram.ControllerService.BeginUpdate();
        try
        {
          ClearDiagram();
        }
        finally
        {
          _diagram.ModelService.RootModel.EndUpdate();
          _diagram.ControllerService.EndUpdate();
        }
      }
    }

    public void ShowInfo(ProfilerHistoryElement profilerResult, IQueryProfilerElement element, string headerText)
    {
      // Throws InvalidCastException when the element's data is not a PlanNode.
      PlanNode plannedData = (PlanNode)element.Data;

      // The object casts force a reference comparison. The same node is skipped only while the
      // diagram still has content, for example after OnDeactivate has cleared it.
      if ((object)plannedData == (object)GetCurrentPlanNode() && _diagram.ModelService.RootModel.Children.Count > 0)
      {
        return;
      }

      ProfilerResult = profilerResult;
      HeaderText = headerText;
      SetCurrentPlanNode(plannedData);

      ShowInternal();
    }

    public int GetDiagramHeight()
    {
      return _diagramHeight;
    }

    private void SetDiagramHeight(int value)
    {
      _diagramHeight = value;
    }

    public bool IsBorderVisible()
    {
      return _borderVisible;
    }

    /// <summary>
    /// Passing true adds a 1-pixel padding and reapplies the current style, so OnVisualStyleChanged
    /// paints the back color with the window color. Passing false only clears the flag.
    /// </summary>
    public void SetBorderVisible(bool value)
    {
      _borderVisible = value;
      if (_borderVisible)
      {
        Padding = new Padding(1);
        IVisualStyleService visualStyle = ServiceManager.TryGetService<IVisualStyleService>();
        if (visualStyle != null)
        {
          OnVisualStyleChanged(visualStyle);
        }
      }
    }

    public PlanNode GetCurrentPlanNode()
    {
      return _currentPlanNode;
    }

    private void SetCurrentPlanNode(PlanNode value)
    {
      _currentPlanNode = value;
    }

    /// <summary>
    /// Of the clipboard commands only printing is offered; each Can property that returns false has
    /// a method that throws NotSupportedException.
    /// </summary>
    public bool CanSelectAll { get { return false; } }
    public bool CanPrint
    {
      get { return true; }
    }
    public bool CanCopy { get { return false; } }
    public bool CanCut { get { return false; } }
    public bool CanPaste { get { return false; } }

    public void Copy()
    {
      throw new NotSupportedException();
    }

    public void Cut()
    {
      throw new NotSupportedException();
    }

    public void Paste()
    {
      throw new NotSupportedException();
    }

    public void Print()
    {
      DiagramCommandHandlers.Print(_diagram);
    }

    public void SelectAll()
    {
      throw new NotSupportedException();
    }
    #endregion
    /// <summary>
    /// Maps a cost percentage to a translucent skin color (alpha 100 of 255). Below 1 gives
    /// Transparent; 1–3 TabNormal; over 3 to 15 TabHot; over 15 to 20 TabSelected; over 20 to 60
    /// InfoText; above 60 GridLines. For example, 10 gives TabHot, and 150 is clamped to 100 and
    /// gives GridLines.
    /// </summary>
    internal static Color GetCostHeatColor(double percent)
    {
      if (percent < 1)
      {
        return Color.Transparent;
      }

      if (percent > 100)
      {
        percent = 100;
      }

      Color color;
      if (percent <= 3)
      {
        color = ServiceManager.VisualStyle.GetColor(SkinColors.TabNormal);
      }
      else if (percent <= 15)
      {
        color = ServiceManager.VisualStyle.GetColor(SkinColors.TabHot);
      }
      else if (percent <= 20)
      {
        color = ServiceManager.VisualStyle.GetColor(SkinColors.TabSelected);
      }
      else if (percent <= 60)
      {
        color = ServiceManager.VisualStyle.GetColor(SkinColors.InfoText);
      }
      else
      {
        color = ServiceManager.VisualStyle.GetColor(SkinColors.GridLines);
      }

      return Color.FromArgb(100, color);
    }

    private void HideBalloon()
    {
      // The flag is cleared first so that the mouse-move and mouse-leave handlers stop calling
      // this method.
      _isToolTipShown = false;
      _toolTipController.HideHint();
      _toolTipController.ShowHint(new ToolTipControlInfo());
    }

    private void ClearDiagram()
    {
      // Always removes the item at index 0 and checks the count again, so the collection is never
      // enumerated while it changes.
      while (_diagram.ModelService.RootModel.Children.Count > 0)
      {
        _diagram.ModelService.RootModel.RemoveChild(_diagram.ModelService.RootModel.Children[0], true);
      }
    }

    private void UpdateResetButtonPosition()
    {
      // The null checks cover size changes that arrive before InitDiagram has created the diagram
      // and the button.
      if (_resetButton != null && _diagram != null)
      {
        _resetButton.Location = new Point(_diagram.ViewService.DrawService.DiagramControl.Width - _resetButton.Width - 1, 1);
      }
    }

    /// <summary>
    /// Rebuilds the diagram from the current plan node inside one batched update. The finally block
    /// still closes the batch and positions the viewport if the layout throws.
    /// </summary>
    private void ShowInternal()
    {
      _diagram.ModelService.RootModel.BeginUpdate(null);
      _diagram.ControllerService.BeginUpdate();
      try
      {
        // removing previously painted items
        ClearDiagram();
        PlanLayoutBuilder layoutBuilder = new PlanLayoutBuilder(_imageCache);
        layoutBuilder.BuildLayout(GetCurrentPlanNode(), _diagram.ModelService.RootModel);
        // For example, a layout whose lowest node yields a GetMaxBottom of 390 gives a height of
        // 420.
        SetDiagramHeight((int)layoutBuilder.GetMaxBottom() + 30);

        _costLabel.BackColor = GetCostHeatColor(GetCurrentPlanNode().PercentCost);
        // AllowHtmlString is on for the label, so the <b> tags render the total cost in bold.
        _costLabel.Text = string.Format("{0}: <b>{1}</b>", PlanNode.ToDisplayLabel("Total-Cost"), GetCurrentPlanNode().TotalCost());
      }
      finally
      {
        _diagram.ModelService.RootModel.EndUpdate();
        _diagram.ControllerService.EndUpdate();
        ((PlanRootController)_diagram.ControllerService.RootController).OnViewPortChanged();
        // _resultLocation is set before SetLocation because that call raises ViewPortChanged.
        // ShowResetButton then compares against the new point, so the button stays hidden at scale
        // 1.
        _resultLocation = new PointD(_diagram.ControllerService.RootController.WorkArea.Left - 15f, _diagram.ControllerService.RootController.WorkArea.Top - 30f);
        _diagram.ControllerService.InteractionService.ViewPortService.SetLocation(_resultLocation);
      }
    }

    /// <summary>
    /// Registers the services used later: PlanLayoutSettings routes operation tooltips to
    /// OnLinkGetTooltip, and PlanColorService is read in InitDiagram and OnVisualStyleChanged. The
    /// current page options are then applied once.
    /// </summary>
    private void InitDiagramSettings()
    {
      _diagram.ModelService.RootModel.GridEnabled = false;
      _diagram.Options.ViewOptions.EnableGridSnap = false;
      _diagram.Options.ViewOptions.EnableShadows = false;

      PlanLayoutSettings layoutSettings = new PlanLayoutSettings();
      layoutSettings.AddToolTipHandler(OnLinkGetTooltip);
      _diagram.ControllerService.AddService(typeof(PlanLayoutSettings), layoutSettings);

      _diagram.ViewService.AddService(typeof(PlanColorService), new PlanColorService());

      DiagrammingOptionsGroup optGroup = ServiceManager.Options.GetOptionGroup("ProfilerPageSettings") as DiagrammingOptionsGroup;

      ApplyDiagrammingOptions(optGroup);
    }

    private void ApplyDiagrammingOptions(DiagrammingOptionsGroup optGroup)
    {
      if (optGroup != null)
      {
        // The diagram receives the results of Clone rather than the option group's own instances,
        // so the two are not the same objects.
        _diagram.Options.PageOptions = (PageOptions)optGroup.PageOptions.Clone();
        _diagram.Options.PrintOptions = (PrintOptions)optGroup.PrintOptions.Clone();
      }
    }

    /// <summary>
    /// Sets scale 1 and location _resultLocation, the two values ShowResetButton treats as the
    /// unchanged view. The finally block hides the button even if a viewport call throws.
    /// </summary>
    private void ResetClick(object sender, EventArgs e)
    {
      _isFirstTime = true;
      try
      {
        _diagram.ControllerService.InteractionService.ViewPortService.SetScale(1.0f);
        _diagram.ControllerService.InteractionService.ViewPortService.SetLocation(_resultLocation);
      }
      finally
      {
        _isFirstTime = false;
        _resetButton.Visible = false;
      }
    }

    private void ViewPort_MouseLeave(object sender, EventArgs e)
    {
      if (_isToolTipShown)
      {
        HideBalloon();
      }
    }

    private void OnMouseMove(object sender, DiagramMouseEventArgs e)
    {
      if (_isToolTipShown)
      {
        // The balloon closes when the pointer reaches the empty root area, or while the plan
        // producer's listener is the active interaction listener.
        if (e.Shape is RootShape || _diagram.ViewService.DrawService.InteractionListener is PlanProducer.ProducerListener)
        {
          HideBalloon();
        }
      }
    }

    private void OnMouseUp(object sender, DiagramMouseEventArgs e)
    {
      // Only a right-button release opens the context menu; other buttons are ignored.
      if (e.Button != MouseButtons.Right)
      {
        return;
      }
      this.Focus();
      HideBalloon();
      Point popupLocation = Cursor.Position;

      // The popup opens at the screen cursor, gets the diagram as its context object, and sends
      // commands to _commandTarget.
      ServiceManager.CommandBars.ShowPopup(
        popupLocation,
        new object[] { _diagram },
        _commandTarget);
    }

    /// <summary>
    /// Passes the primary selection on only when the profilable object implements
    /// ISelectedObjectsContainer. An operation is passed as its BaseModel and a link as itself. Any
    /// other selection leaves the previously selected object in place.
    /// </summary>
    private void OnSelectionChanged(object sender, EventArgs e)
    {
      var customViewSelectionService = _profilerControl.Profilable as ISelectedObjectsContainer;
      if (customViewSelectionService == null)
      {
        return;
      }

      PlanOperationModel m = _diagram.ControllerService.SelectionService.PrimarySelection.Model as PlanOperationModel;

      if (m == null)
      {
        LinkModel link = _diagram.ControllerService.SelectionService.PrimarySelection.Model as LinkModel;
        if (link != null)
        {
          customViewSelectionService.SelectedObject = link;
        }
      }
      else
      {
        customViewSelectionService.SelectedObject = m.BaseModel;
      }
    }

    private void OnLinkGetTooltip(object sender, PlanOperationEventArgs e)
    {
      // No tooltip is shown while the profiler's popup menu is visible.
      if (ServiceManager.CommandBars.IsCommandBarVisible("PopupQueryProfiler"))
      {
        return;
      }

      PlanOperationModel model = e.GetModel() as PlanOperationModel;

      // The controller's Active flag stays true after showing the first tooltip, so a member variable represents tooltip status.
      if (_isToolTipShown)
      {
        // Check if the tooltip is showing for the same object, in which case don't hide and show it again
        if (_toolTipController.ActiveObject.Equals(model.BaseModel))
        {
          return;
        }

        // If it exists, hide without waiting till delay.
        HideBalloon();
      }

      // The balloon appears after a 500 ms interval. Object is set to the BaseModel so the
      // ActiveObject check above can recognize the same operation on a later call.
      ToolTipControlInfo toolTipInfo = new ToolTipControlInfo
      {
        ToolTipType = ToolTipType.SuperTip,
        ToolTipLocation = ToolTipLocation.RightBottom,
        Interval = 500,
        SuperTip = PlanToolTipFactory.GetSuperTipForNode(model.BaseModel),
        Object = model.BaseModel
      };

      _isToolTipShown = true;
      _toolTipController.ShowHint(toolTipInfo);
    }

    /// <summary>
    /// Returns early during ResetClick and when the button is already visible; only ResetClick
    /// hides it again.
    /// </summary>
    private void ShowResetButton(object sender, EventArgs args)
    {
      if (_resetButton == null)
      {
        return;
      }
      if (_isFirstTime || _resetButton.Visible)
      {
        return;
      }

      UpdateResetButtonPosition();

      bool isScaleChanged = _diagram.ControllerService.InteractionService.ViewPortService.ViewPort.Scale != 1.0f;
      PointD currentPoint = _diagram.ControllerService.InteractionService.ViewPortService.ViewPort.Location;
      // Coordinates are compared after casting to int, which truncates toward zero. For example, a
      // result X of -3.6 and a current X of -3.2 both become -3, so a sub-pixel drift does not
      // show the button.
      bool isLocationChanged = ((int)currentPoint.XValue != (int)_resultLocation.XValue || (int)currentPoint.YValue != (int)_resultLocation.YValue);
      _resetButton.Visible = isScaleChanged || isLocationChanged;
    }

    #region internal helper classes

    /// <summary>
    /// Places plan nodes on a grid. Each child goes one column (96) to the right of its parent, and
    /// siblings go down in row steps of 104. Cells in use are tracked by location string.
    /// Afterwards the columns are spread out again and the lowest bottom edge is recorded. One
    /// instance serves one ShowInternal call.
    /// </summary>
    private class PlanLayoutBuilder
    {
      /// <summary>
      /// Keyed by PointD.ToString(). A null value marks a cell that is reserved but holds no model.
      /// </summary>
      private Dictionary<string, LinkableModelBase> _modelInfoArray;
      /// <summary>
      /// For each node, the count produced by CountDescendants; FindLocation reads it.
      /// </summary>
      private Dictionary<PlanNode, int> _descendantCounts;
      private PlanImageCache _imageCache;
      private int _rowSpacing;
      private int _columnSpacing;
      private int _nodeSize;
      private double _maxBottom;
      private double _nextColumnX;

      public PlanLayoutBuilder(PlanImageCache imageCache)
      {
        _modelInfoArray = new Dictionary<string, LinkableModelBase>();
        _imageCache = imageCache;
        SetNodeSize(48);
        SetRowSpacing(104);
        SetColumnSpacing(96);
      }

      public int GetRowSpacing()
      {
        return _rowSpacing;
      }

      public void SetRowSpacing(int value)
      {
        _rowSpacing = value;
      }

      public int GetColumnSpacing()
      {
        return _columnSpacing;
      }

      public void SetColumnSpacing(int value)
      {
        _columnSpacing = value;
      }

      public int GetNodeSize()
      {
        return _nodeSize;
      }

      public void SetNodeSize(int value)
      {
        _nodeSize = value;
      }

      public double GetMaxBottom()
      {
        return _maxBottom;
      }

      private void SetMaxBottom(double value)
      {
        _maxBottom = value;
      }

      public double GetNextColumnX()
      {
        return _nextColumnX;
      }

      private void SetNextColumnX(double value)
      {
        _nextColumnX = value;
      }

      /// <summary>
      /// The counts must exist before AddNodesToModel, because FindLocation reads them; the columns
      /// can only be spread out after every node has a location.
      /// </summary>
      public void BuildLayout(PlanNode nodeRoot, IRootModel rootModel)
      {
        _descendantCounts = new Dictionary<PlanNode, int>();
        CountDescendants(nodeRoot, null, _descendantCounts, true);
        AddNodesToModel(nodeRoot, rootModel);
        ComputeModelItemsView();
      }

      /// <summary>
      /// The root, with a null parent, is placed at (15, 30). A child first tries (parent.X + 96,
      /// y). If that cell is taken, it moves down row by row until the cell in that column is free.
      /// When the child has a count n, the cells at 2 to n+1 columns to the right of the parent on
      /// that row must be free too. For example, a parent at X 15 and n = 2 checks X 207 and 303 as
      /// well.
      /// </summary>
      private void FindLocation(PlanOperationModel parent, PlanOperationModel child, double y)
      {
        PointD pd = new PointD(15d, 30d);
        PointD xp;
        if (parent != null)
        {
          xp = parent.Location;
          pd = new PointD(xp.XValue + GetColumnSpacing(), y);
          if (_modelInfoArray.ContainsKey(pd.ToString()))
          {
            PointD location;
            // look for a free vertical spot at the desired horizontal location
            int count = 0;
            bool isCoorOccupied = false;
            bool isCoorOccupied2 = false;
            while (!isCoorOccupied || isCoorOccupied2)
            {
              count++;
              xp = parent.Location;
              pd = new PointD(xp.XValue + GetColumnSpacing(), y + (GetRowSpacing() * count));
              isCoorOccupied = !_modelInfoArray.ContainsKey(pd.ToString());

              int descCount = 0;
              if (_descendantCounts.TryGetValue(child.BaseModel, out descCount) && descCount > 0)
              {
                for (int x = 2; x < descCount + 2; x++)
                {
                  xp = parent.Location;
                  location = new PointD(xp.XValue + GetColumnSpacing() * (x), y + (GetRowSpacing() * count));
                  isCoorOccupied2 = _modelInfoArray.ContainsKey(location.ToString());
                  if (isCoorOccupied2)
                  {
                    break;
                  }
                }
              }
            }

            // Cells passed over in this column between y and the chosen row are reserved with
            // null, so later nodes placed through this parent's column are not put into that gap.
            for (int x = 1; x < count; x++)
            {
              xp = parent.Location;
              _modelInfoArray[new PointD(xp.XValue + GetColumnSpacing(), y + (GetRowSpacing() * x)).ToString()] = null;
            }
          }
        }

        child.Location = pd;
        xp = child.Location;
        _modelInfoArray[xp.ToString()] = child;
      }

      /// <summary>
      /// Groups the placed models by X and skips the null reservations. The maximum bottom is
      /// computed as Y + height + 104. The column enumerated first stays in place; each later
      /// column is centred in a 240-wide slot (48 + 2·96), and the next slot starts 144 further on.
      /// For example, the second column, with the next X at 48 and a width of 48, gets X = 48 + 120
      /// − 24 = 144.
      /// </summary>
      private void ComputeModelItemsView()
      {
        Dictionary<double, List<LinkableModelBase>> cordNodes = new Dictionary<double, List<LinkableModelBase>>();
        SetMaxBottom(0);
        foreach (PlanOperationModel nodeDiagramModel in _modelInfoArray.Values)
        {
          if (nodeDiagramModel != null)
          {
            double currentNodeHeight = nodeDiagramModel.Location.YValue + nodeDiagramModel.Size.HeightValue + GetRowSpacing();
            if (GetMaxBottom() < currentNodeHeight)
              SetMaxBottom(currentNodeHeight);

            if (!cordNodes.ContainsKey(nodeDiagramModel.Location.XValue))
            {
              cordNodes[nodeDiagramModel.Location.XValue] = new List<LinkableModelBase>();
            }

            cordNodes[nodeDiagramModel.Location.XValue].Add(nodeDiagramModel);
          }
        }

        int listCount = 0;
        SetNextColumnX(0);
        foreach (KeyValuePair<double, List<LinkableModelBase>> cordNModel in cordNodes)
        {
          // Inside the loop listCount is always below cordNodes.Count, so only the first
          // enumerated column takes this branch.
          if (listCount == 0 || listCount == cordNodes.Count)
          {
            listCount++;
            SetNextColumnX(GetNextColumnX() + GetNodeSize());
          }
          else
          {
            double sizeAvailableToUse = GetNodeSize() + GetColumnSpacing() * 2;
            // Find a center in it
            foreach (LinkableModelBase nodeDiagramModel in cordNModel.Value)
            {
              nodeDiagramModel.Location = new PointD(GetNextColumnX() + sizeAvailableToUse / 2 - nodeDiagramModel.Size.WidthValue / 2, nodeDiagramModel.Location.YValue);
            }

            SetNextColumnX(GetNextColumnX() + (GetNodeSize() + GetColumnSpacing()));
            listCount++;
          }
        }
      }

      /// <summary>
      /// The root lies at Y 30, so its first child tries the same row and its first-child chain
      /// runs straight to the right; each direct child is then linked to the root.
      /// </summary>
      private void AddNodesToModel(PlanNode nodeRoot, IRootModel model)
      {
        PlanOperationModel modelItem = CreateModelItem(nodeRoot, model, true);
        FindLocation(null, modelItem, 0);

        foreach (PlanOperationModel modelItemLink in AddModelChildItems(nodeRoot.GetChildPlans(), modelItem, model))
        {
          model.AddChild(new PlanOperationLinkModel(modelItem, modelItemLink));
        }
      }

      /// <summary>
      /// Works depth-first: a child's whole subtree is placed before its next sibling, so that
      /// sibling's FindLocation sees the cells the subtree took. Returns the direct children so the
      /// caller can link them to the parent.
      /// </summary>
      private List<PlanOperationModel> AddModelChildItems(IList<PlanNode> childRoot, PlanOperationModel parent, IRootModel model)
      {
        if (childRoot == null || childRoot.Count == 0)
        {
          return new List<PlanOperationModel>(0);
        }

        List<PlanOperationModel> children = new List<PlanOperationModel>();

        double y = parent.Location.YValue;
        for (int i = 0; i < childRoot.Count; i++)
        {
          PlanNode nodeBase = childRoot[i];
          PlanOperationModel modelItem = CreateModelItem(nodeBase, model, false);
          FindLocation(parent, modelItem, y);

          // The next sibling starts its search at the row of the child just placed. That cell is
          // taken, so the sibling lands at least one row lower.
          y = modelItem.Location.YValue; // Store last known height of created image so that all are not displayed at same height.
          children.Add(modelItem);

          // add links
          foreach (PlanOperationModel modelItemLink in AddModelChildItems(nodeBase.GetChildPlans(), modelItem, model))
          {
            model.AddChild(new PlanOperationLinkModel(modelItem, modelItemLink));
          }
        }

        return children;
      }

      private PlanOperationModel CreateModelItem(PlanNode node, IRootModel model, bool isRootNode)
      {
        // Each node is a square of the node size (48) with its image taken from the cache; the
        // node's comment models are added to the root model next to it.
        PlanOperationModel modelItem = new PlanOperationModel(node, isRootNode)
        {
          Size = new SizeD(GetNodeSize(), GetNodeSize()),
          Image = _imageCache.GetImage(node.GetImageIndex()),
        };
        model.AddChild(modelItem);

        foreach (CommentModel commentModel in modelItem.GetComments())
        {
          model.AddChild(commentModel);
        }
        return modelItem;
      }

      /// <summary>
      /// Calls with isFirst true start a new queue; only the first child (i == 0) shares its
      /// parent's queue. When a call that started a queue ends, each queued node is recorded with
      /// the number of nodes still behind it. For R with children A (child A1) and B: B gets 0, and
      /// the queue R, A, A1 gives R 2, A 1, A1 0. The count is the length of the node's first-child
      /// chain, which lies on its own row.
      /// </summary>
      private void CountDescendants(PlanNode child, Queue<PlanNode> queueIndex, Dictionary<PlanNode, int> nodeDic, bool isFirst)
      {
        if (isFirst)
        {
          queueIndex = new Queue<PlanNode>();
        }
        queueIndex.Enqueue(child);
        try
        {
          IList<PlanNode> timings = child.GetChildPlans();
          if (timings != null)
          {
            for (int i = 0; i < timings.Count; i++)
            {
              PlanNode time = timings[i];
              CountDescendants(time, queueIndex, nodeDic, i > 0 ? true : false);
            }
          }
        }
        finally
        {
          while (isFirst && queueIndex.Count > 0)
          {
            nodeDic[queueIndex.Dequeue()] = queueIndex.Count;
          }

        }
      }
    }

    #endregion

  }
}
