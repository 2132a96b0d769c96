// Stand-in for the host IDE framework (Devart.Shell): places an options page under the "Documents" node.
namespace Devart.Shell
{
    public class DocumentsOptionPageCategoryAttribute : OptionPageCategoryAttribute
    {
        public DocumentsOptionPageCategoryAttribute()
            : base("Documents")
        {
            Name = "Documents";
            Order = 30;
        }
    }
}
