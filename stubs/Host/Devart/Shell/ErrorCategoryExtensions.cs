// Stand-in for the host IDE framework (Devart.Shell): the text shown for an error category (none for Undefined).
namespace Devart.Shell
{
    public static class ErrorCategoryExtensions
    {
        public static string GetDisplayText(this ErrorCategory category) =>
            category == ErrorCategory.Undefined ? null : category.ToString();
    }
}
