/*
 * Lets layout code set a tooltip item's bounds through one shared contract.
 */
using DevExpress.Utils;
using DevExpress.Utils.ViewInfo;
using System.Drawing;

namespace QueryPlanViews
{
	internal interface IToolTipBounds
	{
		Rectangle Bounds
		{
			get;
			set;
		}
	}
}
