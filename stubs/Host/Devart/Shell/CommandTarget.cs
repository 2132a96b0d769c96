// Stand-in for the host IDE framework (Devart.Shell): a command target keeping invoke/update handlers by command name and group.
using System;
using System.Collections.Generic;

namespace Devart.Shell
{
    public class CommandTarget : ICommandHandler
    {
        private readonly Dictionary<Tuple<string, string>, Tuple<CommandHandler, CommandHandler>> handlers = new Dictionary<Tuple<string, string>, Tuple<CommandHandler, CommandHandler>>();
        private readonly List<Tuple<string, string>> order = new List<Tuple<string, string>>();

        public virtual void RegisterCommandHandlers(string commandName, string commandGroup, CommandHandler invoke, CommandHandler update)
        {
            var key = Tuple.Create(commandName, commandGroup);
            if (!handlers.ContainsKey(key))
                order.Add(key);
            handlers[key] = Tuple.Create(invoke, update);
        }

        /// <summary>The (name, group) of the registered commands, in registration order.</summary>
        public IEnumerable<Tuple<string, string>> Commands => order;

        public bool TryGetHandlers(string commandName, string commandGroup, out CommandHandler invoke, out CommandHandler update)
        {
            invoke = update = null;
            if (!handlers.TryGetValue(Tuple.Create(commandName, commandGroup), out var pair))
                return false;
            invoke = pair.Item1;
            update = pair.Item2;
            return true;
        }
    }
}
