/*
 * A fixed dialog with a header and two buttons that return DialogResult.Yes or
 * DialogResult.Cancel; it passes a null model, so no model is bound or disposed.
 */
using System;
using System.Windows.Forms;
using av;
using App.Forms.Base;
using Devart.DbForge;
using Devart.Windows.Forms;
using Devart.Windows.Forms.XtraEditors;

namespace App.Forms.Editions
{
    internal partial class EditionChangedForm : WaitableForm
    {
        public EditionChangedForm()
            : base(null)
        {
        }

        protected override void InitializeComponent(DTableLayoutPanel mainTableLayoutPanel, DTableLayoutPanel buttonsTableLayoutPanel)
        {
            base.InitializeComponent(mainTableLayoutPanel, buttonsTableLayoutPanel);

            mainTableLayoutPanel.InitColumnStyles(1, new ValueTuple<int, ColumnStyle>(0, new ColumnStyle(SizeType.Percent, 100f)));
            mainTableLayoutPanel.InitRowStyles(2);

            var titleControl = new HeaderControl
            {
                Name = "titleControl",
                Title = TrialRes.EditionChangedForm_lbTitle_Text,
                TitleText = string.Format(Devart.DbForge.SR.EditionChangedMessageBoxText, ServiceLocator.Shell.ProductInfo.GetString("EnvironmentName"))
            };

            mainTableLayoutPanel.Controls.Add(titleControl);

            buttonsTableLayoutPanel.InitColumnStyles(2);

            var btnOk = new DSimpleButton
            {
                Name = "btnRestartNow",
                Anchor = AnchorStyles.Left,
                Text = TrialRes.EditionChangedForm_btnRestartNow_Text,
                DialogResult = DialogResult.Yes
            };

            buttonsTableLayoutPanel.Controls.Add(btnOk, 0, 0);

            var btnCancel = new DSimpleButton
            {
                Name = "btnRestartLater",
                Anchor = AnchorStyles.Right,
                DialogResult = DialogResult.Cancel,
                Text = TrialRes.EditionChangedForm_btnRestartLater_Text
            };

            buttonsTableLayoutPanel.Controls.Add(btnCancel, 1, 0);
        }
    }
}
