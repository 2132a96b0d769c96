using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.PgSql;


using Antlr.Runtime;

using Devart.DbForge.Resources;
namespace Devart.DbForge.LanguageService.PgSql
{
  /// <summary>
  /// Parser class.
  /// </summary>
  /// <dtgenerated>21.12.2012 15:34:33</dtgenerated>
  public partial class PlPgSqlParser : PgSqlParserBase
  {
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_535 = new int[] {
			(66),(70),(116),(139),(145),(232),(238),(242),(263),(267),(275),(295),(318),(340),(361),(406),(410),(426),(436),(437),(464),(487),(516),(540),(544),(567),(568),(587),(618),(619),(640),(646),(668),(687),(695),(719),(721),(734),(768),(775),(785),(789),(790),(796),(798),(812),(824),(826),(827),(839),(845),(851),(859),(867),(872),(877),(878),(882),(894),(900),(905),(909),(935),(950),(957),(960),(963),(971),(973),(977),(983),(1007),(1035),(1054),(1099),(1108),(1145),(1155),(1157),(1175),(1197),(1212),(1218),(1260),(1270),(1295),(1303),(1360),(1413),(1441),(1472),(1516),(1518),(1525),(1528),1,4,5
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_536 = new int[] {
			(66),(70),(116),(139),(145),(232),(238),(242),(263),(267),(295),(318),(340),(361),(406),(410),(436),(437),(464),(487),(516),(540),(567),(568),(587),(618),(619),(640),(646),(668),(687),(719),(721),(734),(768),(775),(790),(812),(824),(826),(827),(839),(845),(851),(859),(872),(877),(878),(882),(894),(905),(909),(935),(950),(960),(963),(973),(977),(983),(1007),(1035),(1054),(1099),(1145),(1155),(1157),(1175),(1197),(1218),(1260),(1270),(1295),(1360),(1413),(1441),(1472),(1516),(1518),(1525),(1528),1,5,15
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_537 = new int[] {
			(66),(66),(70),(116),(139),(145),(232),(238),(242),(263),(267),(295),(318),(340),(361),(406),(410),(436),(437),(464),(487),(516),(540),(567),(568),(587),(618),(619),(640),(646),(668),(687),(719),(721),(734),(768),(775),(790),(812),(824),(826),(827),(839),(845),(851),(859),(872),(877),(878),(882),(894),(905),(909),(1145),(1155),(1157),(1175),(1197),(1218),(1260),(1270),(1295),(1360),(1413),(1441),(1472),(1516),(1518),(1525),(1528),1,5,15
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_538 = new int[] {
			(66),(70),(116),(139),(145),(232),(238),(242),(263),(267),(295),(318),(340),(361),(406),(410),(436),(437),(464),(487),(516),(540),(567),(568),(587),(618),(619),(640),(646),(668),(687),(719),(721),(734),(768),(775),(790),(812),(824),(826),(827),(839),(845),(851),(859),(872),(877),(878),(882),(894),(905),(909),(1145),(1155),(1157),(1175),(1197),(1218),(1260),(1270),(1295),(1360),(1413),(1441),(1472),(1516),(1518),(1525),(1528),1,5,15
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_539 = new int[] {
			(66),(70),(116),(139),(145),(232),(238),(242),(263),(267),(295),(318),(340),(361),(385),(406),(409),(410),(436),(437),(464),(487),(516),(540),(567),(568),(587),(618),(619),(640),(646),(668),(687),(719),(721),(734),(768),(775),(790),(812),(824),(826),(827),(845),(851),(859),(872),(877),(878),(882),(894),(905),(909),(951),(1145),(1155),(1157),(1175),(1197),(1218),(1260),(1270),(1295),(1360),(1413),(1441),(1472),(1516),(1518),(1525),(1528),1,5,15
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_540 = new int[] {
			1,5,15
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_541 = new int[] {
			(6),(9)
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_542 = new int[] {
			(6),(9),(20),(21),(462),(827),(872),(878),(1309),(1431)
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_543 = new int[] {
			(9),(78)
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_544 = new int[] {
			(9),(78)
		};
		/// <summary>
		/// Checkset holds set of terminals/tokens and LT-ranges for a certain location in a grammar
		/// </summary>
		public static readonly int[] CHECK_ARRAY_545 = new int[] {
			(6),(9)
		};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal of CHECK_ARRAY
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_EMPTY = new int [][] {
		};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal of CHECK_ARRAY
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_209 = new int[][] {
			(FOLLOW_800_in_sequenceMinValue10758),(FOLLOW_integerValue_in_sequenceMinValue10760),(FOLLOW_827_in_sequenceMinValue10765),(FOLLOW_800_in_sequenceMinValue10767)
		};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal of CHECK_ARRAY
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_210 = new int[][] {
			(FOLLOW_785_in_sequenceMaxValue10790),(FOLLOW_integerValue_in_sequenceMaxValue10792),(FOLLOW_827_in_sequenceMaxValue10797),(FOLLOW_785_in_sequenceMaxValue10799)
		};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal of CHECK_ARRAY
		/// </summary>
		public static readonly int[][] PHRASE_ARRAY_211 = new int[][] {
			(FOLLOW_827_in_sequenceCycle10875),(FOLLOW_337_in_sequenceCycle10878)
		};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMinValue10758
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_800_in_sequenceMinValue10758 = new Antlr.Runtime.BitSet(new ulong[]{4398080155648UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMinValue10758
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_800_in_sequenceMinValue10758 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMinValue10760
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_integerValue_in_sequenceMinValue10760 = new Antlr.Runtime.BitSet(new ulong[]{2UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMinValue10760
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_integerValue_in_sequenceMinValue10760 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMinValue10765
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_827_in_sequenceMinValue10765 = new Antlr.Runtime.BitSet(new ulong[]{4398080155648UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMinValue10765
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_827_in_sequenceMinValue10765 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMinValue10767
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_800_in_sequenceMinValue10767 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMinValue10767
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_800_in_sequenceMinValue10767 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMaxValue10790
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_785_in_sequenceMaxValue10790 = new Antlr.Runtime.BitSet(new ulong[]{4398080155648UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMaxValue10790
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_785_in_sequenceMaxValue10790 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMaxValue10792
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_integerValue_in_sequenceMaxValue10792 = new Antlr.Runtime.BitSet(new ulong[]{2UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMaxValue10792
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_integerValue_in_sequenceMaxValue10792 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMaxValue10797
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_827_in_sequenceMaxValue10797 = new Antlr.Runtime.BitSet(new ulong[]{4398080155648UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMaxValue10797
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_827_in_sequenceMaxValue10797 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceMaxValue10799
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_785_in_sequenceMaxValue10799 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceMaxValue10799
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_785_in_sequenceMaxValue10799 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceStart10822
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_1211_in_sequenceStart10822 = new Antlr.Runtime.BitSet(new ulong[]{4358542266432UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceStart10822
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_1211_in_sequenceStart10822 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceStart10824
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_1403_in_sequenceStart10824 = new Antlr.Runtime.BitSet(new ulong[]{2UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceStart10824
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_1403_in_sequenceStart10824 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceStart10827
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_integerValue_in_sequenceStart10827 = new Antlr.Runtime.BitSet(new ulong[]{2UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceStart10827
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_integerValue_in_sequenceStart10827 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceCache10850
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_229_in_sequenceCache10850 = new Antlr.Runtime.BitSet(new ulong[]{0UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceCache10850
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_229_in_sequenceCache10850 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceCache10852
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_sequenceCache10852 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceCache10852
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_sequenceCache10852 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceCycle10875
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_827_in_sequenceCycle10875 = new Antlr.Runtime.BitSet(new ulong[]{0UL,0UL,0UL,32UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceCycle10875
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_827_in_sequenceCycle10875 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceCycle10878
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_337_in_sequenceCycle10878 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceCycle10878
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_337_in_sequenceCycle10878 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceOwner10901
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_900_in_sequenceOwner10901 = new Antlr.Runtime.BitSet(new ulong[]{0UL,0UL,0UL,512UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceOwner10901
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_900_in_sequenceOwner10901 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceOwner10903
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_224_in_sequenceOwner10903 = new Antlr.Runtime.BitSet(new ulong[]{4503601774080UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceOwner10903
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_224_in_sequenceOwner10903 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceOwner10906
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_Identifier_in_sequenceOwner10906 = new Antlr.Runtime.BitSet(new ulong[]{0UL,0UL,0UL,32UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceOwner10906
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_Identifier_in_sequenceOwner10906 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceOwner10908
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_81_in_sequenceOwner10908 = new Antlr.Runtime.BitSet(new ulong[]{4398046511104UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceOwner10908
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_81_in_sequenceOwner10908 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceOwner10910
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_Identifier_in_sequenceOwner10910 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceOwner10910
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_Identifier_in_sequenceOwner10910 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset sequenceOwner10914
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_839_in_sequenceOwner10914 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset sequenceOwner10914
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_839_in_sequenceOwner10914 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset boolValueBase0
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_boolValueBase0 = new Antlr.Runtime.BitSet(new ulong[]{4398046511136UL});
		/// <summary>
		/// PhraseSet for Bitset boolValueBase0
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_set_in_boolValueBase0 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset boolValueBase_in_boolValue10962
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_boolValueBase_in_boolValue10962 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset boolValueBase_in_boolValue10962
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_boolValueBase_in_boolValue10962 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset boolValue10967
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_boolValue10967 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset boolValue10967
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_boolValue10967 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset integerValue10978
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_numberSign_in_integerValue10978 = new Antlr.Runtime.BitSet(new ulong[]{0UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset integerValue10978
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_numberSign_in_integerValue10978 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset integerValue10981
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_IntegerDecimalNumber_in_integerValue10981 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset integerValue10981
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_IntegerDecimalNumber_in_integerValue10981 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset numberSign10998
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_78_in_numberSign10998 = new Antlr.Runtime.BitSet(new ulong[]{2L});
		/// <summary>
		/// PhraseSet for Bitset numberSign10998
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_78_in_numberSign10998 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset realValue11009
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_numberSign_in_realValue11009 = new Antlr.Runtime.BitSet(new ulong[]{0UL,0UL,0UL,64UL});
		/// <summary>
		/// PhraseSet for Bitset realValue11009
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_numberSign_in_realValue11009 = new int[][]{new int[] { (Identifier) }};
		/// <summary>
		/// Phraseset holds set of links which follows each token/terminal for Bitset realValue11012
		/// </summary>
		public static readonly Antlr.Runtime.BitSet FOLLOW_set_in_realValue11012 = new Antlr.Runtime.BitSet(new ulong[]{2UL});
		/// <summary>
		/// PhraseSet for Bitset realValue11012
		/// </summary>
		public static readonly int[][] PHRASE_FOLLOW_set_in_realValue11012 = new int[][]{new int[] { (Identifier) }};
    #region Rules
		#region Rule: sequenceMinValue
			/// <summary>
			/// sequenceMinValue: 
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void sequenceMinValue()
			{
				// A line break and an indent are requested before anything is matched, so the
				// option starts on its own formatted line.
				NL("Sequence_Minvalue_LineBreak", FormatActionPriority.Default);
				BeginIndent("Sequence_Minvalue_Indent", null);
				try
				{
					int alt344 = 2;
					int LA1_25 = input.LA(1);

					// Completion candidates are offered before the decision. This way an editor
					// caret at this point sees both openings, 800 and 827. When
					// suppressEmanateTokens is set, both the check set and the phrase set are
					// passed as null.
					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_535),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_209));

					// Only 800 or 827 can open this option. Case 2 is 827 followed by 800, and
					// case 1 is 800 followed by an integer.
					if ( ( LA1_25 == 800 ) )
					{
						alt344 = 1;
					}
					else if ( ( LA1_25 == 827 ) )
					{
						alt344 = 2;
					}
					else
					{
						// No alternative fits. The lookahead is confirmed without keeping
						// suggestions, the error is processed, and the method returns without
						// consuming any token.
						NoViableAltException nvae_d344s0 =
							new NoViableAltException("", 344, 0, input);

						ConfirmLookAheadTokens(-1,false);

						ProcessSyntaxError(nvae_d344s0);
						return ;
					}
					switch (alt344)
					{
						case 1 :
						{
							Match(input,800,FOLLOW_800_in_sequenceMinValue10758,PHRASE_FOLLOW_800_in_sequenceMinValue10758);  
							if (failed)
								return ;
							// PushFollow and the decrement of followingStackPointer_ after the
							// call must stay paired. An unmatched push would leave the follow
							// stack one entry too deep for every rule that comes after.
							PushFollow(FOLLOW_integerValue_in_sequenceMinValue10760);
							integerValue();

							// Candidates are emitted from this rule's follow set once the nested
							// rule returns. This must happen before the stack pointer drops, while
							// the pushed set is still the current one.
							EmanateFollowTokens(-1,FOLLOW_integerValue_in_sequenceMinValue10760,PHRASE_FOLLOW_integerValue_in_sequenceMinValue10760);
							followingStackPointer_--;

							if (failed)
								return ;

						}
						break;
						case 2 :
						{
							Match(input,827,FOLLOW_827_in_sequenceMinValue10765,PHRASE_FOLLOW_827_in_sequenceMinValue10765);  
							if (failed)
								return ;
							Match(input,800,FOLLOW_800_in_sequenceMinValue10767,PHRASE_FOLLOW_800_in_sequenceMinValue10767);  
							if (failed)
								return ;

						}
						break;

					}
					// The indent is closed only on a non-speculative pass. A backtracking attempt
					// never produces formatting actions that would have to be undone.
					if (backtracking == 0)
					{

						EndIndent("Sequence_Minvalue_Indent");
					}

				}
				catch(RecognitionException re)
				{
					// A RecognitionException thrown from inside the matches is reported and then
					// resynchronized by Recover. It does not propagate to the caller.
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    // When backtracking is zero and errors propagate, the synpredHelper entries at
				    // this depth are cleared. This runs in the finally block, so it happens on the
				    // normal path, on every early return and after recovery.
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: sequenceMaxValue
			/// <summary>
			/// sequenceMaxValue: 
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void sequenceMaxValue()
			{
				NL("Sequence_Maxvalue_LineBreak", FormatActionPriority.Default);
				BeginIndent("Sequence_Maxvalue_Indent", null);
				try
				{
					int alt345 = 2;
					int LA1_26 = input.LA(1);

					// Suggestions use CHECK_ARRAY_536 and PHRASE_ARRAY_210, which are the sets
					// belonging to this rule.
					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_536),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_210));

					// This mirrors sequenceMinValue with token 785 in place of 800. Case 2 is 827
					// followed by 785.
					if ( ( LA1_26 == 785 ) )
					{
						alt345 = 1;
					}
					else if ( ( LA1_26 == 827 ) )
					{
						alt345 = 2;
					}
					else
					{
						NoViableAltException nvae_d345s0 =
							new NoViableAltException("", 345, 0, input);

						ConfirmLookAheadTokens(-1,false);

						ProcessSyntaxError(nvae_d345s0);
						return ;
					}
					switch (alt345)
					{
						case 1 :
						{
							Match(input,785,FOLLOW_785_in_sequenceMaxValue10790,PHRASE_FOLLOW_785_in_sequenceMaxValue10790);  
							if (failed)
								return ;
							PushFollow(FOLLOW_integerValue_in_sequenceMaxValue10792);
							integerValue();

							EmanateFollowTokens(-1,FOLLOW_integerValue_in_sequenceMaxValue10792,PHRASE_FOLLOW_integerValue_in_sequenceMaxValue10792);
							followingStackPointer_--;

							if (failed)
								return ;

						}
						break;
						case 2 :
						{
							Match(input,827,FOLLOW_827_in_sequenceMaxValue10797,PHRASE_FOLLOW_827_in_sequenceMaxValue10797);  
							if (failed)
								return ;
							Match(input,785,FOLLOW_785_in_sequenceMaxValue10799,PHRASE_FOLLOW_785_in_sequenceMaxValue10799);  
							if (failed)
								return ;

						}
						break;

					}
					if (backtracking == 0)
					{

						EndIndent("Sequence_Maxvalue_Indent");
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: sequenceStart
			/// <summary>
			/// sequenceStart: 
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void sequenceStart()
			{
				NL("Sequence_Start_LineBreak", FormatActionPriority.Default);
				BeginIndent("Sequence_Start_Indent", null);
				try
				{
					// Token 1211 is mandatory. Token 1403 after it is optional, and an integer
					// must come last.
					Match(input,1211,FOLLOW_1211_in_sequenceStart10822,PHRASE_FOLLOW_1211_in_sequenceStart10822);  
					if (failed)
						return ;
					int alt346 = 2;
					int LA1_27 = input.LA(1);

					// PHRASE_ARRAY_EMPTY is passed, so this decision contributes check tokens but
					// no phrase links.
					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_537),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

					if ( ( LA1_27 == 1403 ) )
					{
						alt346 = 1;
					}
					else
					{
						// When 1403 is absent, alt346 keeps the value 2. No case matches 2, so the
						// switch falls through to integerValue.
						if(recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
						    ConfirmLookAheadTokens(-1,true);
					}
					switch (alt346)
					{
						case 1 :
						{
							Match(input,1403,FOLLOW_1403_in_sequenceStart10824,PHRASE_FOLLOW_1403_in_sequenceStart10824);  
							if (failed)
								return ;

						}
						break;

					}
					PushFollow(FOLLOW_integerValue_in_sequenceStart10827);
					integerValue();

					EmanateFollowTokens(-1,FOLLOW_integerValue_in_sequenceStart10827,PHRASE_FOLLOW_integerValue_in_sequenceStart10827);
					followingStackPointer_--;

					if (failed)
						return ;
					if (backtracking == 0)
					{

						EndIndent("Sequence_Start_Indent");
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: sequenceCache
			/// <summary>
			/// sequenceCache: 
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void sequenceCache()
			{
				NL("Sequence_Cache_LineBreak", FormatActionPriority.Default);
				BeginIndent("Sequence_Cache_Indent", null);
				try
				{
					Match(input,229,FOLLOW_229_in_sequenceCache10850,PHRASE_FOLLOW_229_in_sequenceCache10850);  
					if (failed)
						return ;
					// Only a bare token 9 is accepted here. Unlike the other numeric options, no
					// sign is allowed, because integerValue is not used.
					Match(input,9,FOLLOW_IntegerDecimalNumber_in_sequenceCache10852,PHRASE_FOLLOW_IntegerDecimalNumber_in_sequenceCache10852);  
					if (failed)
						return ;
					if (backtracking == 0)
					{

						EndIndent("Sequence_Cache_Indent");
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: sequenceCycle
			/// <summary>
			/// sequenceCycle: 
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void sequenceCycle()
			{
				NL("Sequence_Cycle_LineBreak", FormatActionPriority.Default);
				BeginIndent("Sequence_Cycle_Indent", null);
				try
				{
					int alt347 = 2;
					int LA1_28 = input.LA(1);

					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_538),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_211));

					// The leading 827 is optional, and token 337 always closes the rule. Both "827
					// 337" and "337" alone are accepted.
					if ( ( LA1_28 == 827 ) )
					{
						alt347 = 1;
					}
					else
					{
						if(recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
						    ConfirmLookAheadTokens(-1,true);
					}
					switch (alt347)
					{
						case 1 :
						{
							Match(input,827,FOLLOW_827_in_sequenceCycle10875,PHRASE_FOLLOW_827_in_sequenceCycle10875);  
							if (failed)
								return ;

						}
						break;

					}
					Match(input,337,FOLLOW_337_in_sequenceCycle10878,PHRASE_FOLLOW_337_in_sequenceCycle10878);  
					if (failed)
						return ;
					if (backtracking == 0)
					{

						EndIndent("Sequence_Cycle_Indent");
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: sequenceOwner
			/// <summary>
			/// sequenceOwner: owned
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void sequenceOwner()
			{
				NL("Sequence_Owned_LineBreak", FormatActionPriority.Default);
				BeginIndent("Sequence_Owned_Indent", null);
				try
				{
					// Token 900 and then token 224 are both required before the decision between
					// "Identifier 81 Identifier" and token 839.
					Match(input,900,FOLLOW_900_in_sequenceOwner10901,PHRASE_FOLLOW_900_in_sequenceOwner10901);  
					if (failed)
						return ;
					Match(input,224,FOLLOW_224_in_sequenceOwner10903,PHRASE_FOLLOW_224_in_sequenceOwner10903);  
					if (failed)
						return ;
					int alt348 = 2;
					int LA1_29 = input.LA(1);

					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_539),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

					// Case 1 is chosen when the lookahead equals the token type that
					// MetaIdentifier returns for CHECK_ARRAY_540, and case 1 then matches
					// Identifier. Token 839 is the other way in, so any other lookahead is a
					// syntax error.
					if ( ( LA1_29 == MetaIdentifier(1, (CHECK_ARRAY_540)) ) )
					{
						alt348 = 1;
					}
					else if ( ( LA1_29 == 839 ) )
					{
						alt348 = 2;
					}
					else
					{
						NoViableAltException nvae_d348s0 =
							new NoViableAltException("", 348, 0, input);

						ConfirmLookAheadTokens(-1,false);

						ProcessSyntaxError(nvae_d348s0);
						return ;
					}
					switch (alt348)
					{
						case 1 :
						{
							// This path takes two identifiers separated by token 81, and each is
							// matched in turn.
							Match(input,Identifier,FOLLOW_Identifier_in_sequenceOwner10906,PHRASE_FOLLOW_Identifier_in_sequenceOwner10906);  
							if (failed)
								return ;
							Match(input,81,FOLLOW_81_in_sequenceOwner10908,PHRASE_FOLLOW_81_in_sequenceOwner10908);  
							if (failed)
								return ;
							Match(input,Identifier,FOLLOW_Identifier_in_sequenceOwner10910,PHRASE_FOLLOW_Identifier_in_sequenceOwner10910);  
							if (failed)
								return ;

						}
						break;
						case 2 :
						{
							Match(input,839,FOLLOW_839_in_sequenceOwner10914,PHRASE_FOLLOW_839_in_sequenceOwner10914);  
							if (failed)
								return ;

						}
						break;

					}
					if (backtracking == 0)
					{

						EndIndent("Sequence_Owned_Indent");
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: boolValueBase
			/// <summary>
			/// boolValueBase: true|yes|false|no|off|on
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void boolValueBase()
			{
				try
				{
					// The six token types tested here are the same six that boolValue tests for
					// alternative 1. If the two lists drift apart, boolValue can choose this rule
					// and then fail on its own set check.
					if ( ( input.LA(1) == 462 || input.LA(1) == 827 || input.LA(1) == 872 || input.LA(1) == 878 || input.LA(1) == 1309 || input.LA(1) == 1431 ) )
					{
						EmanateFollowTokens(1,FOLLOW_set_in_boolValueBase0,PHRASE_FOLLOW_set_in_boolValueBase0);
						// NextToken takes the place of a single Match because any of the six
						// tokens is accepted. CHECK_ARRAY_541 is the set passed to it at this
						// point.
						NextToken(CHECK_ARRAY_541);
						// errorRecovery and failed are reset after a set element is consumed, so a
						// previous error does not make the caller's "if (failed)" check abort.
						errorRecovery = false;failed = false;
					}
					else
					{
						// No single token was expected, so the error is raised as a set mismatch.
						// ProcessSyntaxError handles it here, and the method returns without
						// consuming input.
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: boolValue
			/// <summary>
			/// boolValue: boolValueBase|IntegerDecimalNumber
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void boolValue()
			{
				try
				{
					int alt349 = 2;
					int LA1_34 = input.LA(1);

					// CHECK_ARRAY_542 holds 6 and 9 together with the six tokens, so the
					// candidates offered here also include the number forms.
					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_542),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

					// Any one of six tokens chooses boolValueBase, and token 9 chooses a plain
					// number. Any other lookahead is a syntax error.
					if ( ( LA1_34 == 462 || LA1_34 == 827 || LA1_34 == 872 || LA1_34 == 878 || LA1_34 == 1309 || LA1_34 == 1431 ) )
					{
						alt349 = 1;
					}
					else if ( ( LA1_34 == 9 ) )
					{
						alt349 = 2;
					}
					else
					{
						NoViableAltException nvae_d349s0 =
							new NoViableAltException("", 349, 0, input);

						ConfirmLookAheadTokens(-1,false);

						ProcessSyntaxError(nvae_d349s0);
						return ;
					}
					switch (alt349)
					{
						case 1 :
						{
							PushFollow(FOLLOW_boolValueBase_in_boolValue10962);
							boolValueBase();

							EmanateFollowTokens(-1,FOLLOW_boolValueBase_in_boolValue10962,PHRASE_FOLLOW_boolValueBase_in_boolValue10962);
							followingStackPointer_--;

							if (failed)
								return ;

						}
						break;
						case 2 :
						{
							Match(input,9,FOLLOW_IntegerDecimalNumber_in_boolValue10967,PHRASE_FOLLOW_IntegerDecimalNumber_in_boolValue10967);  
							if (failed)
								return ;

						}
						break;

					}
				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: integerValue
			/// <summary>
			/// integerValue: !(numberSign)? 
			///     IntegerDecimalNumber
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void integerValue()
			{
				try
				{
					int alt350 = 2;
					int LA1_35 = input.LA(1);

					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_543),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

					// The sign is optional. Any other lookahead skips straight to the mandatory
					// number token 9, and that Match reports the error if 9 is absent.
					if ( ( LA1_35 == 78 ) )
					{
						alt350 = 1;
					}
					else
					{
						// With PropagateError, a lookahead that takes no optional branch is
						// confirmed, so the suggestions already offered are kept.
						if(recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
						    ConfirmLookAheadTokens(-1,true);
					}
					switch (alt350)
					{
						case 1 :
						{
							PushFollow(FOLLOW_numberSign_in_integerValue10978);
							numberSign();

							EmanateFollowTokens(-1,FOLLOW_numberSign_in_integerValue10978,PHRASE_FOLLOW_numberSign_in_integerValue10978);
							followingStackPointer_--;

							if (failed)
								return ;

						}
						break;

					}
					// Token 9 must follow, whether or not a sign was taken. "+" or "-" alone does
					// not satisfy this rule.
					Match(input,9,FOLLOW_IntegerDecimalNumber_in_integerValue10981,PHRASE_FOLLOW_IntegerDecimalNumber_in_integerValue10981);  
					if (failed)
						return ;
				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: numberSign
			/// <summary>
			/// numberSign: 
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void numberSign()
			{
				try
				{
					// Token 78 is the only token this rule accepts. integerValue and realValue
					// call this rule only after they have seen 78 at LA(1).
					Match(input,78,FOLLOW_78_in_numberSign10998,PHRASE_FOLLOW_78_in_numberSign10998);  
					if (failed)
						return ;
					if (backtracking == 0)
					{

						// NoWS runs only when not backtracking. That keeps a speculative parse
						// from changing the formatting, so a sign stays attached to the number
						// that follows it.
						NoWS();
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
		#region Rule: realValue
			/// <summary>
			/// realValue: !(numberSign)? 
			///     IntegerDecimalNumber|RealNumber
			/// </summary>
			/// <exception cref="RecognitionException."></exception>
			public void realValue()
			{
				try
				{
					int alt351 = 2;
					int LA1_36 = input.LA(1);

					// CHECK_ARRAY_544 is the set emitted here. It holds the same values as
					// CHECK_ARRAY_543 in integerValue, because both rules open with the same
					// optional sign.
					EmanateFollowTokens(-1,(suppressEmanateTokens ? null : CHECK_ARRAY_544),true,(suppressEmanateTokens ? null : PHRASE_ARRAY_EMPTY));

					if ( ( LA1_36 == 78 ) )
					{
						alt351 = 1;
					}
					else
					{
						if(recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
						    ConfirmLookAheadTokens(-1,true);
					}
					switch (alt351)
					{
						case 1 :
						{
							PushFollow(FOLLOW_numberSign_in_realValue11009);
							numberSign();

							EmanateFollowTokens(-1,FOLLOW_numberSign_in_realValue11009,PHRASE_FOLLOW_numberSign_in_realValue11009);
							followingStackPointer_--;

							if (failed)
								return ;

						}
						break;

					}
					// A value may be token 6 or token 9, and the optional sign may come before
					// either of them. The sign is consumed first, so LA(1) here already looks past
					// it.
					if ( ( input.LA(1) == 6 || input.LA(1) == 9 ) )
					{
						EmanateFollowTokens(1,FOLLOW_set_in_realValue11012,PHRASE_FOLLOW_set_in_realValue11012);
						// Consumes whichever of the two number tokens is present. CHECK_ARRAY_545
						// lists exactly 6 and 9, matching the test above.
						NextToken(CHECK_ARRAY_545);
						errorRecovery = false;failed = false;
					}
					else
					{
						MismatchedSetException mse = new MismatchedSetException(null,input);
						ProcessSyntaxError(mse);
						return ;
					}

				}
				catch(RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{
				    if (backtracking == 0 && recoveryMode == SyntaxErrorRecoveryMode.PropagateError)
				        synpredHelper.Clear(backtracking);
				}
				return ;
			}
			#endregion
	#endregion
  }
}
