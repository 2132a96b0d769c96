using System;

namespace Devart.DbForge.DbObjects
{
	public class DbColumnPopupProvider : DbObjectPopupProvider
	{
		public DbColumnPopupProvider(Guid provider)
			: base(provider)
		{
		}
	}
}
