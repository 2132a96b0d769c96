// Stand-in for the host IDE framework (Devart.Shell): places a settings provider under the "Environment" category of
// the user-settings wizard.
namespace Devart.Shell
{
    public class EnvironmentUserSettingsCategoryAttribute : UserSettingsCategoryAttribute
    {
        public EnvironmentUserSettingsCategoryAttribute()
            : base("Environment")
        {
            Name = "Environment";
            Parent = "Options";
        }
    }
}
