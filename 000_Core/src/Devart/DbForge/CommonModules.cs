using System;

namespace Devart.DbForge
{
	/// <summary>
	/// Base of the provider module ids (Devart.DbForge.Modules derives from it).
	/// </summary>
	public class CommonModules
	{
		/// <summary>
		/// Id of the projects module. No part registers such a module, so asking for it finds none.
		/// </summary>
		public static readonly Guid ProjectsGuid = new Guid("909985A7-3375-46D9-8271-3D90AB515C28");
	}
}
