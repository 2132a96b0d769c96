// Stand-in for the host IDE framework (Devart.Shell): the Error List entries, kept in a list.
using System.Collections.Generic;

namespace Devart.Shell
{
    public class ErrorListService : IErrorListService
    {
        private readonly List<IError> errors = new List<IError>();

        public IList<IError> Errors
        {
            get { lock (errors) return errors.ToArray(); }
        }

        public void Add(IError error)
        {
            lock (errors)
                errors.Add(error);
        }

        public int Count
        {
            get { lock (errors) return errors.Count; }
        }

        public void RemoveErrors(string moniker)
        {
            lock (errors)
            {
                foreach (IError error in errors.FindAll(e => e.Moniker == moniker))
                {
                    error.Provider?.OnRemoveError(error);
                    errors.Remove(error);
                }
            }
        }

        public IWindow Window => ServiceManager.Windows?.FindToolWindow(ShellToolWindows.ErrorList);

        public void Clear()
        {
            lock (errors)
            {
                foreach (IError error in errors)
                    error.Provider?.OnRemoveError(error);
                errors.Clear();
            }
        }
    }
}
