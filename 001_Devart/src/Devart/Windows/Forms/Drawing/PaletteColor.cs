namespace Devart.Windows.Forms.Drawing
{
    /// <summary>Named colours of the look and feel.</summary>
    internal enum PaletteColor
    {
        Background,
        BackgroundText
    }
}
