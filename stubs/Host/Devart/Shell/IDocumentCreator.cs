// Stand-in for the host IDE framework (Devart.Shell): how the host's document service reaches a part's document
// factory (registered by the host when it discovers the factory).
using System;

namespace Devart.Shell
{
    public interface IDocumentCreator
    {
        Guid Id { get; }

        /// <summary>Whether this factory serves the moniker (by its extension).</summary>
        bool Serves(string moniker);

        IDocument Create(string moniker, string caption, bool isNew);
    }
}
