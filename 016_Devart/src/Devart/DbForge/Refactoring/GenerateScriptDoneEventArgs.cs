using System;
using System.ComponentModel;

namespace Devart.DbForge
{
    /// <summary>The outcome of making a refactoring script.</summary>
    public class GenerateScriptDoneEventArgs : AsyncCompletedEventArgs
    {
        public GenerateScriptDoneEventArgs(string script, Exception error, bool cancelled)
            : base(error, cancelled, null)
        {
            Script = script;
        }

        public string Script { get; }
    }
}
