using System;
using Devart.Shell;

namespace Devart.DbForge.SchemaTools
{
	/// <summary>Base of a provider's SchemaTools module: the provider it serves and its commands.</summary>
	public abstract class SchemaToolsModule : IModule
	{
		protected abstract Guid ProviderId { get; }

		public virtual void Attach()
		{
		}

		public virtual void InitializeCommands()
		{
		}

		public virtual void Setup()
		{
		}

		public virtual void Detach()
		{
		}
	}
}
