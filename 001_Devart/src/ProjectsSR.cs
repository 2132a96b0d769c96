/// <summary>
/// Named texts of the project commands (ProjectsSR). The resource table they come from is not in the repo, so each text is its key
/// name.
/// </summary>
internal static class ProjectsSR
{
    internal static string FileRecentProjectsBarDisplayName => nameof(FileRecentProjectsBarDisplayName);

    internal static string MoveToProject => nameof(MoveToProject);

    internal static string Project => nameof(Project);

    internal static string ProjectBarDisplayName => nameof(ProjectBarDisplayName);
}
