namespace Devart.DbForge.SqlComplete.Core.Features.Common
{
    /// <summary>The owners declared in the script itself (aliases, CTEs); the member list reads them from the statement.</summary>
    public class LocalOwners : ILocalOwners
    {
    }
}
