/*
 * A tooltip controller that swaps in the plan-specific super tooltip and a view info that lays out
 * the controller's current SuperTooltip.
 */
#region Using Directives


using DevExpress.Utils;
using DevExpress.Utils.ToolTip.ViewInfo;
using nDOH2erLY8WI506Ui1b;
using q0xcRQrwqEsfBi9PUig;

#endregion

namespace ToolTips
{
    internal class PlanToolTipController : ToolTipController
    {
        protected override SuperToolTip CreateSuperToolTip()
        {
            return new PlanSuperToolTip();
        }

        protected override ToolTipViewInfoBase CreateViewInfo()
        {
            return new PlanToolTipViewInfo(SuperTooltip);
        }
    }
}
