using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExecutionListenerInternals;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    partial class ExecutionWarningsOptionPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private ExecutionWarningsOptionView warningsView;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.warningsView = new ExecutionWarningsOptionView();

            this.SuspendLayout();
            this.CategoryColumnCaption = "Category";
            // 
            // warningsView
            // 
            this.warningsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warningsView.Location = new System.Drawing.Point(0, 0);
            this.warningsView.Name = "warningsView";
            this.warningsView.Size = new System.Drawing.Size(400, 300);
            this.warningsView.TabIndex = 4;
            // 
            // ExecutionWarningsOptionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.warningsView);
            this.Name = "ExecutionWarningsOptionPage";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
