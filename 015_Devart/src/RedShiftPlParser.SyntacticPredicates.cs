/*
 * Runs trial parses for the parser. Each public boolean method tries one fragment at the current
 * token and reports whether it matched, without keeping any of the input it read. Every method
 * follows the same order: raise the shared backtracking depth, mark the input, tell synpredHelper
 * the predicate has started, run the fragment, read the shared failed flag, tell synpredHelper it
 * has ended, rewind to the mark, lower the depth and clear failed. The fields input, backtracking,
 * failed and synpredHelper are shared with the rest of the partial parser class, so this order is
 * what lets a caller go on parsing as if no trial had run.
 */
using System;
using Antlr.Runtime;
using Devart.DbForge.LanguageService.Common;
using Devart.DbForge.LanguageService.PgSql;
using Devart.DbForge.LanguageService.Scopes;
using Devart.DbForge.LanguageService.PgSql.Parsing;


public partial class RedShiftPlParser : Devart.DbForge.LanguageService.PgSql.PgSqlParserBase {

			/// <summary>
			/// Returns true when synpred4033_fragment matches at the current input position and
			/// false otherwise. The stream is back at its entry position when the method returns,
			/// whatever the result.
			/// </summary>
			public bool synpred4033() {
				// Raising the depth before the fragment runs marks everything it calls as
				// speculative. From a top-level call the depth goes from 0 to 1 here, and back to
				// 0 near the end.
				backtracking++;
				// Mark returns a marker for the current stream position. It is kept in start so
				// that Rewind can return to this exact token, however far the fragment advanced.
				int start = input.Mark();
				// The helper is given the predicate name, the marker and the depth that has
				// already been raised, so a call made at depth 0 is recorded as depth 1.
				synpredHelper.StartPredicate("synpred4033", start, backtracking);
				try {
					// The fragment reports a mismatch through the failed field rather than through
					// a return value, so the result is read from failed afterwards.
					synpred4033_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					// A RecognitionException that does escape is only written to the error stream.
					// Control then falls through to the same cleanup, and the result still comes
					// from failed.
					Console.Error.WriteLine("impossible: "+re);
				}
				// The result has to be captured here because failed is cleared before the return.
				// Reading failed after the reset would always give true.
				bool success = !failed;
				// EndPredicate runs before the depth is lowered, so it sees the same depth value
				// that StartPredicate was given.
				synpredHelper.EndPredicate(failed, backtracking);
				// Rewinding is what makes the predicate consume no input. If the fragment advanced
				// five tokens, the stream goes back five, so the alternative chosen next parses
				// from the same start.
				input.Rewind(start);
				// This balances the increment at entry. Leaving it out would keep all later
				// parsing at a raised depth.
				backtracking--;
				// Clearing failed stops a rejected trial from looking like an error to the caller,
				// which then goes on to its next decision or alternative.
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred2570_fragment using the same steps as synpred4033, so the same order
			/// constraints hold.
			/// </summary>
			public bool synpred2570() {
				backtracking++;
				// When this runs inside another predicate, the depth goes from 1 to 2 here. The
				// inner marker is separate from the outer one, so the inner Rewind does not
				// disturb where the outer predicate will return to.
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred2570", start, backtracking);
				try {
					synpred2570_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1765_fragment. The boolean only tells whether the fragment matched;
			/// nothing it parsed is kept.
			/// </summary>
			public bool synpred1765() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1765", start, backtracking);
				try {
					synpred1765_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				// The depth passed to EndPredicate matches the one passed to StartPredicate, which
				// lets the helper pair the end call with its start.
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1425_fragment. Its body is the common sequence with only the predicate
			/// name and the fragment changed.
			/// </summary>
			public bool synpred1425() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1425", start, backtracking);
				try {
					synpred1425_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1667_fragment. Calling it twice at the same position gives the same
			/// answer, since every call starts from the same marked token.
			/// </summary>
			public bool synpred1667() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1667", start, backtracking);
				try {
					synpred1667_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				// The rewind must follow the read of failed and EndPredicate. Both of those
				// describe the trial that just ran, and the rewind only moves the stream.
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			public bool synpred1700() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1700", start, backtracking);
				try {
					synpred1700_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4559_fragment. Any failure is held in failed only until the reset
			/// below, so the return value is the one place the outcome survives.
			/// </summary>
			public bool synpred4559() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4559", start, backtracking);
				try {
					synpred4559_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred3623_fragment with the common mark, try, read, rewind sequence.
			/// </summary>
			public bool synpred3623() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred3623", start, backtracking);
				try {
					synpred3623_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4557_fragment. A success still leaves the stream at the start, so the
			/// caller has to parse the matching alternative again for real.
			/// </summary>
			public bool synpred4557() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4557", start, backtracking);
				try {
					synpred4557_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1761_fragment.
			/// </summary>
			public bool synpred1761() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1761", start, backtracking);
				try {
					synpred1761_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred3621_fragment.
			/// </summary>
			public bool synpred3621() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred3621", start, backtracking);
				try {
					synpred3621_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred212_fragment. The name string handed to the helper is the method's own
			/// name, which keeps helper records tied to this predicate.
			/// </summary>
			public bool synpred212() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred212", start, backtracking);
				try {
					synpred212_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4555_fragment.
			/// </summary>
			public bool synpred4555() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4555", start, backtracking);
				try {
					synpred4555_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1759_fragment.
			/// </summary>
			public bool synpred1759() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1759", start, backtracking);
				try {
					synpred1759_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1756_fragment.
			/// </summary>
			public bool synpred1756() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1756", start, backtracking);
				try {
					synpred1756_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred768_fragment. From a top-level call the depth goes from 0 to 1 and back
			/// to 0, and failed ends as false whether the fragment matched or not.
			/// </summary>
			public bool synpred768() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred768", start, backtracking);
				try {
					synpred768_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred2626_fragment.
			/// </summary>
			public bool synpred2626() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred2626", start, backtracking);
				try {
					synpred2626_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4684_fragment.
			/// </summary>
			public bool synpred4684() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4684", start, backtracking);
				try {
					synpred4684_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1230_fragment.
			/// </summary>
			public bool synpred1230() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1230", start, backtracking);
				try {
					synpred1230_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1670_fragment.
			/// </summary>
			public bool synpred1670() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1670", start, backtracking);
				try {
					synpred1670_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4562_fragment.
			/// </summary>
			public bool synpred4562() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4562", start, backtracking);
				try {
					synpred4562_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4683_fragment.
			/// </summary>
			public bool synpred4683() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4683", start, backtracking);
				try {
					synpred4683_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4560_fragment.
			/// </summary>
			public bool synpred4560() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4560", start, backtracking);
				try {
					synpred4560_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4085_fragment.
			/// </summary>
			public bool synpred4085() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4085", start, backtracking);
				try {
					synpred4085_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4281_fragment.
			/// </summary>
			public bool synpred4281() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4281", start, backtracking);
				try {
					synpred4281_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1831_fragment.
			/// </summary>
			public bool synpred1831() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1831", start, backtracking);
				try {
					synpred1831_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred2568_fragment.
			/// </summary>
			public bool synpred2568() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred2568", start, backtracking);
				try {
					synpred2568_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred766_fragment.
			/// </summary>
			public bool synpred766() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred766", start, backtracking);
				try {
					synpred766_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred2569_fragment.
			/// </summary>
			public bool synpred2569() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred2569", start, backtracking);
				try {
					synpred2569_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1830_fragment.
			/// </summary>
			public bool synpred1830() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1830", start, backtracking);
				try {
					synpred1830_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1178_fragment.
			/// </summary>
			public bool synpred1178() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1178", start, backtracking);
				try {
					synpred1178_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1179_fragment.
			/// </summary>
			public bool synpred1179() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1179", start, backtracking);
				try {
					synpred1179_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred1671_fragment.
			/// </summary>
			public bool synpred1671() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred1671", start, backtracking);
				try {
					synpred1671_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4686_fragment.
			/// </summary>
			public bool synpred4686() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4686", start, backtracking);
				try {
					synpred4686_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
			/// <summary>
			/// Tries synpred4685_fragment, the last predicate here. Like the others, it restores
			/// the input position and the depth and clears failed before returning.
			/// </summary>
			public bool synpred4685() {
				backtracking++;
				int start = input.Mark();
				synpredHelper.StartPredicate("synpred4685", start, backtracking);
				try {
					synpred4685_fragment(); // can never throw exception
				}
				catch (RecognitionException re) {
					Console.Error.WriteLine("impossible: "+re);
				}
				bool success = !failed;
				synpredHelper.EndPredicate(failed, backtracking);
				input.Rewind(start);
				backtracking--;
				failed = false;
				return success;
			}
    /// <summary>
    /// Has an empty body and touches no parser state, so calling it leaves input, backtracking and
    /// failed unchanged.
    /// </summary>
    private void DoNothing() {
    }
}
