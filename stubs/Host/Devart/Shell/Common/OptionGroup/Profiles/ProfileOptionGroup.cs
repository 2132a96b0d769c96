// Stand-in for the host IDE framework (Devart.Shell.Common.OptionGroup.Profiles): an option group whose value is a set of
// profiles kept as files in a folder; the group's own type makes a new profile.
using System.Collections.Generic;
using System.IO;

namespace Devart.Shell.Common.OptionGroup.Profiles
{
    public abstract class ProfileOptionGroup : Devart.Shell.OptionGroup
    {
        protected readonly IIocContainer container;

        protected ProfileOptionGroup(IIocContainer container)
        {
            this.container = container;
        }

        /// <summary>The folder the profile files are kept in.</summary>
        public abstract string DefaulProfileFolder { get; }

        protected abstract IOptionProfile CreateProfileInternal();

        /// <summary>A new profile with its default values.</summary>
        public IOptionProfile CreateProfile()
        {
            IOptionProfile profile = CreateProfileInternal();
            profile.SetDefaults();
            return profile;
        }

        /// <summary>The profiles saved in the profile folder.</summary>
        public IList<IOptionProfile> LoadProfiles()
        {
            var result = new List<IOptionProfile>();
            if (!Directory.Exists(DefaulProfileFolder))
                return result;
            foreach (string file in Directory.GetFiles(DefaulProfileFolder, "*.xml"))
            {
                IOptionProfile profile = CreateProfileInternal();
                profile.Load(file);
                result.Add(profile);
            }
            return result;
        }
    }
}
