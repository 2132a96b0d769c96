// Stand-in for the host IDE framework (Devart.Shell): the kind of an entry of the Error List.
namespace Devart.Shell
{
    public enum ErrorCategory
    {
        /// <summary>No category given (a rule then keeps its default status).</summary>
        Undefined,
        Error,
        Warning,
        Message
    }
}
