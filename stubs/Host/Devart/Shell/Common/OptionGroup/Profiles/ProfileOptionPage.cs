// Stand-in for the host IDE framework (Devart.Shell): base of an options page that lists the profiles of a provider's
// option group (formatting profiles, code analysis profiles).
namespace Devart.Shell.Common.OptionGroup.Profiles
{
    public class ProfileOptionPage : BaseOptionsControl
    {
        protected readonly IIocContainer container;

        public ProfileOptionPage(IIocContainer container)
        {
            this.container = container;
        }
    }
}
