namespace Devart.Windows.Forms.Data
{
    internal enum StatusKind
    {
        Default,
        Information,
        Warning,
        Error
    }
}
