/*
 * Implements the PostgreSQL 2.0 wire protocol on top of PgSqlProtocol. It covers the startup
 * packet, password authentication replies, simple 'Q' queries and fastpath function calls. It also
 * decodes row descriptions, text rows, errors and notifications. Prepared-statement operations and
 * SCRAM authentication throw. ReadRowDescription must run before ReadAsciiRow, because it sizes
 * the statement's null bitmap and FetchData. In sequential access mode ReadAsciiRow only records
 * null flags, and ReadFieldLenght later reads each field's length on demand.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

namespace Devart.Data.PostgreSql
{
	internal class PgSqlProtocol20 : PgSqlProtocol
	{
		public PgSqlProtocol20(PgSqlInternalConnection owner)
			: base(owner)
		{
		}

        private bool[] fieldNullsArray;

		public override ProtocolVersion Version
		{
			get { return ProtocolVersion.Ver20; }
		}

		public override void PrepareStmt(PgSqlResult stmt)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override void UnPrepareStmt(PgSqlResult stmt)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override void ExecutePreparedStmt(PgSqlResult stmt)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override void BindAndExecutePreparedStmt(PgSqlResult stmt)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override bool Ping(bool processMsg, bool throwException)
		{
            try
            {
			    // Pings with SELECT 1. Any failure is rethrown when throwException is set and
			    // otherwise returns false.
			    ExecuteStmt(new PgSqlResult(this, "SELECT 1", true), true, false, processMsg);
                return true;
            }
            catch
            {
                if (throwException)
                {
                    throw;
                }
                else
                {
                    return false;
                }
            }
		}

		public override void Clean(PgSqlResult stmt)
		{
			base.Clean(stmt);
			// Clears the active statement after the base cleanup.
			ActiveStmt = null;
		}

		internal override int ExecuteServerFunction(int funcOid, byte[][] sourceBuffer, int[] sourceOffset, int[] sourceCount, byte[] destBuffer, int destOffset)
		{
			int length = 16;
			for (int i = 0; i < sourceBuffer.Length; i++)
			{
				if (sourceBuffer[i] != null)
				{
					int count = sourceBuffer[i].Length;
					if (sourceCount != null)
						count = sourceCount[i];
					length += 4 + count;
				}
				else
					length += 4;
			}

			Net.WriteChar('F');
			Net.WriteString(" ");
			Net.WriteInt32(funcOid);
			// Writes the argument count, then each argument as a length and its bytes. A null
			// argument is sent as length -1.
			Net.WriteInt32(sourceBuffer.Length);
			for (int i = 0; i < sourceBuffer.Length; i++)
			{
				if (sourceBuffer[i] != null)
				{
					int offset = 0;
					int count = sourceBuffer[i].Length;
					// Without offset or count arrays, each argument starts at 0 and spans its
					// whole buffer.
					if (sourceOffset != null) offset = sourceOffset[i];
					if (sourceCount != null) count = sourceCount[i];
					Net.WriteInt32(count);
					Net.WriteBytes(sourceBuffer[i], offset, count);
				}
				else
					Net.WriteInt32(-1);
			}
			Flush();
			ProcessMessageQueue(true);
			int result = 0;
			bool processResult = true;
			// A 'G' reply gives a result length and bytes copied to destBuffer at destOffset, and
			// '0' ends the loop. The returned count is 0 if no 'G' arrives, and any other byte
			// throws.
			while (processResult)
			{
				char response = Net.ReadChar();
				if (response == 'G')
				{
					result = Net.ReadInt32();
					Net.ReadBytes(destBuffer, destOffset, result);
				}
				else if (response == '0')
				{
					processResult = false;
				}
                else
				{
					throw new PgSqlException(Devart.Common.Res.GetString("Unexpected_Server_Response"));
				}
			}
			ProcessMessageQueue(true);
			return result;			
		}

		protected override void AuthenticationClearText(string password)
		{
			// The length covers its own 4 bytes, the password and a terminating zero. For example,
			// "abc" gives 4 + 3 + 1 = 8.
			Net.WriteInt32(4 + password.Length + 1);
			Net.WriteString(password);
			Flush();
		}

		protected override void AuthenticationCrypt(string password)
		{
			// Reads the 2-byte salt from the stream and sends the crypt result with the same
			// framing as clear text.
			byte[] Salt = new byte[2];
			Salt[0] = (byte)Net.ReadChar();
			Salt[1] = (byte)Net.ReadChar();
			string crypt = UnixCrypt.Crypt(Encoding.ASCII.GetString(Salt, 0, 2), password);
			Net.WriteInt32(4 + crypt.Length + 1);
			Net.WriteString(crypt);
			Flush();
		}

		protected override void AuthenticationMD5(string user, string password)
		{
			// Reads a 4-byte salt; the computed hash is written as it is.
			byte[] Salt = new byte[4];

			Salt[0] = (byte)Net.ReadChar();
			Salt[1] = (byte)Net.ReadChar();
			Salt[2] = (byte)Net.ReadChar();
			Salt[3] = (byte)Net.ReadChar();
			byte[] hashresult = CalMD5PasswordHash(user, password, Salt);
			Net.WriteBytes(hashresult);
			Flush();
		}

		protected override void AuthenticationSSPI(byte[] password)
		{
			Net.WriteInt32(4 + password.Length);
			Net.WriteBytes(password);
			Flush();
		}

		protected override void AuthenticationScram(string authMechanizm, string user, string password)
		{
			throw new PgSqlException(Devart.Common.Res.GetString("Auth_Method_NotSupported"));
		}

		protected override void PgSqlStartupMsg(string database, string userId)
		{
			// The packet has a fixed size: 4 for length + 4 for version + 64 for database + 32 for
			// user + 3×64 unused = 296.
			Net.WriteInt32(296);
			Net.WriteInt32(protocolVersion20);
			Net.WriteString(database, 64);
			Net.WriteString(userId, 32);
			Net.WriteString("", 64);		// don't use Options
			Net.WriteString("", 64);		// don't use tty
			Net.WriteString("", 64);		// don't use DebugInfo
			Flush();
		}

		protected override bool ProcessMessage(char response, bool isIgnoreRows, bool isListen)
		{
			if (response == 'I')
			{
				// An empty string follows 'I' and is skipped.
				Net.ReadString();
				return false;
			}
			else if (response == 'P')
			{
				Net.ReadString();
				return true;
			}
			else
				return base.ProcessMessage(response, isIgnoreRows, isListen);
		}

		protected override int GetSize()
		{
			return 0;
		}

		protected override void ReadNotification()
		{
			// A 2.0 notification carries only the process id and the name, so the payload is
			// empty.
			int ProcessId = Net.ReadInt32();
			string Condition = Net.ReadString();
			Owner.OnNotification(ProcessId, Condition, String.Empty);
		}

		protected override bool ReadAsciiRow(bool isIgnoreRow)
		{
			// The bitmap holds one bit per field, most significant bit first, and a set bit means
			// not null. For example, 3 fields with 0b10100000 read as value, null, value. The mask
			// moves to the next byte after every 8 fields.
			Net.ReadBytes(ActiveStmt.FiledNulls);
			int nullMask = 0x80;
			int index = 0;
			// In sequential mode the flags are stored and no values are read here.
			if (ActiveStmt.SequentialAccessMode == true)
			{
				fieldsRemaining = ActiveStmt.FieldCount;
				fieldNullsArray = new bool[ActiveStmt.FieldCount];
				for (int i = 0; i < ActiveStmt.FieldCount; ++i)
				{
					fieldNullsArray[i] = ((ActiveStmt.FiledNulls[index] & nullMask) == 0);
					nullMask >>= 1;
					if (nullMask == 0)
					{
						index++;
						nullMask = 0x80;
					}
				}
				return false;
			}
			for (int i = 0; i < ActiveStmt.FieldCount; ++i)
			{
				bool isNull = ((ActiveStmt.FiledNulls[index] & nullMask) == 0);
				nullMask >>= 1;
				if (nullMask == 0)
				{
					index++;
					nullMask = 0x80;
				}
				if (isNull)
				{
					// Null fields add a null entry unless the row is being skipped.
					if (!isIgnoreRow)
						ActiveStmt.FetchData.Add(null);
					continue;
				}

				// The wire length includes its own 4 bytes, and a negative result is clamped to 0.
				int dataLength = Net.ReadInt32() - 4;
				if (dataLength < 0)
				{
					dataLength = 0;
				}
				byte[] data = Net.ReadBytes(dataLength);
				if (!isIgnoreRow)
					ActiveStmt.FetchData.Add(data);
			}
			return true;
		}

		protected override void ReadRowDescription()
		{
			int fieldCount = Net.ReadInt16();
			PgSqlFieldDescription[] fields = new PgSqlFieldDescription[fieldCount];
			int index = 1;
			for (int i = 0; i < fieldCount; ++i)
			{
				PgSqlFieldDescription desc = new PgSqlFieldDescription();
				desc.FieldName = Net.ReadString();
				// Anonymous "?column?" names become ?column1?, ?column2? and so on, which keeps
				// them distinct.
				if (desc.FieldName == "?column?")
				{
					desc.FieldName = String.Format("?column{0}?", index);
					index++;
				}
				desc.DataTypeOid = Net.ReadInt32();
				desc.TypeSize = Net.ReadInt16();
				desc.TypeModifier = Net.ReadInt32();
				if (Owner != null)
				{
					// Columns of the owner's geometry or geography type get a fixed TypeOid of 17
					// instead of the synonym lookup.
					if (Owner.GeometryTypeOid == desc.DataTypeOid || Owner.GeographyTypeOid == desc.DataTypeOid)
					{
						desc.TypeOid = 17;
					}
					else
						desc.TypeOid = (int)PgSqlTypeInternal.GetPgSqlSynonymType(desc.DataTypeOid, true);
				}
				else
					desc.TypeOid = (int)PgSqlTypeInternal.GetPgSqlSynonymType(desc.DataTypeOid, true);
				fields[i] = desc;
			}
			ActiveStmt.FieldCount = fieldCount;
			ActiveStmt.Fields = fields;
			// Rounds up to whole bytes, so 9 fields need 2 bytes.
			ActiveStmt.FiledNulls = new byte[(fieldCount + 7) / 8];
			ActiveStmt.FetchData = new ArrayList();
		}

		protected override void InternalExecuteStmt(PgSqlResult stmt)
        {
            SetProtocolState(PgSqlProtocolState.StmtExecuting, stmt);
            Net.WriteChar('Q');
            Net.WriteString(stmt.Sql);
            Flush();
        }

        protected override PgSqlError ReadError(char response)
		{
			string severity = PgSqlLocalization.ServerMessageSeverityError;

			string serverMessage = Net.ReadString();
			// Try to parse severity
			string[] severityMessage = serverMessage.Split(new char[] { ':' }, 2);
			if (severityMessage.Length == 2)
			{
				severity = severityMessage[0].Trim();
				serverMessage = severityMessage[1].Trim();
			}
			else
			{
				serverMessage = severityMessage[0].Trim();
			}
			// With the limit/offset wrapper, a trailing "at character N" with N ≥ 15 is reduced by
			// 15. For example, "at character 20" becomes "at character 5".
			if (ActiveStmt != null && ActiveStmt.UseLimitOffsetWrapper)
			{
				const string charStart = "at character ";
				int errorCharPos = serverMessage.IndexOf(charStart);
				int newErrorChar;
				if (errorCharPos > 0
					&& int.TryParse(serverMessage.Substring(errorCharPos + charStart.Length), out newErrorChar)
					&& newErrorChar >= 15)
				{
					newErrorChar -= 15;
					serverMessage = serverMessage.Substring(0, errorCharPos + charStart.Length) + newErrorChar.ToString();
				}
			}
			return new PgSqlError(severity, serverMessage);
		}

		protected override int ReadFieldLenght()
		{
			int Length;
			// The number of fields already read indexes the flags, and a null field returns -1.
			if (fieldNullsArray[ActiveStmt.FieldCount - fieldsRemaining])
				Length = -1;
			else
			{
				Length = Net.ReadInt32() - 4;
				if (Length < 0)
					Length = 0;
			}
			return Length;
		}
	}
}
