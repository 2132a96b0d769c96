// Stand-in for the host IDE framework (Devart.Shell): a document kept in a file.
namespace Devart.Shell
{
    public interface IPersistFileFormat
    {
        string FileName { get; }
    }
}
