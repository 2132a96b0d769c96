// Stand-in for the host IDE framework (Devart.Shell.Common): the plain Error List entry.
namespace Devart.Shell.Common
{
    public class Error : IError
    {
        public Error(IErrorProvider provider, ErrorCategory category, string description, string moniker, object value)
        {
            Provider = provider;
            Category = category;
            Description = description;
            Moniker = moniker;
            Value = value;
        }

        public IErrorProvider Provider { get; }

        public ErrorCategory Category { get; }

        public string Description { get; }

        public string Moniker { get; }

        public object Value { get; }

        public int Line => (Value as TextSpan)?.Top ?? 0;

        public int Column => (Value as TextSpan)?.Left ?? 0;

        public override string ToString() => Description;
    }
}
