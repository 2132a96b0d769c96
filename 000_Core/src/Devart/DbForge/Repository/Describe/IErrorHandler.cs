namespace Devart.DbForge.Repository.Describe
{
    /// <summary>Handles the errors of a server execution (no member is called by the parts).</summary>
    public interface IErrorHandler
    {
    }
}
