// Stand-in for the host IDE framework (Devart.Shell): an entry of the Error List.
namespace Devart.Shell
{
    public interface IError
    {
        IErrorProvider Provider { get; }

        ErrorCategory Category { get; }

        string Description { get; }

        string Moniker { get; }

        /// <summary>Where the error is (a <see cref="TextSpan"/> for text documents).</summary>
        object Value { get; }

        /// <summary>The line of the error's start (0 when it has no text position).</summary>
        int Line { get; }

        /// <summary>The column of the error's start (0 when it has no text position).</summary>
        int Column { get; }
    }
}
