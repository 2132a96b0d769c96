namespace Devart.Windows.Environment
{
    /// <summary>What runs the program in place of Windows (None: Windows itself).</summary>
    internal enum Emulation
    {
        None,
        Mono
    }
}
