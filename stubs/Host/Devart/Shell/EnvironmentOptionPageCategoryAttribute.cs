// Stand-in for the host IDE framework (Devart.Shell): places an options page under the "Environment" node.
namespace Devart.Shell
{
    public class EnvironmentOptionPageCategoryAttribute : OptionPageCategoryAttribute
    {
        public EnvironmentOptionPageCategoryAttribute()
            : base("Environment")
        {
            Name = "Environment";
            Order = 10;
        }
    }
}
