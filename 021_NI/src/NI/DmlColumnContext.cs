/*
 * Code context, built on the select filter context, that offers columns tied to a DML target and
 * drops any declaration reported as a system column.
 */
using System.Drawing;
using Devart.DbForge;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;

namespace NI
{
	internal class DmlColumnContext : CodeContext
	{
		public DmlColumnContext()
			: base (CodeContexts.SelectFilterContext, DeclarationType.Column, DeclarationType.DmlTarget | DeclarationType.Database | DeclarationType.Schema, DeclarationType.DmlTarget)
		{
		}

		public override bool DeclarationFilterPredicate(IDeclaration declaration, ISyntaxContext context, Point point)
		{
			// Every non-system declaration passes; neither the syntax context nor the position is
			// consulted.
			return !declaration.IsSystemColumn();
		}
	}
}
