// Stand-in for DevExpress DevExpress.XtraLayout.LayoutControl: a thin WinForms class with only the members the parts call.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    /// <summary>A panel whose child controls are placed by the items of its root group.</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private LayoutControlGroup root;

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                root.LayoutControl = this;
            }
        }

        public bool AllowCustomization { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>The layout's controls bind through a binding context of their own.</summary>
        public bool UseLocalBindingContext
        {
            get => BindingContext != null && BindingContext != Parent?.BindingContext;
            set
            {
                if (value)
                    BindingContext = new BindingContext();
            }
        }

        /// <summary>Printing of the layout is not offered by the stand-in.</summary>
        public bool IsPrintingAvailable => false;

        public void ShowPrintPreview() => throw new NotSupportedException();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
