// Stand-in for the host IDE framework (Devart.Shell): the Error List tool window's entries.
using System.Collections.Generic;

namespace Devart.Shell
{
    public interface IErrorListService
    {
        IList<IError> Errors { get; }

        void Add(IError error);

        void Clear();

        int Count { get; }

        /// <summary>Removes the errors of one document.</summary>
        void RemoveErrors(string moniker);

        /// <summary>The Error List tool window (null when the host shows none).</summary>
        IWindow Window { get; }
    }
}
