// Stand-in for the host IDE framework (Devart.Shell.PopupProvider): the commands of a context menu. A subclass lists them
// in Initialize; each update goes through UpdateCommand, which runs the registered update handler.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public abstract class PopupProvider : CommandTarget
    {
        private readonly Dictionary<Tuple<string, string>, CommandHandler> updates = new Dictionary<Tuple<string, string>, CommandHandler>();
        private readonly Dictionary<Tuple<string, string>, Tuple<int, CommandBarControlType>> infos = new Dictionary<Tuple<string, string>, Tuple<int, CommandBarControlType>>();

        protected PopupProvider()
            : this(string.Empty, string.Empty)
        {
        }

        protected PopupProvider(string cmdPrefix, string commandGroup)
        {
            Initialize(cmdPrefix, commandGroup);
        }

        protected abstract void Initialize(string cmdPrefix, string commandGroup);

        /// <summary>The image and kind of a command of the menu.</summary>
        protected void RegisterCommandInfo(string commandName, string commandGroup, int imageIndex, CommandBarControlType type)
        {
            infos[Tuple.Create(commandName, commandGroup)] = Tuple.Create(imageIndex, type);
        }

        public bool TryGetCommandInfo(string commandName, string commandGroup, out int imageIndex, out CommandBarControlType type)
        {
            imageIndex = -1;
            type = CommandBarControlType.Button;
            if (!infos.TryGetValue(Tuple.Create(commandName, commandGroup), out var info))
                return false;
            imageIndex = info.Item1;
            type = info.Item2;
            return true;
        }

        public override void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update)
        {
            updates[Tuple.Create(commandName, commandGroup)] = update;
            base.RegisterCommandHandlers(commandName, commandGroup, invoke,
                (ICommand command, ref CommandStatus status, object param) => status = UpdateCommand(command, param));
        }

        /// <summary>Runs the update handler registered for the command and gives its status.</summary>
        public virtual CommandStatus UpdateCommand(ICommand command, object instance)
        {
            CommandStatus status = CommandStatus.Enabled;
            if (updates.TryGetValue(Tuple.Create(command.Name, command.Group), out var update) && update != null)
                update(command, ref status, instance);
            return status;
        }
    }
}
