namespace Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces
{
    /// <summary>A feature of completion (member list, quick info, highlight...) as the editor asks for it, by key.</summary>
    public interface ISqlCompleteViewModelProvider
    {
    }
}
