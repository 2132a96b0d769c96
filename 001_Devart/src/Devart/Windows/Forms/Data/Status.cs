using System.Drawing;
using Devart.ComponentModel.Runtime;

namespace Devart.Windows.Forms.Data
{
    /// <summary>A status line: a kind and a text (from a result: its severity and description).</summary>
    internal class Status
    {
        public Status(StatusKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public Status(IResult result)
            : this(result.Severity == Severity.Error ? StatusKind.Error : result.Severity == Severity.Warning ? StatusKind.Warning : StatusKind.Information, result.Description)
        {
        }

        public StatusKind Kind { get; }

        public string Text { get; }

        public Color GetColor()
        {
            switch (Kind)
            {
                case StatusKind.Error: return Color.Firebrick;
                case StatusKind.Warning: return Color.DarkOrange;
                default: return SystemColors.ControlText;
            }
        }
    }
}
