/*
 * Uses the shared schema comparison wizard controller unchanged, passing the container straight to
 * the base constructor.
 */
namespace SchemaComparisonWizards
{
    using System .Collections .Generic ;
    using System .Linq ;
    using Devart .DbForge .Compare ;
    using Devart .DbForge .Compare .Wizards ;
    
    internal  class  SchemaComparisonWizard  : SchemaComparisonWizardController
    {
        public   SchemaComparisonWizard (Devart .Shell .IIocContainer container )
										:
									base (container )
        {
        }
    }
}
