using System.Drawing;
using Devart.Diagram;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	internal class PlanRootController : RootController
	{
		public PlanRootController(ControllerService controllerService, ModelBase model) : base(controllerService, model)
		{
		}

		/// <summary>The back color of the style service, when there is one.</summary>
		public override Color BackColor => this.ControllerService.ViewService.GetService<IStyleService>()?.GetBackColor() ?? base.BackColor;

		/// <summary>Redraws after the plan or the view changed.</summary>
		public void OnViewPortChanged()
		{
			this.Refresh();
		}
	}
}
