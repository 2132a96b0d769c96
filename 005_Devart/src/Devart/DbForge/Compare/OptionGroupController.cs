using System.Collections.Generic;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>Decides how the options of a group show in their page; by default all are shown, enabled and plain.</summary>
    public class OptionGroupController
    {
        public virtual string GetDescription(object context, IOptionGroup group, string name) => null;

        public virtual bool IsVisible(object context, IOptionGroup group, string name) => true;

        public virtual bool IsEnabled(object context, IOptionGroup group, string name) => true;

        public virtual bool HasSpecialEditor(object context, IOptionGroup group, string name) => false;

        /// <summary>Called before an option takes a new value; returns false to refuse it.</summary>
        public virtual bool OnValueChanging(object context, IOptionGroup group, string name, object newValue, IList<string> optionsToRefresh) => true;

        public virtual object GetDefaultValue(object context, IOptionGroup group, string name) => null;
    }

    public class DataComparisonOptionGroupController : OptionGroupController
    {
    }

    public class DataSynchronizationOptionGroupController : OptionGroupController
    {
    }
}
