// Stand-in for the host IDE framework (Devart.Shell.ResultEventArgs<T>): an event whose handlers give back a result.
using System;

namespace Devart.Shell
{
    public class ResultEventArgs<T> : EventArgs
    {
        public T Result { get; set; }
    }
}
