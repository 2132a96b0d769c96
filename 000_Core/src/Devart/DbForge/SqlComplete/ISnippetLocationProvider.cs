using System;

namespace Devart.DbForge.SqlComplete
{
    /// <summary>Where the snippets of a provider are stored.</summary>
    public interface ISnippetLocationProvider
    {
        Guid ProviderId { get; }

        string GetSnippetsFolder();
    }
}
