/*
 * Speculative lookahead checks for the PL/pgSQL parser. Each public method tries one grammar
 * fragment against the token stream and reports whether it would match, without consuming input.
 * Every method runs the same sequence: raise the backtracking depth, mark the stream position,
 * notify synpredHelper, run the fragment, read the shared failed flag, notify the helper again,
 * rewind to the mark, lower the depth and clear failed. The fields backtracking, failed, input and
 * synpredHelper are shared with the rest of the partial class. The paired increment and decrement,
 * and the paired mark and rewind, leave depth and position as they were whatever depth a predicate
 * is entered at.
 */
using System;
using Antlr.Runtime;
using IList 					= System.Collections.IList;
using ArrayList 				= System.Collections.ArrayList;
using Stack 					= Antlr.Runtime.Collections.StackList;
using StringBuilder 			= System.Text.StringBuilder;
using StringFormatter			= Antlr.Runtime.StringFormatter;
using IDictionary				= System.Collections.IDictionary;
using Hashtable					= System.Collections.Hashtable;


using Antlr.Runtime;
namespace  Devart.DbForge.LanguageService.PgSql 
{
	using System.Collections.Generic;
	using Devart.DbForge.PostgreSql.Editor;

public partial class PlPgSqlParser : PgSqlParserBase
{
    /// <summary>
    /// Returns true when the synpred2031 fragment matches at the current position. The stream is
    /// rewound either way, so a caller can test this and then choose an alternative with no tokens
    /// consumed.
    /// </summary>
    public bool synpred2031() 
    {
        // Raising the depth puts the parser in speculative mode. In the ANTLR 3 runtime, a
        // mismatch while backtracking is above zero sets failed instead of throwing and reporting
        // an error. From a top-level call the depth goes from 0 to 1 here and back to 0 below.
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2031", start, backtracking);
        try
        {
            synpred2031_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        // success is captured while failed still holds the fragment's result, because the reset a
        // few steps later would erase it.
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        // Clearing failed means a failed probe does not leave the flag set for whatever parsing
        // follows the return.
        failed = false;
        return success;
    }
    public bool synpred2152() 
    {
        // If this runs while another predicate is active, the depth goes from 1 to 2 and back to
        // 1, so the outer predicate stays speculative after this one returns.
        backtracking++;
        int start = input.Mark();
        // The helper receives the predicate name, the marker and the current depth. The same depth
        // reaches EndPredicate, because backtracking is only lowered after that call.
        synpredHelper.StartPredicate("synpred2152", start, backtracking);
        try
        {
            synpred2152_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        // EndPredicate is given failed before it is reset, so the helper sees this predicate's own
        // outcome rather than the cleared flag.
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred536() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred536", start, backtracking);
        try
        {
            synpred536_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            // If a RecognitionException does escape, it is only written to standard error. The
            // method then goes on as normal, and success depends solely on what failed holds at
            // that point.
            Console.Error.WriteLine("impossible: "+re);
        }
        // Example: the next tokens fit the fragment, so failed stays false and success is true.
        // The stream is rewound to start, and the caller sees the same next token it saw before
        // the call.
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1502() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1502", start, backtracking);
        try
        {
            synpred1502_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        // Example: the fragment matches two tokens and then mismatches on the third. failed is
        // true and success is false, and the rewind below undoes the two tokens already consumed.
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2155() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2155", start, backtracking);
        try
        {
            synpred2155_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        // The rewind must come after the fragment and before returning. Without it, the tokens the
        // fragment matched would stay consumed, and the alternative the caller then picks would
        // start past them.
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred38() 
    {
        backtracking++;
        int start = input.Mark();
        // The name string identifies the predicate to the helper. A string that differed from this
        // method would attribute the call to another predicate.
        synpredHelper.StartPredicate("synpred38", start, backtracking);
        try
        {
            synpred38_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred39() 
    {
        // The depth is raised before Mark and lowered after Rewind, so the whole mark-and-rewind
        // span lies inside the speculative region.
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred39", start, backtracking);
        try
        {
            synpred39_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred37() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred37", start, backtracking);
        try
        {
            synpred37_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        // failed is reset even after a successful probe, where it is already false, so both paths
        // end in the same state.
        failed = false;
        return success;
    }
    public bool synpred2091() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2091", start, backtracking);
        try
        {
            synpred2091_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        // Only the negation of failed is returned. Nothing else the fragment may produce is used
        // here.
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred95() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred95", start, backtracking);
        try
        {
            synpred95_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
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
    /// Same probe sequence as the methods above. Only the fragment called and the name passed to
    /// the helper differ.
    /// </summary>
    public bool synpred2085() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2085", start, backtracking);
        try
        {
            synpred2085_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2083() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2083", start, backtracking);
        try
        {
            synpred2083_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1092() 
    {
        backtracking++;
        // The marker from Mark is kept in a local, so each call, nested or not, rewinds to its own
        // starting position.
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1092", start, backtracking);
        try
        {
            synpred1092_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2029() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2029", start, backtracking);
        try
        {
            synpred2029_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1554() 
    {
        backtracking++;
        // Here the depth passed to the helper is the value after the increment, so it is at least
        // 1 for any probe.
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1554", start, backtracking);
        try
        {
            synpred1554_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1994() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1994", start, backtracking);
        try
        {
            synpred1994_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1995() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1995", start, backtracking);
        try
        {
            synpred1995_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2028() 
    {
        backtracking++;
        // Whether synpred2028 matches depends only on the tokens from the current position onward,
        // because the method starts from wherever input stands.
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2028", start, backtracking);
        try
        {
            synpred2028_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1750() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1750", start, backtracking);
        try
        {
            synpred1750_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2026() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2026", start, backtracking);
        try
        {
            synpred2026_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2089() 
    {
        backtracking++;
        // Calling this repeatedly at the same position gives the same result each time, since
        // every call starts and ends at the same stream position and depth.
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2089", start, backtracking);
        try
        {
            synpred2089_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred1991() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred1991", start, backtracking);
        try
        {
            synpred1991_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
    public bool synpred2024() 
    {
        backtracking++;
        int start = input.Mark();
        synpredHelper.StartPredicate("synpred2024", start, backtracking);
        try
        {
            synpred2024_fragment(); // can never throw exception
        }
        catch (RecognitionException re)
        {
            Console.Error.WriteLine("impossible: "+re);
        }
        bool success = !failed;
        synpredHelper.EndPredicate(failed, backtracking);
        // Like the others, this leaves backtracking and the stream position as they were on entry,
        // and leaves failed false.
        input.Rewind(start);
        backtracking--;
        failed = false;
        return success;
    }
}
}
