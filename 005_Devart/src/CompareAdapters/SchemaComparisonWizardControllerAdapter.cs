/*
 * Gives the container a concrete type to build for the base schema-comparison wizard controller.
 */
using Devart.DbForge.Compare.Wizards;
using Devart.Shell;

namespace CompareAdapters
{
	internal class SchemaComparisonWizardControllerAdapter : SchemaComparisonWizardController
	{
		public SchemaComparisonWizardControllerAdapter(IIocContainer container) : base(container)
		{
		}
	}
}
