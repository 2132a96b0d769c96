/*
 * Supplies public as the default destination schema, passing the container to the
 * DestinationSchemaObjectProvider base unchanged.
 */
using Devart.DbForge.UI.Presenters;
using Devart.Shell;

namespace ConnectionSettings
{
	using Devart.DbForge.UI.Presenters;
	
	class PublicSchemaProvider : DestinationSchemaObjectProvider
	{
	
		public PublicSchemaProvider(IIocContainer container)
				: base(container)
		{
		}
		
		protected override string DefaultSchema
		{
			get { return @"public"; }
		}
	}

}
