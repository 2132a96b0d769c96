// Stand-in for the host IDE framework (Devart.Shell): a service resolved on first use.
namespace Devart.Shell
{
    public interface IIocDependency<T>
    {
        T Value { get; }
    }
}
