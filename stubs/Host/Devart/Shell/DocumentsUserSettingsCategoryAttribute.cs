// Stand-in for the host IDE framework (Devart.Shell): places a settings provider under the "Documents" category of the
// user-settings wizard.
namespace Devart.Shell
{
    public class DocumentsUserSettingsCategoryAttribute : UserSettingsCategoryAttribute
    {
        public DocumentsUserSettingsCategoryAttribute()
            : base("Documents")
        {
            Name = "Documents";
            Parent = "Options";
        }
    }
}
