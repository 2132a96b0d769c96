/*
 * Exposes the shared comparison service as an internal type, passing the container straight to the
 * base constructor.
 */
namespace ComparisonServices
{
    using Devart .DbForge .Compare ;
    using Devart .Shell ;
    
    internal class  ComparisonServiceHost  : ComparisonService 
    {
        public   ComparisonServiceHost (IIocContainer  container )
										:
									base (container )
        {
        }
    }
}
