/*
 * Speculative lookahead checks for a PostgreSQL parser: each public synpred method tries one
 * grammar fragment against the token stream and reports whether it matched, without consuming any
 * tokens. Each synpred method follows the same steps: raise the backtracking depth, mark the input
 * position and tell synpredHelper the predicate started. It then runs the matching fragment, reads
 * the shared failed flag and tells synpredHelper the predicate ended. Finally it rewinds to the
 * mark, lowers the depth and clears failed. The fields backtracking, input, failed and
 * synpredHelper are shared with the rest of the partial class, so reordering these steps changes
 * what the rest of the parser sees.
 */
using Antlr.Runtime;
using Devart.DbForge.LanguageService.PgSql;
using System;
namespace Devart.DbForge.LanguageService.PgSql
{
	public partial class PgSqlParser : PgSqlParserBase
	{
		/// <summary>
		/// Returns true when synpred1639_fragment matches from the current token, and leaves the
		/// stream position where it was on entry.
		/// </summary>
		public bool synpred1639()
		{
			// Each call adds one here and removes one below, so nesting balances: from depth 0 the
			// fragment runs at 1 and the caller gets 0 back, and a nested predicate runs at 2.
			backtracking++;
			// The mark is taken before the fragment consumes tokens, so the rewind below can
			// return to this exact position.
			int mark = input.Mark();
			// Passes the name, mark and depth so the helper can pair this start with the
			// EndPredicate call below.
			synpredHelper.StartPredicate("synpred1639", mark, backtracking);
			try
			{
				synpred1639_fragment();
			}
			catch (RecognitionException exception)
			{
				// A RecognitionException is only written to standard error, and the result still
				// comes from the failed flag.
				Console.Error.WriteLine("impossible: " + exception);
			}
			// The outcome is read here, before failed is reset below, because the reset would
			// otherwise lose it.
			bool flag = !failed;
			// Reports the outcome at the same depth that was given to StartPredicate, since the
			// depth is lowered only afterwards.
			synpredHelper.EndPredicate(failed, backtracking);
			// Rewinding undoes every token the fragment consumed, whether it matched or not.
			input.Rewind(mark);
			backtracking--;
			// Cleared so that a failed trial does not leave the enclosing parse marked as failed.
			failed = false;
			return flag;
		}

		/// <summary>
		/// Runs the same steps as synpred1639, applied to synpred1638_fragment.
		/// </summary>
		public bool synpred1638()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1638", mark, backtracking);
			try
			{
				synpred1638_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		/// <summary>
		/// Runs the same steps as synpred1639, with synpred702_fragment as the trial match.
		/// </summary>
		public bool synpred702()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred702", mark, backtracking);
			try
			{
				synpred702_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1636()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1636", mark, backtracking);
			try
			{
				synpred1636_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1690()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1690", mark, backtracking);
			try
			{
				synpred1690_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1699()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1699", mark, backtracking);
			try
			{
				synpred1699_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred700()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred700", mark, backtracking);
			try
			{
				synpred700_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		/// <summary>
		/// Runs the same steps as synpred1639, with synpred1359_fragment as the trial match.
		/// </summary>
		public bool synpred1359()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1359", mark, backtracking);
			try
			{
				synpred1359_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1634()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1634", mark, backtracking);
			try
			{
				synpred1634_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1112()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1112", mark, backtracking);
			try
			{
				synpred1112_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1695()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1695", mark, backtracking);
			try
			{
				synpred1695_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		/// <summary>
		/// Runs the same steps as synpred1639, with synpred146_fragment as the trial match.
		/// </summary>
		public bool synpred146()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred146", mark, backtracking);
			try
			{
				synpred146_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		public bool synpred1113()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1113", mark, backtracking);
			try
			{
				synpred1113_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		/// <summary>
		/// Runs the same steps as synpred1639, with synpred1693_fragment as the trial match.
		/// </summary>
		public bool synpred1693()
		{
			backtracking++;
			int mark = input.Mark();
			synpredHelper.StartPredicate("synpred1693", mark, backtracking);
			try
			{
				synpred1693_fragment();
			}
			catch (RecognitionException exception)
			{
				Console.Error.WriteLine("impossible: " + exception);
			}
			bool flag = !failed;
			synpredHelper.EndPredicate(failed, backtracking);
			input.Rewind(mark);
			backtracking--;
			failed = false;
			return flag;
		}

		/// <summary>
		/// Has an empty body, so a call to it changes no parser state.
		/// </summary>
		private void NoOp()
		{
		}
	}
}
