using System;

namespace Devart.DbForge.DbObjects
{
	/// <summary>The popup menu of the Database Explorer nodes of a kind of object: its command group and prefix, and the "Generate Script As" commands it offers.</summary>
	public class DbObjectPopupProvider
	{
		public DbObjectPopupProvider(Guid provider)
		{
			Provider = provider;
		}

		public Guid Provider { get; }

		public string CommandGroup { get; set; }

		public string CommandPrefix { get; set; }

		protected virtual string[] AvailableGenerateScriptAsCommands => new string[0];

		/// <summary>The names of the commands of the menu.</summary>
		public string[] GetCommands() => AvailableGenerateScriptAsCommands;
	}
}
