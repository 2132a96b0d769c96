// Stand-in for the host IDE framework (Devart.Shell.Common.Utils): file helpers.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Devart.Shell.Common.Utils
{
    public static class FileUtils
    {
        /// <summary>The encoding of a text file by its byte order mark; UTF-8 when it has none.</summary>
        /// <summary>The name with each character a file name may not hold replaced by '_'.</summary>
        public static string ValidateDocumentName(string name)
        {
            var invalid = System.IO.Path.GetInvalidFileNameChars();
            var chars = (name ?? string.Empty).ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (System.Array.IndexOf(invalid, chars[i]) >= 0 || chars[i] == ':' || chars[i] == '\\' || chars[i] == '*' || chars[i] == '?')
                    chars[i] = '_';
            }
            return new string(chars);
        }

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

        /// <summary>The encoding a byte order mark at the start of the bytes names; the default encoding when there is none.</summary>
        public static Encoding GetEncoding(byte[] preamble)
        {
            if (preamble.Length >= 4 && preamble[0] == 0xFF && preamble[1] == 0xFE && preamble[2] == 0 && preamble[3] == 0)
                return Encoding.UTF32;
            if (preamble.Length >= 2 && preamble[0] == 0xFF && preamble[1] == 0xFE)
                return Encoding.Unicode;
            if (preamble.Length >= 2 && preamble[0] == 0xFE && preamble[1] == 0xFF)
                return Encoding.BigEndianUnicode;
            if (preamble.Length >= 3 && preamble[0] == 0xEF && preamble[1] == 0xBB && preamble[2] == 0xBF)
                return Encoding.UTF8;
            return Encoding.Default;
        }

        /// <summary>The encodings of the system by code page; with defaultFirst the system's default encoding leads the list.</summary>
        public static List<EncodingInfo> GetSystemEncodings(bool defaultFirst)
        {
            List<EncodingInfo> result = Encoding.GetEncodings().OrderBy(e => e.CodePage).ToList();
            EncodingInfo defaultEncoding = result.FirstOrDefault(e => e.CodePage == Encoding.Default.CodePage);
            if (defaultFirst && defaultEncoding != null)
            {
                result.Remove(defaultEncoding);
                result.Insert(0, defaultEncoding);
            }
            return result;
        }

        /// <summary>The folder and the file name of a path (empty parts for an empty path).</summary>
        public static void DecomposePath(string path, out string directory, out string fileName)
        {
            directory = string.IsNullOrEmpty(path) ? string.Empty : Path.GetDirectoryName(path) ?? string.Empty;
            fileName = string.IsNullOrEmpty(path) ? string.Empty : Path.GetFileName(path);
        }
    }
}
