using System;
using App.Forms.Base;
using Devart.ComponentModel.MVVM;
using Devart.Shell;
using DevExpress.Utils.Svg;

internal class AboutViewModel : ViewModelBase, IDisposable
{
  private int waitCount;
  private string closeButtonText;
  private readonly string productTitle;
  private readonly string productCopyright;
  private readonly string version;
  private WaitableForm context;
  private IProductInfo productInfo;

  protected AboutViewModel(IProductInfo productInfo)
  {
    this.productInfo = productInfo;
    this.productTitle = productInfo?.GetString(ProductInfoString.ProductName);
    this.productCopyright = productInfo?.GetString(ProductInfoString.Copyright);
    this.version = productInfo?.Version?.ToString();
    this.closeButtonText = GlossaryRes.CloseButton;
  }

  public string GetProductTitle() => this.productTitle;

  public string GetProductCopyright() => this.productCopyright;

  public string Version => this.version;

  public SvgImage GetLogoImage()
  {
    // Unlike the constructor, this dereferences the product info without a null check, so it needs
    // a non-null product info.
    return this.GetProductInfo().GetLogo();
  }

  public string CloseButtonText
  {
    get => this.closeButtonText;
    set
    {
      // Assigning the same caption again returns early, so no change event fires.
      if (!(this.closeButtonText != value))
        return;
      this.closeButtonText = value;
      this.OnPropertyChanged("CloseButtonText");
    }
  }

  public WaitableForm GetContext() => this.context;

  public void SetContext(WaitableForm value) => this.context = value;

  /// <summary>
  /// True while the count is nonzero; for example, two BeginWait calls and one EndWait call leave
  /// the count at 1, so the view is still waiting.
  /// </summary>
  public bool IsWaiting => this.waitCount != 0;

  protected IProductInfo GetProductInfo() => this.productInfo;

  private void SetProductInfo(IProductInfo value) => this.productInfo = value;

  public virtual void Dispose()
  {
  }

  protected virtual void BeginWait()
  {
    this.waitCount++;
    this.CloseButtonText = GlossaryRes.CancelButton;
    this.OnPropertyChanged(nameof (IsWaiting));
  }

  protected virtual void EndWait()
  {
    this.waitCount--;
    this.CloseButtonText = GlossaryRes.CloseButton;
    this.OnPropertyChanged(nameof (IsWaiting));
  }
}
