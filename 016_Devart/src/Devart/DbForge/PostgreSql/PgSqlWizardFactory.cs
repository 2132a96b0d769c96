/*
 * Subclasses WizardFactory with a single constructor that only forwards its IIocContainer to the
 * base constructor.
 */
using System.Runtime.CompilerServices;

using Devart.DbForge.Wizards;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
	internal class PgSqlWizardFactory : WizardFactory
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PgSqlWizardFactory(IIocContainer container) : base(container)
		{
		}
	}
}
