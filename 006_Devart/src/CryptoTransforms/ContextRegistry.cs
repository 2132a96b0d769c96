namespace CryptoTransforms
{
  /// <summary>The pool counters all providers share.</summary>
  internal class ContextRegistry : ProviderContext
  {
    public static readonly ContextRegistry Instance = new ContextRegistry();
  }
}
