// Stand-in for the host IDE framework (Devart.Shell): raised by the options service when a group was changed.
using System;

namespace Devart.Shell
{
    public class OptionsChangedEventArgs : EventArgs
    {
        public OptionsChangedEventArgs(string optionGroupId, IOptionGroup optionGroup)
        {
            OptionGroupId = optionGroupId;
            OptionGroup = optionGroup;
        }

        public string OptionGroupId { get; }

        public IOptionGroup OptionGroup { get; }
    }
}
