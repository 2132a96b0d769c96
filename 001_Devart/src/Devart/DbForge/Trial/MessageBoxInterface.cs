using System.Drawing;

namespace Devart.DbForge.Trial
{
    /// <summary>
    /// A licence message box: its text, caption and gradient colours, and showing it (TrialMessageBox).
    /// </summary>
    public interface MessageBoxInterface
    {
        string MessageBoxCaption { get; set; }

        Color MessageBoxGradientBegin { get; set; }

        Color MessageBoxGradientEnd { get; set; }

        string MessageBoxText { get; set; }

        void ShowDialog();
    }
}
