using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>
    /// Settings of a comparison: its option group (IgnoreCase, IgnoreComments, IgnoreWhiteSpace...).
    /// </summary>
    public interface ICompareSettings
    {
        IOptionGroup Options { get; }
    }
}
