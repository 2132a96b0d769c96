namespace Devart.DbForge.SqlComplete.Core.Features.MemberList
{
    /// <summary>How members of a declaration are searched (the resolver walks them).</summary>
    public class DeclarationMembersSearchStrategy
    {
    }
}
