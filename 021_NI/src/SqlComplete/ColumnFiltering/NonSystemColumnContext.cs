/*
 * A column-list code context that keeps every declaration except system columns; the base
 * constructor supplies the context kind and declaration types.
 */
using System.Drawing;
using Devart.DbForge;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.SqlComplete.Core.Features.MemberList;
using Devart.DbForge.SqlComplete.Core.SqlParsing.Ast;

using Devart.Shell.Common;

namespace SqlComplete.ColumnFiltering
{
	internal class NonSystemColumnContext : CodeContext
	{
		public NonSystemColumnContext()
			: base(CodeContexts.ColumnList, DeclarationType.Column, DeclarationType.DmlTarget | DeclarationType.Schema | DeclarationType.Database, DeclarationType.DmlTarget)
		{
		}

		public override bool DeclarationFilterPredicate(IDeclaration decl, ISyntaxContext ctx, Point pt)
		{
			// Only the declaration is checked; ctx and pt are ignored.
			return !decl.IsSystemColumn();
		}
	}
}
