using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Windows.Forms.XtraWaitForm
{
    /// <summary>Covers a form with a "please wait" panel until the returned object is disposed.</summary>
    internal static class LoadingOverlay
    {
        public static IDisposable ShowLoadingOverlay(Control owner)
        {
            var panel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "...", Name = "LoadingOverlay" };
            owner.Controls.Add(panel);
            panel.BringToFront();
            owner.Cursor = Cursors.WaitCursor;
            return new Overlay(owner, panel);
        }

        private sealed class Overlay : IDisposable
        {
            private readonly Control owner;
            private readonly Control panel;

            public Overlay(Control owner, Control panel)
            {
                this.owner = owner;
                this.panel = panel;
            }

            public void Dispose()
            {
                owner.Controls.Remove(panel);
                panel.Dispose();
                owner.Cursor = Cursors.Default;
            }
        }
    }
}
