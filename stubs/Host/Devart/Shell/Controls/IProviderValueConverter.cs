// Stand-in for the host IDE framework (Devart.Shell.Controls.IProviderValueConverter): turns an edited value into the provider's value type.
namespace Devart.Shell.Controls
{
    public interface IProviderValueConverter
    {
        object ConvertToProviderValue(object value);
    }
}
