namespace Devart.Diagram
{
	/// <summary>
	/// An editing action of free-form diagrams (align, size, spacing, order, collapse, route,
	/// layout). The plan diagram is laid out from the plan and not edited, so these are not
	/// offered: GetDefaultActionTypes does not list them.
	/// </summary>
	public abstract class EditAction : Action
	{
		protected EditAction(ControllerService controllerService) : base(controllerService)
		{
		}

		public override bool Visible => false;

		public override bool Enabled => false;

		protected override bool InternalExecute()
		{
			return false;
		}
	}

	public class AlignToGridAction : EditAction
	{
		public AlignToGridAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AlignLeftsAction : EditAction
	{
		public AlignLeftsAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AlignCentersAction : EditAction
	{
		public AlignCentersAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AlignRightsAction : EditAction
	{
		public AlignRightsAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AlignTopsAction : EditAction
	{
		public AlignTopsAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AlignMiddlesAction : EditAction
	{
		public AlignMiddlesAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AlignBottomsAction : EditAction
	{
		public AlignBottomsAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class SameWidthAction : EditAction
	{
		public SameWidthAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class SameHeightAction : EditAction
	{
		public SameHeightAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class SizeToGridAction : EditAction
	{
		public SizeToGridAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class HorizontalSpaceEquallyAction : EditAction
	{
		public HorizontalSpaceEquallyAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class IncreaseHorizontalSpacingAction : EditAction
	{
		public IncreaseHorizontalSpacingAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class DecreaseHorizontalSpacingAction : EditAction
	{
		public DecreaseHorizontalSpacingAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class RemoveHorizontalSpacingAction : EditAction
	{
		public RemoveHorizontalSpacingAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class VerticalSpaceEquallyAction : EditAction
	{
		public VerticalSpaceEquallyAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class IncreaseVerticalSpacingAction : EditAction
	{
		public IncreaseVerticalSpacingAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class DecreaseVerticalSpacingAction : EditAction
	{
		public DecreaseVerticalSpacingAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class RemoveVerticalSpacingAction : EditAction
	{
		public RemoveVerticalSpacingAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class BringToFrontAction : EditAction
	{
		public BringToFrontAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class SendToBackAction : EditAction
	{
		public SendToBackAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class CollapseAction : EditAction
	{
		public CollapseAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class ExpandAction : EditAction
	{
		public ExpandAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class AutoRouteAction : EditAction
	{
		public AutoRouteAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	public class LayoutAction : EditAction
	{
		public LayoutAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}

	/// <summary>
	/// Fits the diagram into the window (as ShowAllAction at scale 1).
	/// </summary>
	public class BestFitAction : ShowAllAction
	{
		public BestFitAction(ControllerService controllerService) : base(controllerService)
		{
		}
	}
}
