using System;

namespace Devart.ComponentModel.Runtime
{
    internal class Result : IResult
    {
        public Result(Severity severity, string description, Exception exception, bool canContinue)
        {
            Severity = severity;
            Description = description;
            Exception = exception;
            CanContinue = canContinue;
        }

        public Severity Severity { get; }

        public string Description { get; }

        public Exception Exception { get; }

        public bool CanContinue { get; }
    }
}
