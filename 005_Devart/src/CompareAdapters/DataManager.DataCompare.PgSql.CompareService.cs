/*
 * Forwards the container to the base comparison service and adds nothing else.
 */
namespace CompareAdapters
{
    internal class CustomComparisonService : Devart.DbForge.Compare.ComparisonService
    {
        public CustomComparisonService(Devart.Shell.IIocContainer iocContainer) : 
                base(iocContainer)
        {
        }
    }
}
