namespace ExecutionListenerInternals
{
  /// <summary>
  /// Base of the handlers that check a script for risky statements before it runs.
  /// </summary>
  internal abstract class ExecutionWarningsBase
  {
  }
}
