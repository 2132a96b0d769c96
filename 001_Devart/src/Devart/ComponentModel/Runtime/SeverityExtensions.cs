using Devart.ComponentModel.Runtime;

/// <summary>
/// Reads a result severity (visible everywhere, as the callers name it without a namespace).
/// </summary>
internal static class SeverityExtensions
{
    public static bool IsOK(this Severity severity) => severity == Severity.OK;

    public static bool IsWarning(this Severity severity) => severity == Severity.Warning;
}
