/*
 * A root diagram controller that adds a free-form action to the actions it handles. When it fills
 * its shape, it paints its back layer with the style service's background colour. Callers can ask
 * it to refresh the children that support refreshing.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Devart.Diagram;
using YHtB2wfDVPt6fcrlj1;
using JNibgVrVm0K4vsvGC3H;
using mwIYYv1YMY9csP2O4Y;

#endregion

namespace FreeFormDiagramControllers
{
    internal class FreeFormDiagramController : FreeFormRootController
    {
        public FreeFormDiagramController(ControllerService controllerService, IModel model)
              : base(controllerService, model)
        {
            this.RegisterAdditionalActions(new Type[]
            {
            typeof(FreeFormAction)
            });
        }

        public void UpdateChildren()
        {
            for (int i = 0; i < this.Children.Count; i++)
            {
                // Children that don't implement IRefreshableChild are skipped, and the rest are
                // refreshed in list order.
                if (!(this.Children[i] is IRefreshableChild child))
                {
                    continue;
                }

                child.Refresh();
            }
        }

        protected override void FillShape(IShape shape)
        {
            base.FillShape(shape);

            // The style service is looked up on each call. If the view has none registered, the
            // back layer keeps the colour the base fill gave it.
            if (GetStyleService() != null)
            {
                this.BackLayer.Color = GetStyleService().GetBackColor();
            }
        }

        private IStyleService GetStyleService()
        {
            return this.ControllerService.ViewService.GetService<IStyleService>();
        }
    }
}
