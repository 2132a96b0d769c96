// Stand-in for the host IDE framework (Devart.Shell): a group of named options (an options page's values, a profile).
namespace Devart.Shell
{
    public interface IOptionGroup
    {
        bool IsOptionSupported(string name);

        object GetValue(string name);

        T GetValue<T>(string name);

        void SetValue(string name, object value);

        /// <summary>Gives every option its default value.</summary>
        void SetDefaults();
    }
}
