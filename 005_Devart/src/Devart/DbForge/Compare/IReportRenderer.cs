namespace Devart.DbForge.Compare
{
    /// <summary>Writes a comparison report file.</summary>
    public interface IReportRenderer
    {
        void Render(string fileName);
    }
}
