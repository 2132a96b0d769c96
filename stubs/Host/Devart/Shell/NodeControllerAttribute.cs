// Stand-in for the host IDE framework (Devart.Shell): names the INodeController that draws the nodes of a class.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class NodeControllerAttribute : Attribute
    {
        public NodeControllerAttribute(Type controllerType)
        {
            ControllerType = controllerType;
        }

        public Type ControllerType { get; }
    }
}
