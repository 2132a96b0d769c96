/*
 * Sorts refactor items by the dependent object's full name, ignoring case under the current
 * culture. Items with the same name are then ordered by the text span's Top and then its Left, so
 * items within one object follow text position, and equal positions compare as 0.
 */
using System;
using System.Collections.Generic;
using Devart.Shell.CodeEditor.AST;
using Devart.Shell.CodeEditor.AST.Reconciliation;

namespace Devart.DbForge
{
	internal class ObjectRefactorItemComparer : IComparer<IDbObjectRefactorItem>
	{
		public int Compare(IDbObjectRefactorItem a, IDbObjectRefactorItem b)
		{
			int result = string.Compare(a.DependentObject.FullName, b.DependentObject.FullName, StringComparison.CurrentCultureIgnoreCase);
			if (result != 0)
				return result;
			if (a.Address.TextSpan.Top < b.Address.TextSpan.Top)
				return -1;
			if (a.Address.TextSpan.Top > b.Address.TextSpan.Top)
				return 1;
			if (a.Address.TextSpan.Left < b.Address.TextSpan.Left)
				return -1;
			if (a.Address.TextSpan.Left > b.Address.TextSpan.Left)
				return 1;
			return 0;
		}
	}
}
