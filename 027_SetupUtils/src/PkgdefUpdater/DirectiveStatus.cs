/*
 * Names the branch kind that a directive line opens.
 */
namespace SetupUtils.PkgdefUpdater
{
  internal enum DirectiveStatus
  {
    If,
    ElseIf,
    Else
  }
}
