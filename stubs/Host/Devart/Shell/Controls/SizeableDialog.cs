// Stand-in for the host IDE framework (Devart.Shell.Controls): a dialog whose size (and what a derived dialog adds)
// is kept in the user's registry branch of the host between showings; F1 shows the help of its keyword.
using System;
using System.Drawing;
using System.Windows.Forms;
using Devart.Shell.Common.Utils;
using Microsoft.Win32;

namespace Devart.Shell.Controls
{
    public class SizeableDialog : Form
    {
        public SizeableDialog()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
        }

        /// <summary>Whether the dialog keeps its size (and what derived dialogs add) in the registry.</summary>
        protected bool useRegistrySaving;

        public LayoutInfo LayoutInfo { get; set; }

        protected virtual string HelpKeyword { get; set; }

        /// <summary>The registry key (under the host's root) the dialog keeps its settings in.</summary>
        protected virtual string RegistryBranch => "Dialogs\\" + GetType().Name;

        private string KeyPath => (ServiceManager.Shell?.GetRegistryRoot() ?? string.Empty) + RegistryBranch;

        protected virtual void LoadRegistryAdditionalInfo(RegistryKey key)
        {
        }

        protected virtual void SaveRegistryAdditionalInfo(RegistryKey key)
        {
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (LayoutInfo == LayoutInfo.EnsureVisible)
            {
                Rectangle area = Screen.FromControl(this).WorkingArea;
                Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
            }
            if (!useRegistrySaving)
            {
                base.OnLoad(e);
                return;
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                if (key != null)
                {
                    if (FormBorderStyle == FormBorderStyle.Sizable && key.GetValue("Width") is int width && key.GetValue("Height") is int height)
                        Size = new System.Drawing.Size(width, height);
                    LoadRegistryAdditionalInfo(key);
                }
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (!useRegistrySaving)
            {
                base.OnFormClosed(e);
                return;
            }
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                if (key != null)
                {
                    key.SetValue("Width", Width);
                    key.SetValue("Height", Height);
                    SaveRegistryAdditionalInfo(key);
                }
            }
            base.OnFormClosed(e);
        }

        protected override void OnHelpRequested(HelpEventArgs hevent)
        {
            if (!string.IsNullOrEmpty(HelpKeyword))
                hevent.Handled = MiscUtils.ShowHelpFromF1Keyword(HelpKeyword);
            base.OnHelpRequested(hevent);
        }
    }
}
