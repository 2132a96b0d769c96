// Stand-in for the host IDE framework (Devart.Shell.Common.Utils): file helpers.
using System.IO;
using System.Text;

namespace Devart.Shell.Common.Utils
{
    public static class FileUtils
    {
        /// <summary>The encoding of a text file by its byte order mark; UTF-8 when it has none.</summary>
        public static Encoding GetFileEncoding(string fileName)
        {
            var bom = new byte[4];
            int read;
            using (var stream = File.OpenRead(fileName))
                read = stream.Read(bom, 0, 4);
            if (read >= 4 && bom[0] == 0xFF && bom[1] == 0xFE && bom[2] == 0 && bom[3] == 0)
                return Encoding.UTF32;
            if (read >= 2 && bom[0] == 0xFF && bom[1] == 0xFE)
                return Encoding.Unicode;
            if (read >= 2 && bom[0] == 0xFE && bom[1] == 0xFF)
                return Encoding.BigEndianUnicode;
            return Encoding.UTF8;
        }
    }
}
