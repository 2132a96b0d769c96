namespace Devart.DbForge
{
    public enum NavigationStatus
    {
        Success,
        Warning
    }
}
