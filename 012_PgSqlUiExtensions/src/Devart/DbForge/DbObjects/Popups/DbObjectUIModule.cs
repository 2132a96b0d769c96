using System;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
	/// <summary>Base of a provider's module of Database Explorer popup menus: it registers them when its commands are set up.</summary>
	public abstract class DbObjectUIModule : IModule
	{
		protected virtual string ContextPrefix => string.Empty;

		/// <summary>The command group of the menus (the module's id).</summary>
		protected string CommandGroup => GetType().GUID.ToString();

		protected virtual void RegisterPopupProviders()
		{
		}

		public virtual void Attach()
		{
		}

		public virtual void InitializeCommands()
		{
			RegisterPopupProviders();
		}

		public virtual void Setup()
		{
		}

		public virtual void Detach()
		{
		}
	}
}
