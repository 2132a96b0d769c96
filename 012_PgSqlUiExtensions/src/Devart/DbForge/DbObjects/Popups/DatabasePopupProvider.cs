using System;

namespace Devart.DbForge.DbObjects
{
	public class DatabasePopupProvider : DbObjectPopupProvider
	{
		public DatabasePopupProvider(Guid provider)
			: base(provider)
		{
		}
	}
}
