namespace Devart.DbForge
{
    /// <summary>How a navigation ended, with the message to show for a warning.</summary>
    public class NavigationResult
    {
        public NavigationResult(NavigationStatus status, string message)
        {
            Status = status;
            Message = message;
        }

        public NavigationStatus Status { get; }

        public string Message { get; }
    }
}
