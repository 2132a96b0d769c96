// Stand-in for the host IDE framework (Devart.Shell): the options service (option groups by id, edit sessions, change events).
using System;

namespace Devart.Shell
{
    public interface IOptionService
    {
        IOptionGroup GetOptionGroup(string id);

        /// <summary>Starts editing a group: returns a copy that FinishEditGroup commits or drops.</summary>
        IOptionGroup StartEditGroup(string id);

        void FinishEditGroup(string id, bool commit);

        object GetValue(string groupId, string name);

        void SetValue(string groupId, string name, object value);

        object GetDefaultValue(string groupId, string name);

        event EventHandler<OptionsChangedEventArgs> OptionsChanged;
    }
}
