using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Devart.DbForge
{
    /// <summary>The outcome of looking for what a rename changes.</summary>
    public class GetEntriesDoneEventArgs : AsyncCompletedEventArgs
    {
        public GetEntriesDoneEventArgs(IList<IDbObjectRefactorEntry> entries, Exception error, bool cancelled)
            : base(error, cancelled, null)
        {
            Entries = entries;
        }

        public IList<IDbObjectRefactorEntry> Entries { get; }
    }
}
