/*
 * Records which branch kind of an #if/#elif/#else block has been reached, kept as entries on
 * IntegrationFile's directive stack.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal class DirectiveBatch
  {
    internal const string @if = @"#if";
    internal const string elif = @"#elif";
    internal const string @else = @"#else";
    internal const string endif = @"#endif";

    public DirectiveStatus Status { get; }

    public DirectiveBatch(DirectiveStatus status)
    {
      this.Status = status;
    }
  }
}
