namespace Devart.Common
{
  /// <summary>
  /// Message texts by key for the Devart.Common pieces; the texts are the provider's own
  /// (ErrorMessages), and an unknown key is returned as is.
  /// </summary>
  internal class Res
  {
    public static string GetString(string key)
    {
      return CryptoTransforms.ErrorMessages.GetString(key);
    }

    public static string GetString(string key, params object[] args)
    {
      return CryptoTransforms.ErrorMessages.GetString(key, args);
    }
  }
}
