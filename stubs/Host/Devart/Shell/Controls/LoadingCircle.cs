// Stand-in for the host IDE framework (Devart.Shell.Controls.LoadingCircle): a spinner that turns while Active.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Devart.Shell.Controls
{
    public class LoadingCircle : Control
    {
        private readonly Timer timer = new Timer();
        private int spoke;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            timer.Tick += (sender, e) =>
            {
                spoke = (spoke + 1) % Math.Max(1, NumberSpoke);
                Invalidate();
            };
        }

        public bool Active
        {
            get => timer.Enabled;
            set => timer.Enabled = value;
        }

        public int NumberSpoke { get; set; } = 12;

        public int SpokeThickness { get; set; } = 2;

        public int InnerCircleRadius { get; set; } = 5;

        public int OuterCircleRadius { get; set; } = 10;

        /// <summary>Milliseconds between two steps.</summary>
        public int RotationSpeed
        {
            get => timer.Interval;
            set => timer.Interval = Math.Max(1, value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var center = new PointF(Width / 2f, Height / 2f);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            for (int i = 0; i < NumberSpoke; i++)
            {
                double angle = 2 * Math.PI * i / NumberSpoke;
                int alpha = 255 - 200 * ((spoke - i + NumberSpoke) % NumberSpoke) / NumberSpoke;
                using (var pen = new Pen(Color.FromArgb(alpha, ForeColor), SpokeThickness))
                    e.Graphics.DrawLine(pen,
                        center.X + (float)(InnerCircleRadius * Math.Cos(angle)), center.Y + (float)(InnerCircleRadius * Math.Sin(angle)),
                        center.X + (float)(OuterCircleRadius * Math.Cos(angle)), center.Y + (float)(OuterCircleRadius * Math.Sin(angle)));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
