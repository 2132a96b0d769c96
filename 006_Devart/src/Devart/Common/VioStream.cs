namespace Devart.Common
{
  /// <summary>
  /// It returns object, so callers must cast the result.
  /// </summary>
  public delegate object GetSymbolsHandler(string ch);

  public delegate bool CheckInlineCommentFollowedCharHandler(string inlineComment, char ch);

  /// <summary>
  /// Represents the method that will handle a property change of a ProxyOptions
  /// </summary>
  public delegate void ProxyOptionsPropertyChanged(string name, object value);
}
