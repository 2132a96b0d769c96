// Stand-in for the host IDE framework (Devart.Shell.Common.Utils.HexReader): reads a byte stream as hexadecimal text.
using System.IO;

namespace Devart.Shell.Common.Utils
{
    public class HexReader : TextReader
    {
        private const string Digits = "0123456789abcdef";
        private readonly Stream stream;
        private int pending = -1;

        public HexReader(Stream stream)
        {
            this.stream = stream;
        }

        public override int Peek()
        {
            if (pending >= 0)
                return Digits[pending];
            int b = stream.ReadByte();
            if (b < 0)
                return -1;
            stream.Seek(-1, SeekOrigin.Current);
            return Digits[b >> 4];
        }

        /// <summary>Two characters per byte, high nibble first.</summary>
        public override int Read()
        {
            if (pending >= 0)
            {
                char low = Digits[pending];
                pending = -1;
                return low;
            }
            int b = stream.ReadByte();
            if (b < 0)
                return -1;
            pending = b & 0xF;
            return Digits[b >> 4];
        }

        public override int Read(char[] buffer, int index, int count)
        {
            int read = 0;
            while (read < count)
            {
                int c = Read();
                if (c < 0)
                    break;
                buffer[index + read++] = (char)c;
            }
            return read;
        }
    }
}
