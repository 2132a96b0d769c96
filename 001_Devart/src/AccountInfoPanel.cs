/*
 * Shows an account summary: a 48-pixel square avatar label docked left, and a top-down column with
 * user, email, license, expiration and a fixed info line. Each public property reads and writes
 * its label's text, or the avatar's back color, directly, so the labels are the only store of
 * these values. Each setter raises PropertyChanged with its own name. Handlers for that event are
 * kept in a private delegate field, which add and remove update with a lock-free compare-and-swap
 * loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using Devart.Windows.Forms.XtraEditors;

internal class AccountInfoPanel : DXtraUserControl, INotifyPropertyChanged
{
  private readonly DLabelControl licenseLabel;
  private readonly DLabelControl expirationDateLabel;
  private readonly DLabelControl userLabel;
  private readonly DLabelControl emailLabel;
  private readonly DLabelControl avatarLabel;
  private readonly DLabelControl infoLabel;
  private PropertyChangedEventHandler propertyChanged;

  public AccountInfoPanel()
  {
    // The size is fixed rather than auto-sized, and the text is centered in white; AvatarColor
    // supplies the background behind it.
    this.avatarLabel = new DLabelControl { Name = "avatarLabel", AutoSize = false, Size = new Size(48, 48), TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White };
    this.userLabel = new DLabelControl { Name = "userLabel" };
    this.emailLabel = new DLabelControl { Name = "emailLabel" };
    this.licenseLabel = new DLabelControl { Name = "licenseLabel" };
    this.expirationDateLabel = new DLabelControl { Name = "expirationDateLabel" };
    this.infoLabel = new DLabelControl { Name = "infoLabel", Text = Devart.DbForge.TrialRes.LicenseInformation_lbInfoLine1_Text };
    var lines = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, FlowDirection = System.Windows.Forms.FlowDirection.TopDown };
    // The order of this array sets the top-to-bottom order of the lines.
    lines.Controls.AddRange(new System.Windows.Forms.Control[] { this.userLabel, this.emailLabel, this.licenseLabel, this.expirationDateLabel, this.infoLabel });
    this.avatarLabel.Dock = System.Windows.Forms.DockStyle.Left;
    // Docking is laid out from the last-added control backwards, so the avatar added after this
    // claims the left edge first, and the fill panel takes the remaining space.
    this.Controls.Add(lines);
    this.Controls.Add(this.avatarLabel);
  }

  public string User
  {
    get => this.userLabel.Text;
    set
    {
      this.userLabel.Text = value;
      // The event is raised on every assignment, even when the text does not change.
      this.OnPropertyChanged("User");
    }
  }

  public string Email
  {
    get => this.emailLabel.Text;
    set
    {
      this.emailLabel.Text = value;
      this.OnPropertyChanged("Email");
    }
  }

  public string Avatar
  {
    get => this.avatarLabel.Text;
    set
    {
      this.avatarLabel.Text = value;
      this.OnPropertyChanged("Avatar");
    }
  }

  public Color AvatarColor
  {
    get => this.avatarLabel.BackColor;
    set
    {
      this.avatarLabel.BackColor = value;
      this.OnPropertyChanged(nameof (AvatarColor));
    }
  }

  public string License
  {
    get => this.licenseLabel.Text;
    set
    {
      this.licenseLabel.Text = value;
      this.OnPropertyChanged(nameof (License));
    }
  }

  public string ExpirationDate
  {
    get => this.expirationDateLabel.Text;
    set
    {
      this.expirationDateLabel.Text = value;
      this.OnPropertyChanged(nameof (ExpirationDate));
    }
  }

  private void OnPropertyChanged(string name)
  {
    // With no subscribers the field is null and nothing is raised.
    this.propertyChanged?.Invoke((object) this, new PropertyChangedEventArgs(name));
  }

  public event PropertyChangedEventHandler PropertyChanged
  {
    add
    {
      // The handler is combined with a snapshot of the field and installed only if the field still
      // equals that snapshot. Otherwise the loop reloads and retries, so concurrent subscriptions
      // are not lost.
      PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
      PropertyChangedEventHandler comparand;
      do
      {
        comparand = changedEventHandler;
        PropertyChangedEventHandler obj = (PropertyChangedEventHandler) Delegate.Combine((Delegate) comparand, (Delegate) value);
        changedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, obj, comparand);
      }
      while (changedEventHandler != comparand);
    }
    remove
    {
      PropertyChangedEventHandler changedEventHandler = this.propertyChanged;
      PropertyChangedEventHandler comparand;
      do
      {
        comparand = changedEventHandler;
        // This uses the same retry pattern for removal; removing a handler that is not in the list
        // leaves the list as it was.
        PropertyChangedEventHandler obj = (PropertyChangedEventHandler) Delegate.Remove((Delegate) comparand, (Delegate) value);
        changedEventHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, obj, comparand);
      }
      while (changedEventHandler != comparand);
    }
  }

  protected override void OnVisibleChanged(EventArgs e)
  {
    base.OnVisibleChanged(e);
  }
}
