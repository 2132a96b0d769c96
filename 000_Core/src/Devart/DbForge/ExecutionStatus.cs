namespace Devart.DbForge
{
    /// <summary>
    /// How the execution of a query in a SQL document ended.
    /// </summary>
    public enum ExecutionStatus
    {
        Success,
        Error,
        Canceled,
        SuccessWithWarnings,
        Disconnected
    }
}
