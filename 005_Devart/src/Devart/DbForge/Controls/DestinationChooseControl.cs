using System;
using System.Windows.Forms;
using Devart.DbForge.Compare;

namespace Devart.DbForge.Controls
{
    /// <summary>One side of a source/target choice: a caption and the live database control.</summary>
    public class DestinationChooseControl : UserControl
    {
        public DestinationChooseControl(string caption, Guid providerId)
        {
            DatabaseControl = new DestinationDatabaseControl(providerId) { Dock = DockStyle.Fill };
            Controls.Add(DatabaseControl);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = caption, Height = 20 });
        }

        public DestinationDatabaseControl DatabaseControl { get; }

        public IDestination CurrentDestination => DatabaseControl;
    }
}
