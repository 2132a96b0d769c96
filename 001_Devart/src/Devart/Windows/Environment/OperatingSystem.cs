namespace Devart.Windows.Environment
{
    /// <summary>The system the program runs on.</summary>
    internal class OperatingSystem
    {
        public static OperatingSystem Local { get; } = new OperatingSystem();

        public Emulation Emulation => System.Type.GetType("Mono.Runtime") != null ? Emulation.Mono : Emulation.None;
    }
}
