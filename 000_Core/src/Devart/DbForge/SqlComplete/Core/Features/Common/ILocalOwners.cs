namespace Devart.DbForge.SqlComplete.Core.Features.Common
{
    public interface ILocalOwners
    {
    }
}
