using System;

namespace Devart.DbForge.DbObjects
{
	public class RootPopupProvider : DbObjectPopupProvider
	{
		public RootPopupProvider(Guid provider)
			: base(provider)
		{
		}
	}
}
