// Stand-in for the host IDE framework (Devart.Shell): the "Formatting" node under "Text Editor" in the options dialog tree.
using Devart.DbForge;

namespace Devart.Shell
{
    public class FormattingOptionPageCategoryAttribute : OptionPageCategoryAttribute
    {
        public FormattingOptionPageCategoryAttribute()
            : base("Formatting")
        {
            Name = nameof(CommonServicesSR.OptionsForm_Formatting);
            Resource = typeof(CommonServicesSR);
            Parent = "TextEditor";
            Order = 30;
        }
    }
}
