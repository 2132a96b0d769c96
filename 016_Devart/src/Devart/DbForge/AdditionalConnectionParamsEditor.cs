using System.Windows.Forms;
using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge
{
    /// <summary>
    /// The extra connection parameters of a connection editor as "key=value;" text. OldParameters is the text as
    /// loaded, so the presenter can take out keys the user deleted.
    /// </summary>
    public class AdditionalConnectionParamsEditor : ScalableControl
    {
        private readonly TextBox textBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Name = "edParameters" };
        private readonly Label caption = new Label { Text = "Additional connection parameters (key=value;):", Dock = DockStyle.Top, AutoSize = true };

        public AdditionalConnectionParamsEditor()
        {
            Controls.Add(textBox);
            Controls.Add(caption);
        }

        public IAdditionalConnectionParamsPresenter Presenter { get; set; }

        /// <summary>Kept for the designer code; this editor tracks its active control the usual way.</summary>
        public bool UseCustomActiveControlTracking { get; set; }

        public string OldParameters { get; private set; } = string.Empty;

        public string Parameters
        {
            get { return textBox.Text; }
            set
            {
                textBox.Text = value ?? string.Empty;
                OldParameters = textBox.Text;
            }
        }
    }
}
