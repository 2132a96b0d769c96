using System.IO;

namespace Devart.DbForge
{
    /// <summary>Where the DML generators write.</summary>
    public class OutputProvider
    {
        public OutputProvider()
            : this(new StringWriter(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        public OutputProvider(TextWriter writer)
        {
            TextWriter = writer;
        }

        public TextWriter TextWriter { get; }

        public void Write(string text) => TextWriter.Write(text);

        public void Write(char[] buffer, int count) => TextWriter.Write(buffer, 0, count);

        public void WriteLine() => TextWriter.WriteLine();

        public override string ToString() => TextWriter.ToString();
    }
}
