// Stand-in for the host IDE framework (Devart.Shell): the "Text Editor" node of the options dialog tree.
using Devart.DbForge;

namespace Devart.Shell
{
    public class TextEditorOptionPageCategoryAttribute : OptionPageCategoryAttribute
    {
        public TextEditorOptionPageCategoryAttribute()
            : base("TextEditor")
        {
            Name = nameof(CommonServicesSR.OptionsForm_TextEditor);
            Resource = typeof(CommonServicesSR);
            Order = 20;
        }
    }
}
