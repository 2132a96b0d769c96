// Stand-in for the host IDE framework (Devart.Shell.EventArgs<T>): event data carrying one value.
namespace Devart.Shell
{
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
