namespace Devart.ComponentModel.Runtime
{
    internal enum Severity
    {
        OK,
        Success = OK,
        Warning,
        Error
    }
}
