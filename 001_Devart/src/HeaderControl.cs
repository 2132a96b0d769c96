/*
 * A top-docked, auto-sized header with a bold 12-point title above a line of text that can show
 * HTML hyperlinks. Both properties pass straight through to the label text.
 */
using Devart.Windows.Forms.XtraEditors;

internal class HeaderControl : DXtraUserControl
{
  private readonly DLabelControl titleLabel;
  private readonly HyperlinkLabel titleTextLabel;

  public HeaderControl()
  {
    this.Dock = System.Windows.Forms.DockStyle.Top;
    this.AutoSize = true;
    this.titleLabel = new DLabelControl { Name = "titleLabel", Dock = System.Windows.Forms.DockStyle.Top, Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12f, System.Drawing.FontStyle.Bold) };
    this.titleTextLabel = new HyperlinkLabel(true) { Name = "titleTextLabel", Dock = System.Windows.Forms.DockStyle.Top, AutoSize = true };
    // Both labels dock to the top and the last-added one is placed first, so the title ends up
    // above the text line.
    this.Controls.Add(this.titleTextLabel);
    this.Controls.Add(this.titleLabel);
  }

  public string Title
  {
    get => this.titleLabel.Text;
    set => this.titleLabel.Text = value;
  }

  public string TitleText
  {
    get => this.titleTextLabel.Text;
    set => this.titleTextLabel.Text = value;
  }
}
