/*
 * Sets up shell options. The constructor adds options, one of them only when a feature is
 * available, and changes the defaults of two inherited options. SetDefaults applies one more value
 * after the base reset.
 */
using System.Runtime.CompilerServices;
using Devart.Shell;
using StringLookup = StringResources.StringLookup;

namespace ShellOptions
{
    using Devart.Shell.Studio;

    [OptionGroup(Name = "Shell")]
    class ShellOptionGroup : StudioShellOptionGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShellOptionGroup()
		{
            AddOption(StringLookup.ItSw0XSWk0(17910), OptionKind.y9RF5KPUMIav77PMg6Q.Enabled);
            AddOption(StringLookup.ItSw0XSWk0(5350), true);
			// The option added below is registered only when the feature check passes.
			if (ServiceManager.Features.IsAvailable(StringLookup.ItSw0XSWk0(19344)))
			{
                AddOption(StringLookup.ItSw0XSWk0(19370), true);
			}

            ChangeDefaultValue(StringLookup.ItSw0XSWk0(17664), true);
            ChangeDefaultValue(StringLookup.ItSw0XSWk0(17844), true);
        }

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetDefaults()
        {
            base.SetDefaults();
            // This comes after base.SetDefaults, so this value overrides whatever the base sets
            // for the same option.
            SetValue(StringLookup.ItSw0XSWk0(19418), true);
        }

        #endregion
    }
}
