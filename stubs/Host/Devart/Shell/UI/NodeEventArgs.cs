// Stand-in for the host IDE framework (Devart.Shell): an event about a node (a connection, an object) of the host.
using System;

namespace Devart.Shell.UI
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(object node)
        {
            Node = node;
        }

        public object Node { get; }
    }
}
