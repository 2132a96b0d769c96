using System;

namespace Devart.DbForge
{
    /// <summary>What a generated script's header adds.</summary>
    [Flags]
    public enum ScriptHeaderExtensions
    {
        None = 0,
        UseDbRefactoring = 1,
        UseOnErrorResume = 2
    }
}
