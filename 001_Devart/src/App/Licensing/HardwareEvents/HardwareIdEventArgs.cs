using Devart.Shell;

namespace App.Licensing.HardwareEvents
{
  /// <summary>
  /// Represents event data that contains the hardware ID and the product instance.
  /// </summary>
  internal class HardwareIdEventArgs : System.EventArgs
  {
    private readonly IProductInfo _product;
    private readonly string _hardwareId;

    /// <summary>
    /// Initializes a new instance of the HardwareIdEventArgs class with the specified hardware ID and product instance.
    /// </summary>
    /// <param name="hardwareId">Hardware ID.</param>
    /// <param name="product">IProductInfo instance.</param>
    public HardwareIdEventArgs(IProductInfo product, string hardwareId, bool isForced = false)
    {
      _product = product;
      _hardwareId = hardwareId;
      // Every value is set once here. The instance cannot be changed after construction.
      IsForced = isForced;
    }

    /// <summary>
    /// Gets the IProductInfo instance.
    /// </summary>
    public IProductInfo Product
    {
      get { return _product; }
    }
    /// <summary>
    /// Gets the hardware ID.
    /// </summary>
    public string HardwareId
    {
      get { return _hardwareId; }
    }

    public bool IsForced { get; }
  }
}
