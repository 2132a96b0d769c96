/*
 * Runs SQL text and stored routines against PostgreSQL on top of DbCommandBase, keeping the
 * user-visible parameter collection (metaparameters) and two lists derived from it: ordered inputs
 * (paramS) and outputs (paramO). Text commands are scanned for parameter prefixes, either to
 * rebuild the parameter collection or to replace each marker with "$n" or a literal value. For
 * stored routines, DescribeProcedure reads pg_proc and the "arguments" schema and
 * CreateStoredProcSql builds CALL or SELECT text. InternalPrepare creates a PgSqlDataReader2 over
 * possibly paged SQL, and InternalExecute binds values, fills output parameters from the first row
 * and can reopen a returned cursor. SplitParameters must run after metaparameters change and
 * before paramS or paramO are read, so each entry point calls it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Runtime.Remoting;
using System.Security;
using System.Text;
using Devart.Common;
using Devart.DbForge.Data;
using CryptoTransforms;

namespace Devart.Data.PostgreSql
{
	[DescriptionResource("DbCommand_Description")]
	public class PgSqlCommand : DbCommandBase, System.ICloneable
    {
        /// <summary>
        /// Compared with each result column's TypeSize in InternalExecute; a match clears
        /// SchemaOnly, and a lone one-row "return_value" column of this kind is reopened as a
        /// PgSqlCursor.
        /// </summary>
        private const int RefCursorTypeOid = 1790;

        private PgSqlConnection connection;
		/// <summary>
		/// Created lazily by Parameters or adopted by DescribeProcedure; paramS and paramO are
		/// stale after it changes until SplitParameters runs again.
		/// </summary>
		private PgSqlParameterCollection metaparameters;
        /// <summary>
        /// Passed to every reader this command opens and to cursors returned through output
        /// parameters or return values.
        /// </summary>
        private int fetchSize;
		/// <summary>
		/// Receives the statement's GetRowTotal after each execute and is exposed through
		/// InsertOid.
		/// </summary>
		private long insideOid;
		/// <summary>
		/// This flag and the next two record that the user set the matching property, so assigning
		/// a connection does not overwrite it with the connection default.
		/// </summary>
		private bool isCommandTimeoutSet;
		private bool unpreparedExecuteSet;
		private bool isDefaultFetchAllSet;
		/// <summary>
		/// Chooses CALL over SELECT in CreateStoredProcSql; set from the catalog in
		/// DescribeProcedure or from a ":proc" suffix.
		/// </summary>
		private bool isProcedure;
		/// <summary>
		/// Input and InputOutput parameters in collection order; entry i is bound as $(i+1), so
		/// order matters.
		/// </summary>
		private ArrayList paramS = new ArrayList();
		/// <summary>
		/// Output, InputOutput and ReturnValue parameters, filled from the first result row by
		/// FillOutParameters.
		/// </summary>
		private ArrayList paramO = new ArrayList();
		private bool fetchAll = true;
		private bool unpreparedExecute;
		private bool connectionIsSet;

		public PgSqlCommand()
		{
			connectionIsSet = false;
			// Only characters in this list are treated as parameter markers by
			// ProcessSqlParameters; leaving one out makes it plain text.
			ParameterPrefixes = new string[] { ":", "@", "$", "?" };
		}

		private bool ShouldSerializeConnection()
		{
			return connectionIsSet || Connection != null;
		}

		public PgSqlCommand(string commandText)
		{
			CommandText = commandText;
			ParameterPrefixes = new string[] { ":", "@", "$", "?" };
		}

		public PgSqlCommand(string commandText, PgSqlConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
			ParameterPrefixes = new string[] { ":", "@", "$", "?" };
		}

		public PgSqlCommand(string commandText, PgSqlConnection connection, PgSqlTransaction transaction)
		{
			CommandText = commandText;
			Connection = connection;
			Transaction = transaction;
			ParameterPrefixes = new string[] { ":", "@", "$", "?" };
		}

		public PgSqlCommand(string commandText, PgSqlTransaction transaction)
		{
			CommandText = commandText;
			Connection = transaction.Connection;
			Transaction = transaction;
			ParameterPrefixes = new string[] { ":", "@", "$", "?" };
		}

		protected override void Unprepare()
		{
			UnprepareCore();
		}

		/// <summary>
		/// The statement is made to EnsureOpen before base teardown, and paramS and paramO are
		/// rebuilt afterwards so they match the current collection.
		/// </summary>
		internal void UnprepareCore()
		{
			if (Stmt != null)
				((PgSqlDataReader2)(object)Stmt).EnsureOpen();
			base.Unprepare();
			if (metaparameters != null)
				SplitParameters();
		}

		internal void RebuildParameters()
		{
			CreateParameters();
		}

		protected override void AddCommand()
		{
			Connection.RegisterCommand(this);
		}

		protected override void RemoveCommand()
		{
			Connection.UnregisterCommand(this);
		}

		protected override void AddDataReader(DbDataReader reader)
		{
			Connection.RegisterDataReader(reader);
		}

		/// <summary>
		/// Exact, case-sensitive name match; returns -1 for a null list or no match, where
		/// FindParameter throws instead.
		/// </summary>
		private int IndexOfParameter(ArrayList list, string name)
		{
			if (list == null)
				return -1;
			for (int index = 0; index < list.Count; index++)
			{
				if (((PgSqlParameter)list[index]).ParameterName == name)
					return index;
			}
			return -1;
		}

		/// <summary>
		/// ParameterCheck is forced on for base.Prepare, so routine description and parameter
		/// parsing run during explicit preparation, then the caller's setting is put back.
		/// </summary>
		public override void Prepare()
		{
			bool oldParameterCheck = ParameterCheck;
			SetParameterCheck(true);
			base.Prepare();
			SetParameterCheck(oldParameterCheck);
		}

		private PgSqlParameter FindParameter(ArrayList list, string name)
		{
			for (int index = 0; index < list.Count; index++)
			{
				PgSqlParameter param = (PgSqlParameter)list[index];
				if (param.ParameterName == name)
					return param;
			}
			throw new System.IndexOutOfRangeException();
		}

		/// <summary>
		/// Works in two modes: with substituteValues false it collects markers into a new
		/// collection that replaces Parameters; with true it replaces each marker in the text and
		/// returns the rewritten SQL. With no prefixes configured the text is returned unchanged
		/// and nothing is collected.
		/// </summary>
		internal string ProcessSqlParameters(string sql, bool substituteValues)
		{
			if (ParameterPrefixes == null || ParameterPrefixes.Length == 0)
				return sql;
			List<string> prefixes = new List<string>(ParameterPrefixes);
			StringBuilder builder = new StringBuilder(sql);
			bool inLineComment = false, inBlockComment = false, inString = false, inQuotedName = false;
			int pos = 0, start;
			int length = sql == null ? 0 : sql.Length;
			char ch;
			PgSqlParameterCollection collected = null;
			PgSqlParameter param;
			int paramCount = 0;
			string paramName = "";
			// Next paramS entry reused by a '?' marker in collect mode when ParameterCheck is off.
			int unnamedIndex = 0;

			// Single pass over the text that tracks comment, string-literal and quoted-name state,
			// so prefixes inside them are never taken as parameters. A newline ends a line comment.
			while (pos < length)
			{
				// Read from builder rather than sql because substitution changes the text; length
				// is refreshed after each replacement.
				ch = builder[pos];
				switch (ch)
				{
					case '\n':
						inLineComment = false;
						break;
					case '"':
					case '`':
						if (!inString)
							inQuotedName = !inQuotedName;
						break;
					case '-':
						// "--" starts a line comment only outside block comments, strings and
						// quoted names.
						if (!(inBlockComment || inString || inQuotedName) && (pos + 1 < length) && builder[pos + 1] == '-')
							inLineComment = true;
						break;
					case '/':
						if (!(inLineComment || inString || inQuotedName) && (pos + 1 < length) && builder[pos + 1] == '*')
							inBlockComment = true;
						break;
					case '\'':
						if (!(inLineComment || inBlockComment || inQuotedName))
							inString = !inString;
						break;
					case '*':
						if (!(inLineComment || inString || inQuotedName) & inBlockComment && (pos + 1 < length) && builder[pos + 1] == '/')
							inBlockComment = false;
						break;
					case '$':
					case ':':
					case '?':
					case '@':
                        // A dollar-delimited tag found outside comments and quoted names toggles
                        // string state like a single quote, and the whole tag is skipped so its
                        // leading '$' is not read as a parameter; the first characters are
                        // compared before Substring is built.
                        string parameterTag = "$F016AF15003A48B3BBAD806803EB3CDD$";
						if (ch == '$' && builder.Length > (pos + parameterTag.Length - 1) && builder[pos + 1] == parameterTag[1] && builder[pos + 2] == parameterTag[2] && builder[pos + 3] == parameterTag[3] && builder[pos + 4] == parameterTag[4]
							&& builder.ToString().Substring(pos, parameterTag.Length) == parameterTag)
						{
							if (!(inLineComment || inBlockComment || inQuotedName))
								inString = !inString;
							pos += parameterTag.Length;
							continue;
						}
						else
						{

							// A marker character not in ParameterPrefixes is plain text.
							if (!prefixes.Contains(ch.ToString()))
							{
								++pos;
								continue;
							}

							if (!(inLineComment || inBlockComment || inString || inQuotedName))
							{
								if (ch == '?')
								{
									// With the IgnoreUnnamedParameters connection option, '?' is
									// never a parameter.
									if (connection != null && ((PostgreSqlConnectionOptions)(object)connection.GetConnectionOptions()).IgnoreUnnamedParameters)
									{
										++pos;
										continue;
									}
								}

								// In a cast such as "x::int" the first colon gets an empty name
								// and is not counted, and this check skips the second colon.
								if (ch == ':' && pos > 0 && builder[pos - 1] == ':')
								{
									++pos;
									continue;
								}

								// A colon followed by a digit, as in ":5", is not a parameter.
								if (ch == ':' && builder.Length > (pos + 1) && Char.IsDigit(builder[pos + 1]))
								{
									++pos;
									continue;
								}


								// start points just past the prefix, so start - 1 is the prefix
								// position; '?' takes no name, the others take letters, digits and
								// underscores.
								start = ++pos;

								if (ch != '?')
									while (pos < length)
									{
										char nameChar = builder[pos];
										if (!Char.IsLetterOrDigit(nameChar) && nameChar != '_')
											break;
										++pos;
									}

								// Named markers count, and '$' and '?' count even with no name;
								// paramCount numbers the '?' markers.
								if (pos > start || ch == '$' || ch == '?')
								{
									++paramCount;
									if (substituteValues)
									{
										bool addparam = false;
										int idx = 0;
										param = null;

										switch (ch)
										{
											// "$n" binds paramS[n-1], so "$2" with three inputs
											// binds the second; a non-numeric, zero or
											// out-of-range ordinal stays in the text.
											case '$':
												paramName = builder.ToString(start, pos - start);
												if (!Utils.IsNumber(paramName))
													continue;

												int value = -1;
												try
												{
													value = int.Parse(paramName);
												}
												catch (OverflowException)
												{
													throw new PgSqlException("Invalid ordinal number of an unnamed parameter: the number is too large.");
												}

												if (paramS.Count == 0 || value <= 0 || value > paramS.Count)
													continue;

												param = (PgSqlParameter)paramS[value - 1];
												paramName = param.ParameterName;
												break;
											case '?':
												// The k-th '?' binds the k-th input; with fewer
												// inputs than '?' markers, ParameterMissing is
												// raised naming "$k".
												if (paramS.Count == 0 || paramCount > paramS.Count)
												{
													paramName = "$" + paramCount;
													addparam = true;
												}
                                                else
												{
													param = (PgSqlParameter)paramS[paramCount - 1];
													paramName = param.ParameterName;
												}
												break;
											case ':':
												// Colon names are looked up without the colon and
												// must exist.
												paramName = builder.ToString(start, pos - start);
												idx = IndexOfParameter(paramS, paramName);
												if (idx < 0)
													addparam = true;
												else
													param = (PgSqlParameter)paramS[idx];
												break;
											case '@':
												// '@' names keep the '@' for lookup; unmatched ones
												// stay in the text.
												paramName = builder.ToString(start - 1, pos - start + 1);
												idx = IndexOfParameter(paramS, paramName);
												if (idx < 0)
													continue;
												param = (PgSqlParameter)paramS[idx];
												break;
											default:
												throw new PgSqlException(ErrorMessages.GetString("ParameterNameMissing"));
										}

										if (addparam)
											throw new PgSqlException(String.Format(ErrorMessages.GetString("ParameterMissing"), paramName));


										param.Validate();

										string paramValue = null;
										// For prepared execution on protocol 3.0 the marker
										// becomes "$k", where k is the parameter's 1-based
										// position in paramS; otherwise the value is rendered as
										// literal text, with bytea values getting an explicit
										// cast.
										if (connection.ProtocolVersion == ProtocolVersion.Ver30 && !UnpreparedExecute)
											paramValue = "$" + (paramS.IndexOf(param) + 1);
										else
										{
											paramValue = PgSqlUtils.ParamValueToStr(connection.GetOpenSession().GetEncodingSettings().Encoding, param.PgSqlType, param.Value,
																					  true, connection.GetOpenSession().GetValueFormatFlag());

											if (param.PgSqlType == PgSqlType.ByteA)
												paramValue += "::bytea";
										}

										// The prefix and name are replaced, and pos moves past the
										// inserted text so it is not scanned again.
										builder = builder.Remove(start - 1, pos - start + 1);
										builder = builder.Insert(start - 1, paramValue);

										pos = (start - 1) + paramValue.Length;
										length = builder.Length;
									}
									else
									{
										// Collect mode: '?' becomes "ParamN", "$n" keeps its "$"
										// and also gives an index into collected, '@' names keep
										// the '@', and colon names drop the colon.
										int parameterIndex = -1;
										switch (ch)
										{
											case '?':
												paramName = "Param" + paramCount;
												break;
											case '$':
												paramName = builder.ToString(start, pos - start);
												if (!Utils.TryParse(paramName, out parameterIndex))
													continue;
												--parameterIndex;
												paramName = "$" + paramName;
												break;
											case '@':
												paramName = builder.ToString(start - 1, pos - start + 1);
												break;
											case ':':
												paramName = builder.ToString(start, pos - start);
												break;
											default:
												throw new System.InvalidOperationException();
										}

										if (collected == null)
											collected = new PgSqlParameterCollection(null);

										int ppos = IndexOfParameter(paramS, paramName);
										// With ParameterCheck off, a named marker whose parameter
										// is already in paramS is not collected.
										if (!ParameterCheck && ppos != -1 && ch != '?' && ch != '$')
											continue;

										// An in-range "$n" ordinal picks an already collected
										// entry; otherwise lookup is by name.
										if (parameterIndex < 0 || parameterIndex >= collected.Count)
											parameterIndex = collected.IndexOf(paramName);

										// A new entry clones a same-named existing input to keep
										// its value and type; with ParameterCheck off, '?' reuses
										// existing inputs in order; otherwise a fresh parameter is
										// created.
										if (parameterIndex == -1 || ch == '?')
										{
											if (ppos != -1)
											{
												param = ((PgSqlParameter)paramS[ppos]).Clone();
												param.Positions.Add(start - 1);
											}
											else
											{
												if (!ParameterCheck && ch == '?' && unnamedIndex < paramS.Count)
												{
													param = ((PgSqlParameter)paramS[unnamedIndex]).Clone();
													if (param.ParameterName == "")
														param.ParameterName = paramName;
													++unnamedIndex;
												}
												else
												{
													param = CreateParameter();
													param.ParameterName = paramName;
												}

												param.Positions.Add(start - 1);
											}

											// On a name clash inside collected, the parameter is
											// renamed "ParamN" and paramCount is bumped until the
											// name is unique.
											while (true)
											{
												if (collected.Contains(param.ParameterName))
												{
													param.ParameterName = "Param" + paramCount;
													++paramCount;
													continue;
												}
												break;
											}

											collected.Add(param);
										}
										else
										{
											// A repeated marker adds another position to the same
											// collected parameter.
											param = collected[parameterIndex];
											param.Positions.Add(start - 1);
										}
									}
								}
							}
							break;
						}
					default:
						break;
				}
				++pos;
			}

			// In collect mode the collected parameters replace the collection in marker order,
			// then paramS and paramO are rebuilt.
			if (!substituteValues)
			{
				ClearParameters();
				if (collected != null)
				{
					while (collected.Count > 0)
					{
						param = collected[0];
						collected.RemoveAt(0);
						Parameters.Add(param);
					}
				}
				SplitParameters();
			}
			return builder.ToString();
		}

		/// <summary>
		/// Builds the text that invokes routine name with $1..$n for its inputs, after redescribing
		/// it when ParameterCheck is on.
		/// </summary>
		protected override string CreateStoredProcSql(string name)
		{
			if (name == null || name.Length == 0)
				throw new ArgumentNullException("name");
			string commandText;
			int overloadIndex;
			bool isProc;

			if (ParameterCheck)
			{
				PgSqlParameter[] oldParams = null;
				// Parameters the user already had are merged into the new description: a
				// same-named one keeps its name and value but takes the described metadata, an
				// unmatched one at the position of an unnamed described argument takes that slot,
				// and any other is appended.
				if (metaparameters != null)
				{
					oldParams = new PgSqlParameter[metaparameters.Count];
					metaparameters.CopyTo(oldParams, 0);
				}

				DescribeProcedure(name);

				if (oldParams != null && metaparameters != null)
					for (int i = 0; i < oldParams.Length; i++)
					{
						bool match = false;
						for (int j = 0; j < metaparameters.Count; j++)
						{
							if (metaparameters[j].ParameterName == oldParams[i].ParameterName)
							{
								match = true;
								string parName = oldParams[i].ParameterName;
								object parValue = oldParams[i].Value;
								metaparameters[j].CopyTo(oldParams[i]);
								oldParams[i].ParameterName = parName;
								oldParams[i].Value = parValue;
								metaparameters[j] = oldParams[i];
							}
						}
						if (!match)
							if (metaparameters.Count > i && metaparameters[i].OverloadedName)
							{
								string parName = oldParams[i].ParameterName;
								object parValue = oldParams[i].Value;
								metaparameters[i].CopyTo(oldParams[i]);
								oldParams[i].ParameterName = parName;
								oldParams[i].Value = parValue;
								metaparameters[i] = oldParams[i];
							}
							else
								metaparameters.Add(oldParams[i]);
					}
			}

			// True only when no Output or InputOutput parameter exists and a Row ReturnValue does;
			// it selects "SELECT name(...)", returning the record as one value, instead of "SELECT
			// * from".
			bool procWithoutOut = false;
			foreach (PgSqlParameter param in metaparameters)
			{
				if (param.Direction == ParameterDirection.Output || param.Direction == ParameterDirection.InputOutput)
				{
					procWithoutOut = false;
					break;
				}
				else
					if (param.Direction == ParameterDirection.ReturnValue && param.PgSqlType == PgSqlType.Row)
						procWithoutOut = true;
			}
			SplitParameters();

			isProc = false;
			// The ":n" or ":proc" suffix is stripped here; without ParameterCheck no description
			// ran, so isProcedure comes from the suffix or a catalog lookup.
			name = ParseFunctionArgument(name, out overloadIndex, out isProc);
			if (!ParameterCheck)
				isProcedure = isProc || IsProcedureName(name);

			if (this.paramS.Count > 0)
			{
				StringBuilder sb = new StringBuilder("");
				if (isProcedure)
					sb.Append("CALL " + name + "(");
				else
					if (procWithoutOut)
						sb.Append("SELECT " + name + "(");
					else
						sb.Append("SELECT * from " + name + "(");

				for (int i = 0; i < this.paramS.Count; ++i)
				{
					PgSqlParameter paramInfo = (PgSqlParameter)this.paramS[i];
					// A cast is added when an overload index is given for a non-array input, under
					// protocol 2.0, or for unprepared execution; fixed-length strings with Size 10
					// get "(10)" after the type, and Row inputs use RowTypeName when set.
					if ((paramInfo.PgSqlType != PgSqlType.Array && overloadIndex != 0) || connection.ProtocolVersion == ProtocolVersion.Ver20 || UnpreparedExecute)
					{
						if (paramInfo.PgSqlType != PgSqlType.Row)
						{
							string type = PgSqlUtils.PgSqlTypeToString(paramInfo.PgSqlType);
							if (paramInfo.DbType == System.Data.DbType.AnsiStringFixedLength || paramInfo.DbType == System.Data.DbType.StringFixedLength)
							{
								if (paramInfo.Size > 0)
									type += String.Format("({0})", paramInfo.Size.ToString());
							}
							sb.Append("$" + (i + (1)).ToString() + "::" + type + ", ");
						}
						else
						{
							if (!String.IsNullOrEmpty(paramInfo.RowTypeName))
								sb.Append("$" + (i + (1)).ToString() + "::" + paramInfo.RowTypeName + ", ");
							else
								sb.Append("$" + (i + (1)).ToString() + ", ");
						}
					}
					else
						sb.Append("$" + (i + (1)).ToString() + ", ");
				}

				// Drops the trailing ", " left by the loop.
				int idx = sb.ToString().LastIndexOf(',');
				if (idx != -1)
					sb.Remove(idx, 2);

				// Functions are aliased "AS return_value", the column name that InternalExecute
				// and the described return parameter use.
				if (isProcedure)
					sb.Append(")");
				else
					sb.Append(") AS return_value");

				commandText = sb.ToString();
			}
			else if (!Utils.IsEmpty(name))
			{
				// Reached when there are no inputs; an empty name after suffix parsing yields
				// empty text.
				if (isProcedure)
					commandText = "CALL " + name + "()";
				else
					if (procWithoutOut)
						commandText = "SELECT " + name + "() AS return_value";
					else
						commandText = "SELECT * from " + name + "() AS return_value";
			}
			else
                commandText = string.Empty;

			return commandText;
		}

		/// <summary>Whether the catalog names a procedure by this (unambiguous) name; procedures exist from server 11 on.</summary>
		private bool IsProcedureName(string name)
		{
			// Server versions are compared as strings, and any result that is not true, including
			// NULL from to_regproc, gives false.
			if (string.Compare(connection.GetServerInfo().GetServerVersion(), "11.00") < 0)
				return false;
			using (PgSqlCommand cmd = new PgSqlCommand("SELECT prokind = 'p' FROM pg_proc WHERE oid = to_regproc(:name)", connection))
			{
				cmd.Parameters.AddWithValue("name", name);
				return true.Equals(cmd.ExecuteScalar());
			}
		}

		/// <summary>
		/// Splits off a schema at the first dot and parses up to two ":" suffixes, each either
		/// "proc" or a 1-based overload number: "s.fn:2" returns "s.fn" with overloadIndex 2, and
		/// "fn:proc" returns "fn" with isProc set.
		/// </summary>
		private string ParseFunctionArgument(string src, out int overloadIndex, out bool isProc)
		{
			overloadIndex = 0;
			isProc = false;
			if (src == null || src.Length == 0)
				return src;

			string result = "";
			string schemaName = null;
			string[] ss = src.Split(new [] {'.'});
			if (ss.Length > 1)
			{
				schemaName = ss[0];
				src = ss[1];
			}

			// A double-quoted name followed by a suffix keeps its quotes, and the suffix must
			// start with ':'.
			if (src.IndexOf("\"") == 0 && src.LastIndexOf("\"") != src.Length - 1)
			{
				result = src.Substring(0, src.LastIndexOf("\"") + 1);
				string idxstr = src.Substring(src.LastIndexOf("\"") + 1).Trim();
				if (idxstr.IndexOf(":") != 0)
					throw new System.InvalidOperationException("Incorect function name");

				ss = idxstr.Split(':');
				if (ss.Length > 1)
				{
					if (ss[1] == "proc")
						isProc = true;
					else
					{
						overloadIndex = int.Parse(ss[1]);
						if (overloadIndex <= 0)
							throw new System.InvalidOperationException("Wrong overload index. The numeration is 1-based.");
					}
				}

				if (ss.Length > 2)
				{
					if (ss[2] == "proc")
						isProc = true;
					else
					{
						overloadIndex = int.Parse(ss[2]);
						if (overloadIndex <= 0)
							throw new System.InvalidOperationException("Wrong overload index. The numeration is 1-based.");
					}
				}
			}
			else
			{
				int l = src.Length;
				if (l > 0 && src.IndexOf(":") != -1)
				{
					// A name wholly in backticks or double quotes is returned unchanged even if it
					// contains ':'.
					if (!(src[0] == '`' && src[l - 1] == '`'))
					{
						if (!(src[0] == '"' && src[l - 1] == '"'))
						{
							ss = src.Split(new char[] { ':' });
							// More than two suffixes are rejected.
							if (ss.Length > 3)
								throw new System.InvalidOperationException("Incorect function name");

							result = ss[0].Trim();
							if (ss.Length > 1)
							{
								if (ss[1] == "proc")
									isProc = true;
								else
								{
									overloadIndex = int.Parse(ss[1].Trim());
									if (overloadIndex <= 0)
										throw new System.InvalidOperationException("Wrong overload index. The numeration is 1-based.");
								}
							}

							if (ss.Length > 2)
							{
								if (ss[2] == "proc")
									isProc = true;
								else
								{
									overloadIndex = int.Parse(ss[2].Trim());
									if (overloadIndex <= 0)
										throw new System.InvalidOperationException("Wrong overload index. The numeration is 1-based.");
								}

							}
						}
						else
							result = src;
					}
					else
						result = src;
				}
				else
					result = src;
			}

			if(schemaName != null)
				return schemaName + "." + result;

			return result;
		}

		/// <summary>
		/// Keeps output and return-value parameters and drops the inputs (In and InOut, as paramS
		/// holds them), which are about to be re-described. It does nothing if paramS is already
		/// empty.
		/// </summary>
		private void RemoveInputParameters()
		{
			if (paramS.Count > 0)
			{
				paramS.Clear();

				int i = 0;
				while (i < metaparameters.Count)
				{
					if (metaparameters[i].Direction == ParameterDirection.Input || metaparameters[i].Direction == ParameterDirection.InputOutput)
						metaparameters.RemoveAt(i);
					else
						i++;
				}
			}
		}

		/// <summary>
		/// Looks up the routine in pg_proc, picks the requested overload by oid order, and inserts
		/// a parameter for each described argument at its argument position; existing inputs are
		/// dropped first while outputs are kept.
		/// </summary>
		protected override void DescribeProcedure(string name)
		{
			if (metaparameters == null)
				metaparameters = Parameters;
			else
				RemoveInputParameters();

			string sName = string.Empty, tName;

			// The last dotted part is the routine name and the one before it, if any, the schema.
			string[] ss = name.Split(new[] { '.' });
			tName = ss[ss.Length - 1];
			if (ss.Length > 1)
				sName = ss[ss.Length - 2];

			int overloadIndex;
			bool isProc;
			tName = ParseFunctionArgument(tName, out overloadIndex, out isProc);

			int l = tName.Length;
			// Quoted names lose their quotes and keep case; unquoted names are lowercased to match
			// PostgreSQL identifier folding.
			if (l > 0)
			{
				if (tName.StartsWith("\"") && tName.EndsWith("\""))
					tName = tName.Substring(1, l - 2);
				else
					tName = tName.ToLower();
			}

			l = sName.Length;
			if (l > 0)
			{
				if (sName.StartsWith("\"") && sName.EndsWith("\""))
					sName = sName.Substring(1, l - 2);
				else
					sName = sName.ToLower();
			}

			PgSqlCommand cmd = connection.CreateCommand();
			string[] args = null;
			string returnType;
			string prokind = "";
			string isProcCond = "";
			// From server 11 the query also reports whether the routine is a procedure, unless
			// ":proc" was given, in which case only procedures are matched.
			if (string.Compare(connection.GetServerInfo().GetServerVersion(), "11.00") >= 0)
			{
				prokind = isProc ? "" : ",(CASE WHEN prokind = 'p' THEN true ELSE false END) as IsProc";
				isProcCond = isProc ? "c.prokind = 'p' AND" : "";
			}

			using (cmd)
			{
				PgSqlDataReader rdr;
				if (sName == null || sName == string.Empty)
				{
					// Without a schema the search uses current_schema(), or every schema in the
					// connection's Schema option when it lists more than one; quoted entries are
					// unquoted, others lowercased, and single quotes doubled.
					var schemasCond = "n.nspname = current_schema()";
					var csSchemas = ((PostgreSqlConnectionOptions)(object)connection.GetConnectionOptions()).Schema;
					if (!String.IsNullOrEmpty(csSchemas))
					{
						var schemas = csSchemas.Split(',');
						if (schemas.Length > 1)
						{
							schemasCond = "";
							for (var i = 0; i < schemas.Length; i++)
							{
								if (i > 0)
									schemasCond += " OR ";
								var rawSchemaName = schemas[i].Trim();
								schemasCond += String.Format("n.nspname = '{0}'", (PgSqlUtils.IsQuoted(rawSchemaName) ? PgSqlUtils.UnQuoteName(rawSchemaName) : rawSchemaName.ToLower()).Replace("'", "''"));
							}
						}
					}
					var commandTmpl = "SELECT c.oid, t.typname as return_type {2}\n "+
									   " FROM pg_proc c INNER JOIN pg_namespace n on (c.pronamespace = n.oid)\n INNER JOIN pg_type t on (c.prorettype = t.oid)\n "+
									   " WHERE " + isProcCond + " c.proname LIKE '{0}' AND ({1}) ORDER BY 1";
					cmd.CommandText = String.Format(commandTmpl, tName.Replace("'", "''"), schemasCond, prokind);
				}
				else
				{
					// With a schema, matches in that schema (priority 0) sort before matches in
					// pg_catalog (priority 2).
					var commandTmpl = "SELECT c.oid, t.typname as return_type {2}, 2 as priority\n "+
									   " FROM pg_proc c INNER JOIN pg_namespace n on (c.pronamespace = n.oid)\n INNER JOIN pg_type t on (c.prorettype = t.oid)\n "+
									   " WHERE " + isProcCond + " c.proname LIKE '{0}' AND n.nspname LIKE " + PgSqlUtils.FormatObjectNameLikePattern("pg_catalog", connection) +"\n"+
                                       "UNION\nSELECT c.oid, t.typname as return_type {2}, 0 as priority\n "+
									   " FROM pg_proc c INNER JOIN pg_namespace n on (c.pronamespace = n.oid)\n INNER JOIN pg_type t on (c.prorettype = t.oid)\n "+
									   " WHERE "+ isProcCond + " c.proname LIKE '{0}' AND n.nspname LIKE '{1}'\n order by priority, oid";
					cmd.CommandText = String.Format(commandTmpl, tName.Replace("'", "''"), sName.Replace("'", "''"), prokind);
				}

				rdr = cmd.ExecuteReader();
				// An overloadIndex of 0 means the first match; reading N rows reaches overload N,
				// and the error says whether none matched or too few overloads exist.
				if (overloadIndex == 0)
					overloadIndex = 1;
				for (int i = 0; i < overloadIndex; i++)
				{
					if (!rdr.Read())
					{
						rdr.Close();
						if (i == 0)
							throw new System.InvalidOperationException(String.Format(ErrorMessages.GetString("Fun_Not_Found"), tName));
						else
							throw new System.InvalidOperationException(String.Format("Function {0} does not have overload number {1}.", tName, overloadIndex));
					}
				}

				returnType = rdr.GetString(1);
				// The "arguments" restrictions use "%" for an unknown schema and pin the chosen
				// overload by its oid.
				if (sName == null || sName == "")
					args = new string[] { "%", tName, "%", "%", rdr.GetInt32(0).ToString() };
				else
					args = new string[] { sName, tName, "%", "%", rdr.GetInt32(0).ToString() };

				if (!String.IsNullOrEmpty(prokind))
					isProcedure = rdr.GetBoolean(2);
				else
					isProcedure = isProc;

				rdr.Close();
			}

			DataTable params_info = connection.GetSchema("arguments", args);
			bool hasOuts = false;
			bool hasTable = false;
			for (int i = 0; i < params_info.Rows.Count; i++)
			{
				bool unnamedParam = false;
				string argname = params_info.Rows[i]["Name"] as string;
				// Unnamed arguments are called "$k" by position and flagged OverloadedName, which
				// the merge in CreateStoredProcSql relies on.
				if (argname == null || argname == string.Empty)
				{
					argname = "$" + (i + 1);
					unnamedParam = true;
				}
				PgSqlType type = DataTypeMapper.GetPgSqlType((int)params_info.Rows[i]["DataTypeOID"], connection);
				// Types that do not map to a PgSqlType member fall back to VarChar.
				if (!Enum.IsDefined(typeof(PgSqlType), type))
					type = PgSqlType.VarChar;
				PgSqlParameter npar = new PgSqlParameter(argname, type);
				npar.OverloadedName = unnamedParam;
				if(type == PgSqlType.Row)
					npar.RowTypeName = params_info.Rows[i]["DataType"] as string;
				if ((string)params_info.Rows[i]["Direction"] == "IN")
					npar.Direction = ParameterDirection.Input;
				else
					if ((string)params_info.Rows[i]["Direction"] == "INOUT")
					{
						npar.Direction = ParameterDirection.InputOutput;
						hasOuts = true;
					}
					else
						if ((string)params_info.Rows[i]["Direction"] == "OUT")
						{
							npar.Direction = ParameterDirection.Output;
							hasOuts = true;
						}
						else
							if ((string)params_info.Rows[i]["Direction"] == "TABLE")
							{
								hasTable = true;
								continue;
							}

				metaparameters.Insert(i, npar);
			}

			// A function returning "record" without OUT, INOUT or TABLE arguments gets a Row
			// ReturnValue named return_value, added only once.
			if (returnType == "record" && !hasOuts && !hasTable)
			{
				bool hasReturnVal = true;
				foreach (PgSqlParameter par in metaparameters)
				{
					if (par.ParameterName == "return_value")
					{
						hasReturnVal = false;
						break;
					}
				}

				if (hasReturnVal)
				{
					PgSqlParameter npar = new PgSqlParameter("return_value", PgSqlType.Row);
					npar.Direction = ParameterDirection.ReturnValue;
					metaparameters.Add(npar);
				}
			}
		}

		/// <summary>
		/// Refreshes paramS first because collect mode clones existing inputs from it, then
		/// replaces Parameters with the markers found in sql.
		/// </summary>
		protected override void ParseSqlParameters(string sql)
		{
			SplitParameters();
			ProcessSqlParameters(sql, false);
		}

		/// <summary>
		/// Wraps the query for paging: start 20 and end 10 give "SELECT * FROM (q) AS PAGE_READ_T
		/// LIMIT 10 OFFSET 20", and SchemaOnly with end 0 gives LIMIT 0. readAheadDisable is true
		/// only when the text is wrapped.
		/// </summary>
		private string CreatePagedSql(string sqlText, int start, int end, CommandBehavior behavior, out bool readAheadDisable)
		{
			readAheadDisable = false;
			if (end == 0 && behavior != CommandBehavior.SchemaOnly && start == 0)
				return sqlText;

			StringBuilder result = new StringBuilder(sqlText.Length + 50);
			result.Append("SELECT * FROM (");
			result.Append(sqlText);
			result.Append("\r\n ) AS PAGE_READ_T");

			if (end > 0 || behavior == CommandBehavior.SchemaOnly)
			{
				result.Append("\r\n LIMIT ");
				result.Append(end);
			}

			if (start > 0)
			{
				result.Append("\r\n OFFSET ");
				result.Append(start);
			}

			readAheadDisable = true;
			return result.ToString();
		}

		internal string BuildSql()
		{
			return CreateSql();
		}

		/// <summary>
		/// For Text commands using prepared execution on protocol 3.0, markers become "$n" so the
		/// server binds the values; otherwise markers are left for later substitution.
		/// </summary>
		protected override string CreateSql()
		{
			ConnectionContext provider = connection.GetOpenSession();
			SplitParameters();
			string sql = base.CreateSql();
			if (CommandType == CommandType.Text && provider.GetProtocolVersion() == ProtocolVersion.Ver30 && !UnpreparedExecute)
				return ProcessSqlParameters(sql, true);
			return sql;
		}

		/// <summary>
		/// Rebuilds paramS and paramO from metaparameters in order; an InputOutput parameter lands
		/// in both lists.
		/// </summary>
		internal void SplitParameters()
		{
			if (metaparameters == null)
				return;

			paramS.Clear();
			paramO.Clear();
			if (metaparameters.Count == 0)
				return;

			for (int i = 0; i < metaparameters.Count; i++)
			{
				PgSqlParameter param = metaparameters[i];
				switch (param.Direction)
				{
					case ParameterDirection.Input:
						paramS.Add(param);
						break;
					case ParameterDirection.InputOutput:
						// InputOutput needs a server version of at least "08.01", compared as
						// strings; when the version is unknown (no connection, legacy provider, or
						// NotSupportedException) it is allowed.
						string serverVersion = "";
						try
						{
							if (connection != null && !((object)connection.GetServerInfo() is LegacyVersionProvider))
								serverVersion = connection.GetServerInfo().GetServerVersion();
						}
						catch (NotSupportedException) { }
						if (string.IsNullOrEmpty(serverVersion) || String.Compare(serverVersion, "08.01") >= 0)
						{
							paramS.Add(param);
							paramO.Add(param);
						}
						else
							throw new System.NotSupportedException(String.Format("Parameter {0} direction {1} is not supported.",param.ParameterName, param.Direction.ToString()));
						break;
					case ParameterDirection.ReturnValue:
					case ParameterDirection.Output:
						paramO.Add(param);
						break;
					default:
						break;
				}
			}
		}

        protected override IDisposable InternalPrepare(bool implicitPrepare, int startRecord, int maxRecords)
        {
	        bool readAheadDisable;
            ConnectionContext provider = connection.GetOpenSession();

			// SplitParameters runs again after CreateSql because CreateSql can redescribe the
			// routine or reparse the text.
			SplitParameters();

			if (ParameterCheck)
				if (!IsPrepared)
					CreateSql();
            SplitParameters();

			for (int i = 0; i < this.Parameters.Count; i++)
			{
				PgSqlParameter param = Parameters[i];
				// Row types are resolved by name once and cached on the parameter.
				if (!Utils.IsEmpty(param.RowTypeName) && param.RowType == null)
					param.RowType = PgSqlRowType.GetRowType(param.RowTypeName, connection);
			}

			// The statement gets paged SQL here, but InternalExecute re-pages with the real
			// behavior for extended-protocol statements.
			PgSqlDataReader2 stmt = new PgSqlDataReader2(provider.Protocol, CreatePagedSql(Sql, startRecord, maxRecords, CommandBehavior.Default, out readAheadDisable),
                                                        fetchAll);
			stmt.SetHasBinaryResult(readAheadDisable);
			stmt.SetUseV3Protocol(UnpreparedExecute);
			stmt.SetIsReady(implicitPrepare);
			stmt.SetHexBinaryFormat(provider.GetHexBinaryFormat());

            provider.Protocol.SetCommandTimeout(CommandTimeout);

			// Statements not on the extended protocol are prepared now: a cursor name is generated
			// and, when there are inputs, server-reported parameter types are applied.
			if (!stmt.IsExtendedProtocol())
			{

				PgSqlMonitor.TracePrepare(MonitorTracePoint.BeforeEvent, this, Sql);
				try
				{
					stmt.GenerateCursorName();
					if (paramS.Count > 0)
					{
						FieldDescriptor[] p = stmt.GetNextColumns();
						ApplyParameterTypes(p);
					}

					PgSqlMonitor.TracePrepare(MonitorTracePoint.AfterEvent, this, Sql);
				}
				catch (Exception exception)
				{
					// On failure the error is traced and raised on the connection, the transaction
					// is rolled back when the connection options ask for it (rollback errors are
					// swallowed), and the original exception is rethrown.
					ConnectionContext provider2 = Connection.GetOpenSession();
					PgSqlMonitor.TraceError(exception, this);
					var sqlException = exception as PgSqlException;
					provider2.HandleException(exception);
					if (sqlException != null && !Connection.LocalFailover)
						connection.RaiseError(this, sqlException.Error);
					if ((this.Transaction != null) && (provider2.GetOptions().TransactionErrorBehavior == TransactionErrorBehavior.RollbackTransaction))
					{
						try
						{
							Transaction.Rollback();
						}
						catch
						{}
					}
					throw;
				}
			}
			return stmt;
		}

		/// <summary>
		/// A count mismatch fails: more server types than inputs gives ParameterValueMissing and
		/// fewer gives ParameterNameMissing. Known oids map to a PgSqlType, array oids to Array,
		/// and others to VarChar; TypeOid is always stored for value encoding.
		/// </summary>
		private void ApplyParameterTypes(FieldDescriptor[] types)
		{
			if (types == null) return;
			if (types.Length != paramS.Count)
			{
				if (types.Length > paramS.Count)
					throw new PgSqlException(ErrorMessages.GetString("ParameterValueMissing"));
				else
					throw new PgSqlException(ErrorMessages.GetString("ParameterNameMissing"));
			}

			for (int i = 0; i < paramS.Count; i++)
			{
				PgSqlParameter param = (PgSqlParameter)paramS[i];
				if (DataTypeMapper.IsKnownType(types[i].TypeOid))
				{
					PgSqlType type = DataTypeMapper.GetPgSqlType(types[i].TypeOid, null);
					if (!Enum.IsDefined(typeof(PgSqlType), type))
						type = PgSqlType.VarChar;
					param.PgSqlType = type;
				}
				else if (DataTypeMapper.IsArrayType(types[i].TypeOid))
					param.PgSqlType = PgSqlType.Array;
				else
					param.PgSqlType = PgSqlType.VarChar;
				param.TypeOid = types[i].TypeOid;
			}
		}

		/// <summary>
		/// One encoded value per input in paramS order, matching $1..$n; null when the list is
		/// null.
		/// </summary>
		private static byte[][] GetParameterValues(string srvVer, Encoding Encoding, ArrayList paramS, bool binaryTransfer)
		{
			if (paramS != null)
			{
				byte[][] result = new byte[paramS.Count][];
				for (int i = 0; i < paramS.Count; i++)
				{
					PgSqlParameter param = (PgSqlParameter)paramS[i];
					result[i] = PgSqlUtils.ParamValueToBytes(srvVer, Encoding, param.PgSqlType, param.Value, param.TypeOid, binaryTransfer);
				}
				return result;
			}
			return null;
		}

		/// <summary>
		/// A leading '@' is stripped; "$n" reads column n-1, otherwise the column is found by name.
		/// If no column has the name and the value is a PgSqlRow, each attribute is filled from the
		/// same-named column. Any other failure becomes ArgumentOutOfRangeException with
		/// OutParameterValueMissing.
		/// </summary>
		private void FillOutParameter(PgSqlDataReader reader, PgSqlParameter par)
		{
			string parname = par.ParameterName;
			if (parname[0] == '@')
				parname = parname.Substring(1, parname.Length - 1);

			int idx = -1;
			try
			{
				if (parname != null && parname != string.Empty && parname.StartsWith("$"))
				{
					try
					{
						idx = int.Parse(parname.Substring(1));
						idx--;// postgres works with 1-based indices
					}
					catch
					{
						idx = -1;
					}
				}
				if (idx < 0)
				{
					try
					{
						idx = reader.GetOrdinal(parname);
					}
					catch(IndexOutOfRangeException)
					{
						if (par.Value is PgSqlRow)
						{
 							foreach(PgSqlAttribute attribute in ((PgSqlRow)par.Value).RowType.Attributes)
							{
								((PgSqlRow)par.Value)[attribute] = reader.GetValue(reader.GetOrdinal(attribute.Name));
							}
							return;
						}
						else
							throw;
					}
				}

				reader.FillOutParameter(idx, par);
				// Cursors returned through output parameters inherit this command's fetch
				// settings.
				if (par.PgSqlValue is PgSqlCursor)
				{
					((PgSqlCursor)par.PgSqlValue).FetchAll = FetchAll;
					((PgSqlCursor)par.PgSqlValue).FetchSize = FetchSize;
				}
			}
			catch
			{
				throw new ArgumentOutOfRangeException(par.ParameterName, ErrorMessages.GetString("OutParameterValueMissing", par.ParameterName));
			}
		}

		/// <summary>
		/// Only the first row is read; the finally resets the reader so its consumer still starts
		/// at the first row, and with no rows the outputs stay unchanged.
		/// </summary>
		private void FillOutParameters(PgSqlDataReader reader)
		{
			if (paramO.Count == 0)
				return;

			try
			{
				if (!reader.Read())
					return;
				for (int i = 0; i < paramO.Count; i++)
				{
					PgSqlParameter param = (PgSqlParameter)paramO[i];
					FillOutParameter(reader, param);
				}
			}
			finally
			{
				reader.ResetPosition();
			}
		}

		protected override DbDataReader InternalExecute(CommandBehavior behavior, IDisposable stmt, int startRecord,
			int maxRecords)
		{
			var provider = connection.GetOpenSession();
			var pstmt = (PgSqlDataReader2) stmt;
			try
			{
				bool readAheadDisable;
				// Extended-protocol statements get text paged for this call's range and behavior
				// with markers substituted now; other statements get the encoded input values.
				if (pstmt.IsExtendedProtocol())
				{
					var pagedSql = CreatePagedSql(Sql, startRecord, maxRecords, behavior, out readAheadDisable);
					pstmt.SetCommandText(ProcessSqlParameters(pagedSql, true));
					pstmt.SetHasBinaryResult(readAheadDisable);
				}
				else
					pstmt.SetDataBlocks(GetParameterValues(provider.GetServerVersion(), provider.GetEncodingSettings().Encoding, paramS,
					                            provider.GetBinaryTransfer()));

				PgSqlMonitor.TraceExecute(MonitorTracePoint.BeforeEvent, this, pstmt.GetCommandText(), -1);

				var myBehavior = behavior;
				// A cursor column clears SchemaOnly, and stored procedures never use
				// SequentialAccess.
				if (pstmt.GetColumns() != null && pstmt.GetColumns().Length > 0)
					foreach (var param in pstmt.GetColumns())
						if (param.TypeSize == RefCursorTypeOid)
						{
							myBehavior = myBehavior & (~CommandBehavior.SchemaOnly);
							break;
						}

				if (CommandType == CommandType.StoredProcedure)
					myBehavior = myBehavior & (~CommandBehavior.SequentialAccess);

				var reader = new PgSqlDataReader(this, pstmt, myBehavior);

				reader.SetFetchSize(FetchSize);

				insideOid = pstmt.GetRowTotal();

				FillOutParameters(reader);

				// A single-row, single "return_value" cursor column is not returned as is: the
				// reader is closed and the named cursor is opened instead.
				if (pstmt.GetColumns() != null && pstmt.GetColumns().Length == 1 &&
				    pstmt.GetColumns()[0].TypeSize == RefCursorTypeOid &&
				    pstmt.GetColumns()[0].FieldName == "return_value" && pstmt.GetHistoryCount() == 1 &&
				    pstmt.GetRowCount() == 1)
				{
					if (reader.Read())
					{
						var cursorName = reader.GetString(0);
						reader.Close();
						return new PgSqlCursor(cursorName, connection) {FetchAll = FetchAll, FetchSize = FetchSize}.GetDataReader(behavior);
					}
				}
				else if (reader.IsOutParameterResult())
					reader.NextResult();

				PgSqlMonitor.TraceExecute(MonitorTracePoint.AfterEvent, this, pstmt.GetCommandText(), -1);

				return reader;
			}
			catch (Exception ex)
			{
				ConnectionContext provider2 = connection.GetOpenSession();
				PgSqlMonitor.TraceError(ex, this);
				var sqlException = ex as PgSqlException;
				provider2.HandleException(ex);
				if (sqlException != null && !Connection.LocalFailover)
					connection.RaiseError(this, sqlException.Error);
				if ((Transaction != null) &&
				    (provider2.GetOptions().TransactionErrorBehavior == TransactionErrorBehavior.RollbackTransaction))
				{
					try
					{
						Transaction.Rollback();
					}
					catch
					{
					}
				}
				throw;
			}
		}

		public override void Cancel()
		{
			// Does nothing when there is no connection or it is closed.
			if (connection != null && connection.State != ConnectionState.Closed)
			{
				ConnectionContext provider = connection.GetOpenSession();
				if (provider != null)
					provider.CancelCurrentCommand();
			}
		}

		public new PgSqlDataReader ExecuteReader()
		{
			return (PgSqlDataReader)base.ExecuteReader(CommandBehavior.Default);
		}

		public new PgSqlDataReader ExecuteReader(CommandBehavior behavior)
		{
			return (PgSqlDataReader)base.ExecuteReader(behavior);
		}

		public new PgSqlDataReader ExecutePageReader(CommandBehavior behavior, int startRecord, int maxRecords)
		{
			return (PgSqlDataReader)base.ExecutePageReader(behavior, startRecord, maxRecords);
		}

		public new PgSqlDataReader EndExecuteReader(IAsyncResult result)
		{
			return (PgSqlDataReader)base.EndExecuteReader(result);
		}

		public PgSqlParameter CreateParameter()
		{
			return new PgSqlParameter();
		}

		protected override DbParameter CreateDbParameter()
		{
			// Parameters made through the base factory pass through SaveParameter.
			DbParameter par = CreateParameter();
			SaveParameter(par);
			return par;
		}

		public PgSqlCommand Clone()
		{
			// Assigning Connection applies connection defaults, then explicit assignments set the
			// user-set flags, and finally the flags are copied from the source so they match it.
			PgSqlCommand cmd = new PgSqlCommand();
			cmd.Connection = Connection;
			cmd.CommandType = CommandType;
			cmd.CommandText = CommandText;
			cmd.UnpreparedExecute = this.UnpreparedExecute;
			cmd.CommandTimeout = CommandTimeout;
			cmd.DesignTimeVisible = DesignTimeVisible;
			cmd.Transaction = Transaction;
			cmd.UpdatedRowSource = UpdatedRowSource;
			foreach (PgSqlParameter param in Parameters)
				cmd.Parameters.Add(param.Clone());
			cmd.ParameterCheck = ParameterCheck;
			cmd.UpdatedRowSource = UpdatedRowSource;
			cmd.ParameterPrefixes = ParameterPrefixes;
			cmd.isCommandTimeoutSet = this.isCommandTimeoutSet;
			cmd.unpreparedExecuteSet = this.unpreparedExecuteSet;
			cmd.isDefaultFetchAllSet = this.isDefaultFetchAllSet;
			return cmd;
		}

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Does nothing if the collection was never created.
		/// </summary>
		protected override void ClearParameters()
		{
			if (metaparameters != null)
			{
				metaparameters.Clear();
				paramS.Clear();
				paramO.Clear();
			}
		}

		[Browsable(false)]
		public long InsertOid
		{
			get
			{
				return insideOid;
			}
		}

		protected override DbConnection DbConnection
		{
			get { return Connection; }
			set { Connection = (PgSqlConnection)value; }
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return Parameters; }
		}

		protected override DbTransaction DbTransaction
		{
			// The getter returns the connection's current transaction, and the setter ignores its
			// value.
			get
			{
				if (connection == null)
					return null;
				return connection.GetTransaction();
			}
			set { }
		}

		/// <summary>
		/// Removes Output and ReturnValue parameters but keeps InputOutput; i is decremented so the
		/// element that shifts into the slot is checked.
		/// </summary>
		private void RemoveOutputParameters()
		{
			if (metaparameters != null)
			{
				paramO.Clear();
				for (int i = 0; i < metaparameters.Count; i++)
				{
					if (metaparameters[i].Direction == ParameterDirection.ReturnValue || metaparameters[i].Direction == ParameterDirection.Output)
					{
						metaparameters.RemoveAt(i);
						i--;
					}
				}
			}
		}

		[Editor("Devart.Data.PostgreSql.Design.PgSqlCommandTextEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[DefaultValue("")]
		[Category("Data")]
		[DescriptionResource("DbCommand_CommandText")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public override string CommandText
		{
			get
			{
				return base.CommandText;
			}
			set
			{
				// With ParameterCheck, changing the text drops output and return parameters so
				// they are described again.
				if (ParameterCheck)
					RemoveOutputParameters();

				base.CommandText = value;
			}
		}

		public override int CommandTimeout
		{
			get
			{
				return base.CommandTimeout;
			}
			set
			{
				base.CommandTimeout = value;
				this.isCommandTimeoutSet = true;
			}
		}

		[DefaultValue(CommandType.Text)]
		[Category("Data")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[DescriptionResource("DbCommand_CommandType")]
		public override CommandType CommandType
		{
			get
			{
				return base.CommandType;
			}
			set
			{
				if (ParameterCheck)
					 RemoveOutputParameters();
				base.CommandType = value;
			}
		}

		[TypeConverter("Devart.Common.Design.ParentTypeConverter, Devart.Data.Design")]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlConnectionEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		[MergableProperty(false)]
		[DescriptionResource("DbCommand_Connection")]
		[Category("Behavior")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public PgSqlConnection Connection
		{
			get { return this.connection; }
			set
			{
				// Compares references, so setting the same connection again does nothing.
				if ((object)this.connection != (object)value)
				{
					PropertyChanging();
					this.connection = value;
					if (this.connection != null)
					{
						PostgreSqlConnectionOptions provider = (object)this.connection.GetConnectionOptions() as PostgreSqlConnectionOptions;
						if (provider != null)
						{
							// Each default applies only if the user never set the property; the
							// flag is cleared afterwards because the property setter marks it as
							// user-set.
							if (!this.isCommandTimeoutSet)
							{
								CommandTimeout = provider.GetDefaultCommandTimeout();
								this.isCommandTimeoutSet = false;
							}
							if (!this.unpreparedExecuteSet)
							{
								UnpreparedExecute = provider.UnpreparedExecute;
								this.unpreparedExecuteSet = false;
							}
							if (!this.isDefaultFetchAllSet)
							{
								FetchAll = provider.DefaultFetchAll;
								this.isDefaultFetchAllSet = false;
							}
						}
					}

				}
			}
		}

		[MergableProperty(false)]
		[DescriptionResource("DbCommand_Parameters")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Data")]
		[Editor("Devart.Data.PostgreSql.Design.PgSqlCommandParametersEditor, Devart.Data.PostgreSql.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
		 public PgSqlParameterCollection Parameters
		 {
			get
			{
				// Created on first access, owned by this command.
				if (metaparameters == null)
					metaparameters = new PgSqlParameterCollection(this);
				return metaparameters;
			}
		}

		 
		 private bool ShouldSerializeParameters()
		{
			// The designer writes parameters only when at least one exists.
			return metaparameters != null && metaparameters.Count > 0;
		}

		 
		/// <summary>
		/// Empties the collection and both derived lists; does nothing if the collection was never
		/// created.
		/// </summary>
		private void ClearAllParameters()
		{
			if (metaparameters != null)
			{
				metaparameters.Clear();
				paramS.Clear();
				paramO.Clear();
			}
		}

		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(0)]
		[Category("Behavior")]
		[DescriptionResource("PgSqlCommand_FetchSize")]
		public int FetchSize
		{
			get
			{
				return this.fetchSize;
			}
			set
			{
				// Not validated; zero is allowed.
				this.fetchSize = value;
			}
		}

		[RefreshProperties(RefreshProperties.Repaint)]
		[DefaultValue(true)]
		[Category("Behavior")]
		[DescriptionResource("PgSqlCommand_FetchAll")]
		public bool FetchAll
		{
			get
			{
				return fetchAll;
			}
			set
			{
				fetchAll = value;
				// Marks the value as user-set, so a later Connection assignment keeps it.
				isDefaultFetchAllSet = true;
			}
		}

		protected override bool FetchAllInternal
		{
			get { return FetchAll; }
			set { FetchAll = value; }
		}

		protected override ILocalFailoverManager LocalFailoverManager
		{
			// Reads the connection directly and so needs one to be set.
			get { return connection.GetLocalFailoverManager(); }
		}

		[DefaultValue(false)]
		[Category("Behavior")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[DescriptionResource("PgSqlCommand_UnpreparedExecute")]
		public bool UnpreparedExecute
		{
			get
			{
				return unpreparedExecute;
			}
			set
			{
				unpreparedExecute = value;
				// Marks the value as user-set, so a later Connection assignment keeps it;
				// InternalPrepare and CreateSql read it to choose between "$n" binding and literal
				// substitution.
				this.unpreparedExecuteSet = true;
			}
		}
	}
}
