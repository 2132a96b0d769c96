using Devart.Windows.Forms.XtraEditors;

/// <summary>
/// Title bar with a plain title and an HTML hyperlink text line.
/// </summary>
internal class HeaderControl : DXtraUserControl
{
  private readonly DLabelControl titleLabel;
  private readonly HyperlinkLabel titleTextLabel;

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
