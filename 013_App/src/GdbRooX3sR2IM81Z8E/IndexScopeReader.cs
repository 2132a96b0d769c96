/*
 * Builds index declarations for the context's root table. GetQuery stores that table and puts its
 * id into the query, so it must precede Read. Each Read turns a row's kind code and column-number
 * list into an index and adds it to the table's members.
 */
using Devart.DbForge.DeclarationRepository;
using System.Collections.Generic;
using System.Data;

namespace GdbRooX3sR2IM81Z8E
{
	internal class IndexScopeReader : ServerScopeReader
	{
		private ICompositeDeclaration table;

		public override string GetQuery(string filter)
		{
			this.table = (base.Context.GetRootDeclaration(DeclarationType.Table) as ICompositeDeclaration);
			return string.Format(QueryTemplates.IndexesQuery, this.table.Id);
		}

		public override void Read(IDataReader rdr)
		{
			string indexName = rdr.GetString(0);
			char indexKind = rdr.GetChar(1);
			string columnNumbers = rdr.GetString(2);
			IndexDeclaration indexDeclaration = new IndexDeclaration(indexName, DeclarationType.Index, base.Location);
			indexDeclaration.IsPrimaryKey = (indexKind == 'p');
			indexDeclaration.IsUniqueConstraint = (indexKind == 'u');
			if (!string.IsNullOrEmpty(columnNumbers))
			{
				IList<IDeclaration> membersOfType = this.table.Members.GetMembersOfType(DeclarationType.Column);
				if (membersOfType != null && membersOfType.Count != 0)
				{
					// The list comes in braces, so "{1,3}" becomes "1,3". Each number is a 1-based
					// position among the table's columns, so this yields the first and third
					// column names.
					columnNumbers = columnNumbers.Trim('{', '}');
					string[] array = columnNumbers.Split(',');
					foreach (string s in array)
					{
						int num;
						// Entries that are not numbers or fall outside the column range are
						// skipped silently.
						if (int.TryParse(s, out num) && num >= 1 && num <= membersOfType.Count)
						{
							indexDeclaration.Columns.Add(membersOfType[num - 1].Name);
						}
					}
					// The index is added only when the row has a column list and the table has
					// columns. It is still added when every entry was skipped, and then it has no
					// columns.
					this.table.Members.Add(indexDeclaration);
				}
			}
		}
	}
}
