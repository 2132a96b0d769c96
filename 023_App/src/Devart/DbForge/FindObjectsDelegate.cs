/*
 * Declares a parameterless void callback type for starting an object search.
 */
namespace Devart.DbForge
{
    public delegate void FindObjectsDelegate();
}
