using System;

namespace Devart.ComponentModel.Runtime
{
    /// <summary>The outcome of an operation: how it went, and why.</summary>
    internal interface IResult
    {
        Severity Severity { get; }

        string Description { get; }

        Exception Exception { get; }
    }
}
