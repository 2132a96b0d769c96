// Stand-in for the host IDE framework (Devart.Shell): an object that offers named properties.
namespace Devart.Shell
{
    public interface IPropertyProvider
    {
        bool IsPropertySupported(string propertyName);

        object GetProperty(string propertyName);

        void SetProperty(string propertyName, object value);
    }
}
