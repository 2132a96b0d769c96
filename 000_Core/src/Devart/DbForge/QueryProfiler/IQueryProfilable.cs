namespace Devart.DbForge.QueryProfiler
{
    /// <summary>
    /// A document that can run its queries in profiling mode.
    /// </summary>
    public interface IQueryProfilable
    {
        bool IsProfilingModeActive { get; set; }
    }
}
