/*
 * Empty Decorator subclass whose constructor adds no behavior to the base class.
 */
using System.Windows;
using System.Windows.Controls;

namespace Devart.DbForge.Splash
{
    public class DpiDecorator : Decorator
    {
        public DpiDecorator()
        {
            
        }
    }
}
