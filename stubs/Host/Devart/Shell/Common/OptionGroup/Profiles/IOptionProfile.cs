// Stand-in for the host IDE framework (Devart.Shell.Common.OptionGroup.Profiles): a named set of option values kept in
// a file of the profile folder (formatting profiles, code analysis profiles).
namespace Devart.Shell.Common.OptionGroup.Profiles
{
    public interface IOptionProfile
    {
        string Name { get; set; }

        void SetDefaults();

        void Save(string fileName);

        void Load(string fileName);
    }
}
