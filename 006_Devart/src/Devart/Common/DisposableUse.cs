using System;

namespace Devart.Common
{
  /// <summary>A use scope: disposing it ends the use (see ILocalFailoverManager.StartUse).</summary>
  public interface DisposableUse : IDisposable
  {
  }
}
