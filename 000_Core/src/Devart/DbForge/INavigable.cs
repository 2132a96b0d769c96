namespace Devart.DbForge
{
    /// <summary>A provider's explorer that can go to the node at a navigation path.</summary>
    public interface INavigable
    {
        /// <summary>Goes to the node of the path; the context is the caller's (may be null).</summary>
        NavigationResult Navigate(NavigationPath path, object context);
    }
}
