/*
 * Splits SQL-style source text into tokens: whitespace, line and block comments, string literals,
 * quoted identifiers, parameters, numbers, words looked up as keywords, and operators matched
 * longest first. Input is either one whole string or a TextReader read in fixed blocks; in reader
 * mode `text` holds only the current block, `bufExtPos`/`bufLen` index into it, and `textPos`
 * tracks the absolute offset used for token positions. NextToken and PeekToken both call GetToken,
 * which starts from where the previous token ended; a peeked token is kept in `bufToken` and
 * handed out by the next NextToken. MarkValueStart, TakeValue and ResetValueBuffer capture raw
 * source text that spans several tokens. When a token or capture crosses a block boundary,
 * ReadNextBlock saves the part already read into `sb` or `rstrAppend`.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Globalization;
using Devart.Common;

namespace CryptoTransforms
{
	internal sealed class Lexer
	{
		/// <summary>
		/// Size of each block read from a reader. A block filled to this size means more input may
		/// follow, so every reading helper refills only when `bufLen` equals it; a shorter block
		/// means the reader is exhausted.
		/// </summary>
		private const int CharBufferCapacity = 8192;

		/// <summary>
		/// The whole input in string mode, or the current block in reader mode; null means there is
		/// no input, and GetToken then returns EndOfText.
		/// </summary>
		private string text;
		/// <summary>
		/// Absolute offset of the read position in the whole input, used for token Start and End;
		/// in string mode it equals `bufExtPos`.
		/// </summary>
		private int textPos;
		private TextReader reader;
		/// <summary>
		/// Count of valid chars in `text`. In reader mode this can be less than `text.Length`,
		/// because `text` is built from the whole block array.
		/// </summary>
		private int bufLen;
		private int bufExtPos;
		/// <summary>
		/// Index in `text` where the current token's value begins; it is moved past skipped
		/// whitespace, comments and unkept opening quotes so GetString returns only the value.
		/// </summary>
		private int tokenPos;
		/// <summary>
		/// Number of trailing chars that GetString cuts off; set to 1 when a closing quote is
		/// consumed but must not be part of the value.
		/// </summary>
		private int identifierCharNoSlashEscapeCount;
		/// <summary>
		/// -1 while no value capture is active, otherwise the index in `text` where the capture
		/// begins.
		/// </summary>
		private int lockPos;
		/// <summary>
		/// Null while the current token lies in one block; ReadNextBlock creates it from the part
		/// already read, and from then on the scanning loops append each char so GetString can
		/// return a token that spans blocks.
		/// </summary>
		private StringBuilder sb;
		/// <summary>
		/// Holds captured value text from blocks already replaced; null while the capture lies
		/// entirely in `text`.
		/// </summary>
		private StringBuilder rstrAppend;
		private LexerOptions flags;
		/// <summary>
		/// Maps operator strings to int codes; the constructor also reads configuration entries
		/// from it.
		/// </summary>
		private Hashtable hashSymbols;
		/// <summary>
		/// Keyword table, looked up by the invariant-uppercase form of each word.
		/// </summary>
		private Hashtable hashLiterals;
		private char parameterPrefix;
		private string inlineComment;
		private LexerState cur;
		private LexerState pre;
		private LexerState bufToken;
		private GetSymbolsHandler getSymbolsHandler;
		/// <summary>
		/// Set while a string literal is scanned under IgnoreStringValues, so ReadNextBlock does
		/// not start collecting the literal's value into `sb`.
		/// </summary>
		private bool needRaw;
		private CheckInlineCommentFollowedCharHandler onCheckCommentFollowedChar;
		private StringBuilder rstrString = new StringBuilder();
		private char[] identifierQuote = new char[] { '\'' };
		private char doubleQuoteIdentifierQuote = '"';
		private char openSquareBracketIdentifierQuote = '"';
		private char closeSquareBracketIdentifierQuote = '"';
		private string[] lineComment = new string[] { "--" };
		private string openBlockComment = "/*";
		private string closeBlockComment = "*/";
		private string decimalSeparator = System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator;
        private char identifierStartCharExtra = '$';
        private char identifierCharExtra = '#';
		/// <summary>
		/// Longest operator length tried: GetToken looks ahead this many chars and shortens the
		/// candidate until a lookup succeeds.
		/// </summary>
		private int minSymbolLength = 3;
		/// <summary>
		/// Used by HasMatch and CanMatch; the Culture setter keeps it in step with
		/// `currentCulture`.
		/// </summary>
		private CompareInfo compareInfo = CultureInfo.CurrentCulture.CompareInfo;
		private CultureInfo currentCulture = CultureInfo.CurrentCulture;

		/// <summary>
		/// Scans the symbol table for entries with reserved codes and uses their keys to override
		/// the default quote, prefix and comment settings. Entries with other codes are left alone
		/// and stay ordinary operators. Every 10005 entry adds a line comment start: the first one
		/// replaces the default "--" and later ones are appended, in Hashtable enumeration order.
		/// </summary>
		private Lexer(Hashtable symbols, Hashtable keywords, LexerOptions flags)
		{
			this.flags = flags;
			this.hashSymbols = symbols;
			this.hashLiterals = keywords;
			int lineCommentCount = 0;
			lockPos = -1;

			foreach (DictionaryEntry entry in symbols)
			{
				switch ((int)entry.Value)
				{
					case 10001:
						identifierQuote = ((string)entry.Key).ToCharArray();
						break;
					case 10008:
						parameterPrefix = ((string)entry.Key)[0];
						break;
					case 10002:
						doubleQuoteIdentifierQuote = ((string)entry.Key)[0];
						break;
					case 10003:
						openSquareBracketIdentifierQuote = ((string)entry.Key)[0];
						break;
					case 10004:
						closeSquareBracketIdentifierQuote = ((string)entry.Key)[0];
						break;
					case 10005:
						if (++lineCommentCount == 1)
							lineComment = new string[] { entry.Key.ToString() };
						else
						{
							string[] comments = new string[lineCommentCount];
							lineComment.CopyTo(comments, 0);
							comments[lineCommentCount - 1] = entry.Key.ToString();
							lineComment = comments;
						}
						break;
					case 10006:
						openBlockComment = (string)entry.Key;
						break;
					case 10007:
						closeBlockComment = (string)entry.Key;
						break;
					case 10009:
						inlineComment = (string)entry.Key;
						break;
				}
			}
		}

		/// <summary>
		/// A non-null handler replaces the `hashSymbols` lookup when GetToken matches operators.
		/// </summary>
		public Lexer(TextReader reader, GetSymbolsHandler getSymbolsHandler, Hashtable symbols, Hashtable keywords, LexerOptions flags)
			: this(symbols, keywords, flags)
		{
			this.reader = reader;
			this.getSymbolsHandler = getSymbolsHandler;

			ResetState();
		}

		public Lexer(string text, LexerOptions flags)
			: this(text, LexerDefaults.Symbols, LexerDefaults.Keywords, flags)
		{
		}

		public Lexer(string text, Hashtable symbols, Hashtable keywords, LexerOptions flags)
			: this(symbols, keywords, flags)
		{
			this.text = text;

			ResetState();
		}

		public Lexer(TextReader reader, LexerOptions flags)
			: this(reader, LexerDefaults.Symbols, LexerDefaults.Keywords, flags)
		{
		}

		public Lexer(TextReader reader, Hashtable symbols, Hashtable keywords, LexerOptions flags)
			: this(symbols, keywords, flags)
		{
			this.reader = reader;

			ResetState();
		}

		public CultureInfo Culture
		{
			get { return currentCulture; }
			set
			{
				currentCulture = value;
				compareInfo = currentCulture.CompareInfo;
			}
		}

		/// <summary>
		/// Clears the current, previous and peeked tokens and all positions. In reader mode with no
		/// block yet, it loads the first block; in string mode the whole string is the buffer.
		/// </summary>
		public void ResetState()
		{
			pre = cur = LexerState.Empty;
			bufToken = null;
			bufExtPos = 0;
			textPos = 0;
			tokenPos = 0;
			sb = null;
			if (reader != null)
			{
				if (text == null)
				{
					bufLen = 0;
					ReadNextBlock();
					return;
				}
			}
			else
				bufLen = text == null ? 0 : text.Length;
		}

		public LexerState GetPreviousToken()
		{
			return pre;
		}

		/// <summary>
		/// A peeked token is used before scanning anything new, so PeekToken followed by NextToken
		/// returns the same token without scanning it twice.
		/// </summary>
		public LexerState NextToken()
		{
			pre = cur;
			if (bufToken != null)
			{
				cur = bufToken;
				bufToken = null;
			}
			else
				cur = GetToken(cur);

			return cur;
		}

		/// <summary>
		/// Loads the next block from the reader. The unconsumed tail of the old block
		/// (`bufExtPos..bufLen`) is moved to the start of the new one, and the reader fills the
		/// rest. For example, with bufLen 8192 and bufExtPos 8190, two chars go to index 0 and 1,
		/// up to 8190 more are read, and bufExtPos becomes 0. The token read so far is copied into
		/// `sb` first, unless values are not wanted.
		/// </summary>
		private void ReadNextBlock()
		{
            if (reader == null)
                return;

			if (sb == null)
			{
				if (tokenPos < bufExtPos && ((flags & LexerOptions.NoValues) == 0) && !needRaw)
					sb = new StringBuilder(text.Substring(tokenPos, bufExtPos - tokenPos));
				else
					tokenPos = 0;
			}
			// An active capture saves its part of the old block: the whole consumed part if
			// earlier blocks were already saved, or the part from `lockPos` onward. If the capture
			// starts at or after the consumed part, it restarts at index 0 of the new block.
			if(lockPos >= 0)
			{
				if(rstrAppend != null)
					rstrAppend.Append(text, 0, bufExtPos);
				else if(lockPos < bufExtPos)
				{
					rstrString.Length = 0;
					rstrString.Append(text.Substring(lockPos, (bufExtPos - lockPos)));
					rstrAppend = rstrString;
				}
				else
					lockPos = 0;
			}
			
			char[] block = new char[CharBufferCapacity];

			// A full block with nothing consumed cannot be shifted to make room, so this case
			// throws.
			if(bufExtPos < bufLen)
			{
				if (bufExtPos == 0)
					throw new ArgumentException("'CharBufferCapacity' to small.");
				bufLen -= bufExtPos;
				text.CopyTo(bufExtPos, block, 0, bufLen);
			}
			else
				bufLen = 0;

			bufLen += reader.ReadBlock(block, bufLen, CharBufferCapacity - bufLen);
			// The string always has the full block length; only the first `bufLen` chars are
			// input.
			text = new string(block);
			bufExtPos = 0;
		}

		/// <summary>
		/// Peeks at the current char and refills at the end of a full block. Past the end of input
		/// it returns 0xFFFF, which callers confirm with IsEof.
		/// </summary>
		private char Curc()
		{
			if (bufExtPos < bufLen)
                return text[bufExtPos];
			else 
				if(bufLen == CharBufferCapacity)
				{
					ReadNextBlock();
						
					if(bufExtPos < bufLen)
                        return text[bufExtPos];
				}

			return (char)0xFFFF;
		}

		/// <summary>
		/// Peeks `shift` chars ahead; a refill resets `bufExtPos` to 0, so the index is recomputed
		/// afterwards.
		/// </summary>
		private char Forthc(int shift)
		{
			int index = bufExtPos + shift;

			if(index < bufLen)
				return text[index];

			if(bufLen == CharBufferCapacity)
			{
				ReadNextBlock();
				index = bufExtPos + shift;
					
				if(index < bufLen)
					return text[index];
			}

			return (char)0xFFFF;
		}

		/// <summary>
		/// Returns up to `length` chars from the current position, fewer near the end of input.
		/// </summary>
		private string Forthstr(int length)
		{
			if((bufExtPos + length) <= bufLen)
                return text.Substring(bufExtPos, length);

			if(bufLen == CharBufferCapacity)
				ReadNextBlock();

			int restCharCount = bufLen - bufExtPos;
			return text.Substring(bufExtPos, length <= restCharCount ? length : restCharCount);
		}

		/// <summary>
		/// Consumes and returns one char; `textPos` and `bufExtPos` always advance together.
		/// </summary>
		private char NextChar()
		{
			if(bufExtPos < bufLen)
			{
				textPos++;
				return text[bufExtPos++];
			}

			if(bufLen == CharBufferCapacity)
			{
				ReadNextBlock();

				if(bufExtPos < bufLen)
				{
					textPos++;
					return text[bufExtPos++];
				}
			}

			return (char)0xFFFF;
		}

		/// <summary>
		/// Consumes one char without returning it; at the end of input (a short block) it does
		/// nothing.
		/// </summary>
		private void NextChar2()
		{
			if (bufExtPos < bufLen)
			{
				textPos++;
				bufExtPos++;
			}
			else
			{
				if (bufLen != CharBufferCapacity)
					return;

				ReadNextBlock();
				textPos++;
				bufExtPos++;
			}
		}

		private bool IsEof()
		{
			if (bufExtPos < bufLen)
			{
				return false;
			}
			else 
				if(bufLen == CharBufferCapacity)
			{
				ReadNextBlock();
				return bufExtPos >= bufLen;
			}

			return true;
		}

		/// <summary>
		/// Consumes `s` if it appears at the current position, refilling first when fewer than
		/// `s.Length` chars remain in a full block. The first-char check rejects most positions
		/// before the culture-aware comparison runs.
		/// </summary>
		private bool HasMatch(string s)
		{
			int len = s.Length;

			if ((bufLen - bufExtPos) < len && bufLen == CharBufferCapacity)
				ReadNextBlock();

			if((bufLen - bufExtPos) < len || text[bufExtPos] != s[0])
				return false;

			if(compareInfo.Compare(text, bufExtPos, len, s, 0, len, CompareOptions.None) == 0)
			{
				textPos += len;
				bufExtPos += len;
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Same test as HasMatch but consumes nothing; null or empty strings never match.
		/// </summary>
		private bool CanMatch(string s)
		{
			if (s == null || s.Length == 0)
				return false;

            int len = s.Length;

			if((bufLen - bufExtPos) < len && bufLen == CharBufferCapacity)
				ReadNextBlock();

			if((bufLen - bufExtPos) < len || text[bufExtPos] != s[0])
				return false;

			return compareInfo.Compare(text, bufExtPos, len, s, 0, len, CompareOptions.None) == 0;
		}

        /// <summary>
        /// Skips up to `qty` chars, clamped to what is available after one refill.
        /// </summary>
        private void MovePos(int qty)
		{
			if((bufLen - bufExtPos) < qty && bufLen == CharBufferCapacity)
				ReadNextBlock();

            int q = Math.Min(bufLen - bufExtPos, qty);
            textPos += q;
			bufExtPos += q;
		}

		/// <summary>
		/// Returns the current token's value: the span from `tokenPos` to the position minus the
		/// trimmed closing quote, or `sb` when the token crossed a block. For example, for 'abc'
		/// with quotes not kept, tokenPos is just after the opening quote and one char is cut,
		/// giving abc. NoValues yields null unless `sb` exists.
		/// </summary>
		private string GetString()
		{
			if(sb == null)
			{
				if((flags & LexerOptions.NoValues) != 0)
					return null;
				return text.Substring(tokenPos, bufExtPos - tokenPos - identifierCharNoSlashEscapeCount);
			}
			return sb.ToString(0, sb.Length);
		}

		/// <summary>
		/// Starts capturing raw text at the end of the current token, turning its absolute End into
		/// a block index by subtracting the distance from `textPos`. If a token has been peeked,
		/// the read position is already past it, so the capture starts at the peeked token instead.
		/// If that start lies in an earlier block (negative index, e.g. -3), the first 3 chars of
		/// the peeked token's string form are saved and the rest is taken from index 0.
		/// </summary>
		public void MarkValueStart()
		{
			lockPos = bufExtPos - (textPos - CurrentToken.End);
			if (bufToken != null)
			{
				lockPos = bufExtPos - (textPos - bufToken.Start);
                if (lockPos < 0)
                {
                    rstrString.Length = 0;
                    rstrString.Append(bufToken.ToString(), 0, -lockPos);
                    rstrAppend = rstrString;
                    lockPos = 0;
                }
			}
		}

		/// <summary>
		/// Drops the saved part of a capture that spans blocks and restarts it at index 0 of the
		/// current block; a capture within one block is left unchanged.
		/// </summary>
		public void ResetValueBuffer()
		{
			if(rstrAppend != null)
			{
				rstrString.Length = 0;
				rstrAppend = rstrString;
				lockPos = 0;
			}
		}

		/// <summary>
		/// Returns the captured text up to the current position, minus `delim` trailing chars, and
		/// ends the capture. Example: lockPos 10, bufExtPos 25, delim 3 gives the 12 chars at index
		/// 10..21.
		/// </summary>
		public string TakeValue(int delim)
		{
			string rslt;

			if(rstrAppend == null)
			{
				rslt = text.Substring(lockPos, bufExtPos - lockPos - delim);
			}
			else
			{
				if(bufExtPos != 0)
					rstrAppend.Append(text.Substring(0, bufExtPos));
				rslt = rstrAppend.ToString(0, rstrAppend.Length - delim);
				rstrAppend = null;
			}

			lockPos = -1;
			return rslt;
		}

		/// <summary>
		/// Cuts off everything from `end.Start` onward. Example: textPos 120 and end.Start 115 drop
		/// the last 5 chars.
		/// </summary>
		public string TakeValueTo(LexerState end)
		{
			return TakeValue(textPos - end.Start);
		}

		/// <summary>
		/// Scans one token. In string mode, the position is reset to `prev.End`, so scanning can
		/// restart from any earlier state; in reader mode it continues from the current position. A
		/// loop skips whitespace and comments while options allow. The first remaining char then
		/// picks the branch: string quote, identifier quote, parameter prefix, digit, word char, or
		/// operator.
		/// </summary>
		private LexerState GetToken(LexerState prev)
		{
			if(text == null)
				return LexerState.EndOfText;

			int lineStart = prev.GetEndLineStart();
			int line = prev.GetEndLineNumber();
			int endLineStart = lineStart;
			int endLine = line;

			// Under TrimMask, a whitespace run ends as its own token at a line break that is
			// followed by more whitespace.
			bool blockFlags = (flags & LexerOptions.TrimMask) != 0;
			if(reader == null)
				bufExtPos = textPos = prev.End;

			int start = textPos;
			tokenPos = bufExtPos;
			identifierCharNoSlashEscapeCount = 0;
			sb = null;
			// If the capture begins exactly at this token, skipped whitespace moves `lockPos`
			// forward so the captured value excludes leading whitespace.
			bool markAtStart = rstrAppend == null && lockPos == bufExtPos;

			char ch = Curc();
			bool skipped;

			do
			{
				skipped = false;

				// At the end of input, the reader is closed and an empty EndOfText token at the
				// current position is returned.
				if(ch == 0xFFFF && IsEof() == true)
				{
					if(reader != null)
						reader.Close();
					return new Token(SqlTokenKind.EndOfText, "", 0, start, start, lineStart, line, endLineStart, endLine);
				}

				// Every char up to and including space, control chars included, counts as
				// whitespace.
				if(ch <= ' ')
				{
					bool boundariesFlag = (flags & LexerOptions.SkipWhiteSpace) != 0;
					do
					{
						NextChar2();

	                    if (ScanLineFeed(ref ch))
	                    {
	                        endLine++;
	                        endLineStart = textPos;

	                        if (blockFlags == true && Curc() <= ' ')
								return new Token(SqlTokenKind.WhiteSpace, GetString(), 0, start, textPos, lineStart, line, endLineStart, endLine);
						}

						// While whitespace is skipped, `tokenPos` follows the position so the next
						// token's value does not include it.
						if(boundariesFlag)
						{
							tokenPos = bufExtPos;
							if(markAtStart)
								lockPos = bufExtPos;
						}
						else if(sb != null)
							sb.Append(ch);

						ch = Curc();
						if(ch == 0xFFFF && IsEof() == true)
							break;				
					}
					while(ch <= ' ');

					if(boundariesFlag)
						sb = null;
				}

				// Whitespace was consumed: it is either returned as a token, or skipped with
				// `skipped` set so the outer loop looks again for comments and whitespace.
				if(textPos > start)
				{
					if((flags & LexerOptions.SkipWhiteSpace) == 0)
						return new Token(SqlTokenKind.WhiteSpace, GetString(), 0, start, textPos, lineStart, line, endLineStart, endLine);

					skipped = true;
					start = textPos;
				}

				// Each line comment start is tried in turn. With an InlineCommentCheck handler,
				// the handler sees the marker and the char after it, and only its approval makes
				// the text a comment.
				for (int i = 0; i < lineComment.Length; i++)
				{
					string lc = lineComment[i];
					bool foundComment = false;
					if(InlineCommentCheck != null && this.CanMatch(lc))
					{
						foundComment = InlineCommentCheck(lc, Forthc(lc.Length)) ? this.HasMatch(lc) : false;
					}
					else 
						foundComment = this.HasMatch(lc);

					if (foundComment)
					{
						bool ignore_lexems = (flags & LexerOptions.SkipComments) != 0;
						skipped = true;

	                    if (ignore_lexems)
	                        tokenPos = bufExtPos;
						else
							if (sb != null) sb.Append(lc);

						ch = NextChar();

						// Reads to the end of the line; the line break is consumed and counted as
						// part of the comment.
						while(true)
						{
	                        if (ScanLineFeed(ref ch))
	                        {
	                            endLine++;
	                            endLineStart = textPos;

	                            if (ignore_lexems)
	                                tokenPos = bufExtPos;

								ch = Curc();
								break;
							}

							ch = NextChar();

							if(ch == 0xFFFF && IsEof() == true)
								break;

							if (ignore_lexems)
								tokenPos = bufExtPos;
							else if (sb != null)
								sb.Append(ch);
						}

	                    // The break leaves only the for loop; `skipped` is true, so the outer loop
	                    // repeats.
	                    if (ignore_lexems)
	                    {
	                        start = textPos;
	                        sb = null;
	                        break;
						}
						return new Token(SqlTokenKind.Comment, GetString(), 0, start, textPos, lineStart, line, endLineStart, endLine);
					}
				}

				// The inline comment marker is matched and then given back, so the block comment
				// test is skipped and the text is lexed as ordinary tokens.
				if(inlineComment != null && this.HasMatch(inlineComment))
				{
					textPos -= inlineComment.Length;
					bufExtPos -= inlineComment.Length;
				}
				else if(HasMatch(openBlockComment))
				{
					bool ignore_lexems = (flags & LexerOptions.SkipComments) != 0;
					skipped = true;

					if(ignore_lexems)
						tokenPos = bufExtPos;
					else if(sb != null)
						sb.Append(openBlockComment);

					// Reads until the closing marker or the end of input; markers are not nested,
					// so the first closing marker ends the comment.
					while(true)
					{
						if(HasMatch(closeBlockComment))
						{
							ch = Curc();
							if(ignore_lexems)
								tokenPos = bufExtPos;
							else if(sb != null)
								sb.Append(closeBlockComment);
							break;
						}

						ch = NextChar();
						if (ScanLineFeed(ref ch))
                        {
                            endLine++;
                            endLineStart = textPos;
                        }
                        else if(ch == 0xFFFF && IsEof() == true)
							break;

						if(ignore_lexems)
							tokenPos = bufExtPos;
						else if(sb != null)
							sb.Append(ch);
					}

					if(ignore_lexems)
						start = textPos;
					else
						return new Token(SqlTokenKind.Comment, GetString(), 0, start, textPos, lineStart, line, endLineStart, endLine);
				}

				// Later tokens start on the line reached after skipped comments and whitespace.
				line = endLine;
				lineStart = endLineStart;
			}
			while (skipped);

			// String literal opened by any configured string quote, scanned until the same quote.
			// Under DubleQuotesLexString, a doubled quote is an escaped quote; under
			// SlashEscaping, a backslash takes the next char literally.
			for (int q = 0; q < identifierQuote.Length; q++)
			{
				char quote = identifierQuote[q];
				if (ch != quote)
					continue;

				needRaw = (flags & LexerOptions.IgnoreStringValues) != 0;
				bool qMarkCheck = false;
				char qMarkCheckCounter = '\0';

    			NextChar2();

                if ((flags & LexerOptions.KeepStringQuotes) == 0)
                    tokenPos = bufExtPos;

				// Alternative quoting: when the previous token is the identifier q (any case), the
				// char after the opening quote becomes a delimiter, with (, [, { and < mapped to
				// their closing partners. Example q'[it's]': the delimiter is ']', the inner quote
				// does not end the literal, and the quote after ']' does. A space, tab, CR or the
				// quote itself after the opening quote turns this off.
				if(((flags & LexerOptions.QMarkIdContent) != 0) && cur.Kind == SqlTokenKind.Identifier && cur.ToString().ToLower(CultureInfo.InvariantCulture) == "q" )
				{
					qMarkCheck = true;
					qMarkCheckCounter = Curc();

					if(qMarkCheckCounter == quote || qMarkCheckCounter == ' ' || qMarkCheckCounter == '\t' || qMarkCheckCounter == '\r')
						qMarkCheck = false;
					else
					{
						if			(qMarkCheckCounter == '(') qMarkCheckCounter = ')';
						else if		(qMarkCheckCounter == '[') qMarkCheckCounter = ']';
						else if		(qMarkCheckCounter == '{') qMarkCheckCounter = '}';
						else if		(qMarkCheckCounter == '<') qMarkCheckCounter = '>';
					}
				}

				while(true)
				{
					ch = NextChar();

					if (ScanLineFeed(ref ch))
                    {
                        endLine++;
                        endLineStart = textPos;
					}
					else if(ch == '\\' && (flags & LexerOptions.SlashEscaping) != 0)
					{
						if(sb != null)
							sb.Append(ch);

						ch = NextChar();
					}
					else if(ch == quote)
					{
						if((flags & LexerOptions.DubleQuotesLexString) != 0
							&& Curc() == quote)
						{
							if(sb != null)
								sb.Append(ch);

							ch = NextChar();
						}
						else
						{
							if((flags & LexerOptions.KeepStringQuotes) != 0)
							{
								if(sb != null)
									sb.Append(ch);
							}
							else
								identifierCharNoSlashEscapeCount = 1;

							// While the delimiter has not been seen, `continue` skips appending
							// the quote, and scanning goes on.
							if(qMarkCheck == false)
								break;
							continue;
						}
					}
					else if ((qMarkCheck == true) && ch == qMarkCheckCounter && Curc() == quote)
					{
						qMarkCheck = false;
					}
					else if (ch == (char)0xFFFF && IsEof() == true)
						break;

					if(sb != null)
						sb.Append(ch);
				}
				// Under IgnoreStringValues the value is null; otherwise doubled quotes are
				// collapsed to single ones.
				string value = null;
				if(!needRaw)
				{
					value = GetString();
					if(value != null && (flags & LexerOptions.DubleQuotesLexString) != 0)
						value = value.Replace(new String(quote, 2), quote.ToString());
				}
				else
					needRaw = false;

				return new Token(SqlTokenKind.String, 
					value, 
					0, start, textPos, lineStart, line, endLineStart, endLine);
			}

			// Quoted identifier: the primary quote is closed by itself; the secondary opening
			// quote is closed by the tertiary quote.
			if(ch == doubleQuoteIdentifierQuote || ch == this.openSquareBracketIdentifierQuote)
			{
				char endQuote = ch == doubleQuoteIdentifierQuote ? doubleQuoteIdentifierQuote : closeSquareBracketIdentifierQuote;

				NextChar2();
				bool keepQuotes = (flags & LexerOptions.KeepIdentifierQuotes) != 0;
				if(!keepQuotes)
					tokenPos = bufExtPos;

				// Doubled closing quotes are collapsed only when at least one was seen.
				bool duplicates = false;
				while(true)
				{
					ch = NextChar();
					if(ch == endQuote)
					{
						if((flags & LexerOptions.DubleQuotesLexId) != 0 && Curc() == endQuote)
						{
							duplicates = true;

							if(sb != null)
								sb.Append(ch);

							ch = NextChar();
						}
						else 
						if(keepQuotes)
						{
							if(sb != null)
								sb.Append(ch);
							break;
						}
						else
						{
							identifierCharNoSlashEscapeCount = 1;
							break;
						}
					}

					if(ScanLineFeed(ref ch))
                    {
                        endLine++;
                        endLineStart = textPos;
					}
					else
						if(ch == 0xFFFF && IsEof() == true)
						break;

					if(sb != null)
						sb.Append(ch);
				}
				string value = GetString();
				if(((flags & LexerOptions.DubleQuotesLexId) != 0) && duplicates == true)
					value = value.Replace(new String(endQuote, 2), endQuote.ToString());
				return new Token(SqlTokenKind.Identifier, 
					value, 
					0, start, textPos, lineStart, line, endLineStart, endLine);
			}

			// Parameter: the prefix followed by word chars. The prefix is dropped from the value
			// unless KeepIdentifierQuotes is set; a bare prefix gives an empty name.
			if(ch == parameterPrefix)
			{
				NextChar2();
				if((flags & LexerOptions.KeepIdentifierQuotes) == 0)
					tokenPos = bufExtPos;

				ch = Curc();
				if(char.IsLetterOrDigit(ch) == true || ch == '_' || ch == identifierStartCharExtra || ch == identifierCharExtra)
				{
					do
					{
						NextChar2();
						if(sb != null)
							sb.Append(ch);
						ch = Curc();
					}
					while(char.IsLetterOrDigit(ch) == true || ch == '_' || ch == identifierStartCharExtra || ch == identifierCharExtra);
				}

				string value = GetString();
                if (value != null && (flags & LexerOptions.Uppercased) != 0)
                    value = value.ToUpper(currentCulture);
				else
                    if (value != null && (flags & LexerOptions.Lowercased) != 0)
                    value = value.ToLower(currentCulture);

				return new Token(SqlTokenKind.Identifier,
					value, 
					0, start, textPos, lineStart, line, endLineStart, endLine);
			}

			// Numbers: a separator is taken only when a digit follows it, so "5." gives the number
			// 5 and leaves the separator for the next token. A letter right after the digits turns
			// the run into an AlphaNumeric token of letters, digits, + and -, e.g. "1e-5" or
			// "12abc".
			if(ch >= '0' && ch <= '9')
			{
				do
				{
					NextChar2();
					if(sb != null)
						sb.Append(ch);
					ch = Curc();
				}
				while(ch >= '0' && ch <= '9');

				if(CanMatch(decimalSeparator))
				{
					int len = decimalSeparator.Length;
					char ch2 = Forthc(len);
					if(ch2 >= '0' && ch2 <= '9')
					{
						if(sb != null)
						{
							sb.Append(decimalSeparator);
						}
						this.MovePos(len);
						ch = ch2;
						do
						{
							NextChar2();
							if(sb != null)
							{
								sb.Append(ch);
							}
							ch = Curc();
						}
						while(ch >='0' && ch <= '9');
					}
				}
				if(char.IsLetter(ch))
				{
					do
					{
						NextChar2();
						if(sb != null)
							sb.Append(ch);
						ch = Curc();
					}
					while(ch >= '0' && ch <= '9' || ch == '-' || ch == '+' || char.IsLetter(ch));
					SqlTokenKind tokenType = SqlTokenKind.AlphaNumeric;
					if((flags & LexerOptions.NumberSequenceOfCharacters) == LexerOptions.NumberSequenceOfCharacters)
						tokenType = SqlTokenKind.Identifier;
					return new Token(tokenType, 
						GetString(), 
						0, start, textPos, lineStart, line, endLineStart, endLine);

				}
				{
					// Converts with invariant formatting when the separator is the invariant one,
					// otherwise with the current culture. A failed conversion keeps the string
					// value.
					object val = GetString();
					try
					{
						if(val != null)
					{
                        if (DecimalSeparator == System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator)
                            val = Convert.ToDecimal(val, System.Globalization.NumberFormatInfo.InvariantInfo);
                        else
                            val = Convert.ToDecimal(val, System.Globalization.NumberFormatInfo.CurrentInfo);
					}
					}
					catch
					{}
					return new Token(SqlTokenKind.Number, 
						val, 
						0, start, textPos, lineStart, line, endLineStart, endLine);
				}
			}

			// Words: flags are cleared while scanning so ReadNextBlock and GetString always
			// collect the text, even under NoValues, because the keyword lookup needs it; the
			// finally block restores them. With NegativeNumberSupport, '-' continues a word, so
			// a-b is one token.
			if(char.IsLetter(ch) || ch == '_' || ch == identifierStartCharExtra || ch == identifierCharExtra)			
			{
				string word;
				LexerOptions flgs = this.flags;
				this.flags = 0;

				try
				{
					do
					{
						NextChar2();
						if (sb != null)
							sb.Append(ch);

						ch = Curc();
					} while
						(char.IsLetterOrDigit(ch) == true
						|| ch == '_'
						|| ch == identifierStartCharExtra || ch == identifierCharExtra
						|| ch == '-' && (flgs & LexerOptions.NegativeNumberSupport) == LexerOptions.NegativeNumberSupport);

					word = GetString();
				}
				finally
				{
					this.flags = flgs;
				}

				// The lookup always uses the invariant uppercase form; case options only change
				// the returned word.
				object val;
                if ((flags & LexerOptions.Uppercased) != 0)
                {
                    val = hashLiterals[word.ToUpper(CultureInfo.InvariantCulture)];
                    word = word.ToUpper(currentCulture);
				}
				else
				{
					val = hashLiterals[word.ToUpper(CultureInfo.InvariantCulture)];
	                if ((flags & LexerOptions.Lowercased) != 0)
	                    word = word.ToLower(currentCulture);
				}

				SqlTokenKind st = SqlTokenKind.Keyword;

				if(val == null)
				{
					val = 0;
					st = SqlTokenKind.Identifier;
				}

				// Keywords carry their table code; identifiers carry 0.
				return new Token(st, word, (int)val, start, textPos, lineStart, line, endLineStart, endLine);
			}

			// Longest-match operators: for example, with a maximum length of 3, "<>=" is tried,
			// then "<>", then "<". If nothing matches, one char is consumed as an Undefined token.
			string larg = Forthstr(minSymbolLength);

			for(int len = larg.Length; len > 0; )
			{
				object val = getSymbolsHandler == null ? hashSymbols[larg] : getSymbolsHandler(larg);

				if (val != null)
				{
					MovePos(len);

					return new Token(SqlTokenKind.Symbol, 
						larg, 
						(int)val, start, textPos, lineStart, line, endLineStart, endLine);
				}

				len--;
				larg = larg.Substring(0, len);
			}

			return new Token(SqlTokenKind.Undefined, NextChar(), 0, start, textPos, lineStart, line, endLineStart, endLine);
		}

        /// <summary>
        /// Returns true when the already consumed `ch` ends a line; callers then count the line and
        /// set its start to `textPos`.
        /// </summary>
        private bool ScanLineFeed(ref char ch)
        {
            if (ch == '\n')
                return true;

            // CR, LF and CRLF each count as one line break; for CRLF the LF is consumed, the CR is
            // kept in sb when one exists, and ch becomes the LF.
            if (ch == '\r')
            {
                bool kept = sb != null;
                if (Curc() == '\n')
                {
                    if (kept)
                        sb.Append(ch);
                    MovePos(1);
					ch = '\n';
                }
                return true;
            }

            return false;
        }

		/// <summary>
		/// Reads raw text up to, but not including, the first position where any of `symbols`
		/// matches, and returns it as a Symbol token that becomes the current token. Any peeked
		/// token is dropped. With no match, or an empty list, it reads to the end of input.
		/// </summary>
		public LexerState ScanUntil(params string[] symbols)
		{
			if(text == null)
				return LexerState.EndOfText;
			
			pre = cur;
			bufToken = null;

			int lineStart = cur.GetEndLineStart();
			int line = cur.GetEndLineNumber();
			int endLineStart = lineStart;
			int endLine = line;

			char ch;

			if(reader == null)
				bufExtPos = textPos = cur.End;

			int start = textPos;
			tokenPos = bufExtPos;
			identifierCharNoSlashEscapeCount = 0;
			sb = null;

			ch = Curc();
			if(ch == 0xFFFF && IsEof() == true)
			{
				if(reader != null)
					reader.Close();
				return new Token(SqlTokenKind.EndOfText, "", 0, start, start, lineStart, line, endLineStart, endLine);
			}

			for(; ;)
			{
				bool found = false;

				foreach(string symbol in symbols)
				{
					if(this.CanMatch(symbol) == true)
					{
						found = true;
						break;
					}
				}

				if(found == true)
					break;

				ch = NextChar();

                if (ScanLineFeed(ref ch))
                {
                    endLine++;
                    endLineStart = textPos;
                }
                else if(ch == 0xFFFF && IsEof() == true)
					break;

				if(sb != null)
					sb.Append(ch);
			}

            cur = new Token(SqlTokenKind.Symbol, GetString(), 0, start, textPos, lineStart, line, endLineStart, endLine);
            return cur;
		}
        
		/// <summary>
		/// Scans the next token once and keeps it; repeated calls return the same token until
		/// NextToken takes it.
		/// </summary>
		public LexerState PeekToken()
		{
			if(bufToken == null)
				bufToken = GetToken(cur);

			return bufToken;
		}

		public LexerState CurrentToken
		{
			get { return cur; }
		}

		public bool HasNoText
		{
			get
			{
				return text == null;
			}
		}

        /// <summary>
        /// In reader mode only one block is held, so the getter returns "". Setting text switches
        /// to string mode and resets the lexer.
        /// </summary>
        public string Text
        {
            get
            {
                if (reader != null)
                    return "";

                return text;

            }
            set
            {
                text = value;
                reader = null;

                this.ResetState();
            }
        }
        
        /// <summary>
        /// Setting a reader switches to reader mode; ResetState then loads its first block.
        /// </summary>
        public TextReader Reader
        {
            get
            {
                return reader;
            }
            set
            {
                reader = value;
                text = null;

                this.ResetState();
            }
        }

        /// <summary>
        /// Each char of the string is a separate string quote.
        /// </summary>
        public string StringQuotes
        {
        	get
        	{
                return new String(identifierQuote);
        	}
        	set
        	{
                identifierQuote = value.ToCharArray();
        	}
        }

        public int MaxOperatorLength
        {
            get { return minSymbolLength; }
            set { minSymbolLength = value; }
        }
        
        public Hashtable KeywordTable
		{
			get { return hashLiterals; }
		}

		public Hashtable OperatorTable
		{
			get { return hashSymbols; }
		}
        
        public GetSymbolsHandler SymbolsHandler
        {
            get { return getSymbolsHandler; }
            set { getSymbolsHandler = value; }
        }
        
        public CheckInlineCommentFollowedCharHandler InlineCommentCheck
        {
        	get { return onCheckCommentFollowedChar; }
        	set { onCheckCommentFollowedChar = value; }
        }

        /// <summary>
        /// Two extra chars accepted both at the start and inside words and parameter names; '\0'
        /// marks an unused slot. The setter accepts zero, one or two chars.
        /// </summary>
        public char[] IdentifierChars
        {
            get 
            {
                if (identifierStartCharExtra == 0 && identifierCharExtra == 0)
                    return new char[0];
                else
                    if (identifierCharExtra == 0)
                        return new char[] { identifierStartCharExtra };

                return new char[] { identifierStartCharExtra, identifierCharExtra };

            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");

                switch (value.Length)
                {
                    case 0:
                        identifierStartCharExtra = '\0';
                        identifierCharExtra = '\0';
                        break;
                    case 1:
                        identifierStartCharExtra = value[0];
                        identifierCharExtra = '\0';
                        break;
                    case 2:
                        identifierStartCharExtra = value[0];
                        identifierCharExtra = value[1];
                        break;
                    default:
                        throw new ArgumentNullException("Lexer does not support more than two custom identifier chars.");
                }
            }
        }

		/// <summary>
		/// The char that both opens and closes quoted identifiers; null or empty stores char
		/// 0xFFFF.
		/// </summary>
		public string PrimaryQuote
        {
			get
			{
				return this.doubleQuoteIdentifierQuote.ToString();
			}
			set
			{
				if(value == null || value == String.Empty)
					this.doubleQuoteIdentifierQuote = Convert.ToChar(UInt16.MaxValue);
				else
					this.doubleQuoteIdentifierQuote = value[0];
			}
		}

		/// <summary>
		/// Opening char of the second identifier quoting form, closed by TertiaryQuote.
		/// </summary>
		public string SecondaryQuote
        {
			get
			{
				return this.openSquareBracketIdentifierQuote.ToString();
			}
			set
			{
				if(value == null || value == String.Empty)
					this.openSquareBracketIdentifierQuote = Convert.ToChar(UInt16.MaxValue);
				else
					this.openSquareBracketIdentifierQuote = value[0];
			}
		}

		public string TertiaryQuote
        {
			get
			{
				return this.closeSquareBracketIdentifierQuote.ToString();
			}
			set
			{
				if(value == null || value == String.Empty)
					this.closeSquareBracketIdentifierQuote = Convert.ToChar(UInt16.MaxValue);
				else
					this.closeSquareBracketIdentifierQuote = value[0];
			}
		}
        
		/// <summary>
		/// Each start is tried in array order at every token boundary.
		/// </summary>
		public string[] LineCommentStarts
        {
        	get { return this.lineComment; }
        	set { this.lineComment = value; }
        }

        public string BlockCommentStart
        {
        	get { return this.openBlockComment; }
        	set { this.openBlockComment = value; }
        }

        public string BlockCommentEnd
        {
        	get { return this.closeBlockComment; }
        	set { this.closeBlockComment = value; }
        }

        /// <summary>
        /// Also picks the number format used to convert numeric tokens.
        /// </summary>
        public string DecimalSeparator
        {
        	get { return this.decimalSeparator; }
        	set { this.decimalSeparator = value; }
		}
	}
}
