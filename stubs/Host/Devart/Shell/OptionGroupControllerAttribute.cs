// Stand-in for the host IDE framework (Devart.Shell): the class that decides the visibility, descriptions and
// value changes of an option group's options in its page.
using System;

namespace Devart.Shell
{
    [AttributeUsage(AttributeTargets.Class)]
    public class OptionGroupControllerAttribute : Attribute
    {
        public OptionGroupControllerAttribute(Type controllerType)
        {
            ControllerType = controllerType;
        }

        public Type ControllerType { get; }
    }
}
