/*
 * Speaks an older message format of a PostgreSQL-style wire connection: it sends a fixed-size
 * startup packet, answers password challenges, sends plain query text, and decodes row
 * descriptions, data rows, errors and notifications coming back. ReadRowDescription must run
 * before ReadDataRow, because it sets the field count, the column list, the null-bitmap buffer and
 * the row list that ReadDataRow fills. In cursor mode ReadDataRow only stores per-field null flags
 * in nullFlags, which ReadChunkLength later consults field by field together with remainingChunks.
 * The four command-step methods throw NotSupportedException, and SASL authentication is refused.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Net.Sockets;

namespace CryptoTransforms
{
	using Devart.Data.PostgreSql;

	internal class Protocol20Handler : ProtocolConnectionBase
	{
		/// <summary>
		/// One null flag per field of the current row, filled by ReadDataRow in cursor mode and
		/// read by ReadChunkLength; true means the field is null.
		/// </summary>
		private bool[] nullFlags;

		public Protocol20Handler(ConnectionContext connection) : base(connection)
		{
		}


		#region Properties

		public override ProtocolVersion Version
		{
			get { return ProtocolVersion.Ver20; }
		}

		#endregion

		#region Methods

		#region Overrides Methods



		public override void BeginCommand(PgSqlDataReader2 qscommand)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override void ExecuteCommand(PgSqlDataReader2 qscommand)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override void PrepareCommand(PgSqlDataReader2 qscommand)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		public override void FinishCommand(PgSqlDataReader2 qscommand)
		{
			throw new NotSupportedException("Supported in 3.0 protocol only");
		}

		/// <summary>
		/// Probes the connection by running "SELECT 1" and returns true on success; on any failure
		/// it rethrows when exception is true and otherwise returns false.
		/// </summary>
		public override bool ShouldContinue(bool useSSL, bool exception)
		{
			try
			{
				ExecuteCore(new PgSqlDataReader2(this, "SELECT 1", true), true, false, useSSL);
				return true;
			}
			catch
			{
				if (exception)
					throw;

				return false;
			}
		}

		public override void BeginExecute(PgSqlDataReader2 qscommand)
		{
			// Once the base work is done, the current command is cleared to null.
			base.BeginExecute (qscommand);
			SetCommand(null);
		}

		/// <summary>
		/// Writes a call message carrying backendstatement and each parameter (its length and
		/// bytes, or -1 for null), then reads replies until '0'. Each 'G' reply carries a length
		/// and that many bytes, copied into buffer at offset. The last such length is returned, or
		/// 0 if none came, and any other reply type throws.
		/// </summary>
		internal override int ReadBinaryRow(int backendstatement, byte[][] paramvalues, int[] paramoffset, int[] paramsize, byte[] buffer, int offset)
		{
			int paramLength;

			GetSocketConnection().WriteChar('F');
			GetSocketConnection().WriteString(" ");

			GetSocketConnection().WriteInt32(backendstatement);
			GetSocketConnection().WriteInt32(paramvalues.Length);

			// Write parameters
			for (int i = 0; i < paramvalues.Length; i++)
			{
				if (paramvalues[i] == null)
					GetSocketConnection().WriteInt32(-1);
				else
				{
					// Without paramoffset or paramsize the whole array is sent from index 0; with
					// them, offset 2 and size 3 sends bytes 2 to 4 with length 3.
					int paramStart = 0;
					paramLength = paramvalues[i].Length;

					if (paramoffset != null)
						paramStart = paramoffset[i];

					if (paramsize != null)
						paramLength = paramsize[i];

					GetSocketConnection().WriteInt32(paramLength);
					GetSocketConnection().WriteBytes(paramvalues[i], paramStart, paramLength);
				}
			}

			FlushBuffer();
			SyncAndFlush(true);

			// read and execute the command
			int returnValue = 0;

			bool blnNotCompleted = true;
			while (blnNotCompleted)
			{
				char b = GetSocketConnection().ReadChar();

				switch (b)
				{
					case '0': // completed
						blnNotCompleted = false;
						break;
					case 'G': // copy in
						returnValue = GetSocketConnection().ReadInt32();
						GetSocketConnection().ReadBytes(buffer, offset, returnValue);
						break;
					default:
						throw new PgSqlException(ErrorMessages.GetString("Unexpected_Server_Response"));
				}
			}

			SyncAndFlush(true);
			return returnValue;
		}

		protected override void SendCleartextPassword(string password)
		{
			// The length prefix counts its own 4 bytes, the password and one more byte, so a
			// 6-character password gives 11.
			GetSocketConnection().WriteInt32(4 + password.Length + 1);
			GetSocketConnection().WriteString(password);
			FlushBuffer();
		}

		protected override void SendCryptPassword(string salt)
		{
			// Two salt characters are read from the socket and become the first argument to
			// PasswordCrypt.Crypt; the parameter named salt is the second argument.
			byte[] saltBytes = new byte[2];
			saltBytes[0] = (byte)GetSocketConnection().ReadChar();
			saltBytes[1] = (byte)GetSocketConnection().ReadChar();

			string password = PasswordCrypt.Crypt(Encoding.ASCII.GetString(saltBytes, 0, 2), salt);

			GetSocketConnection().WriteInt32(4 + password.Length + 1);
			GetSocketConnection().WriteString(password);
			FlushBuffer();
		}

		protected override void SendMd5Password(string user, string password)
		{
			byte[] saltBytes = new byte[4];
			saltBytes[0] = (byte)GetSocketConnection().ReadChar();
			saltBytes[1] = (byte)GetSocketConnection().ReadChar();
			saltBytes[2] = (byte)GetSocketConnection().ReadChar();
			saltBytes[3] = (byte)GetSocketConnection().ReadChar();

			// The result is written as is, with no length prefix added here, unlike SendAuthData.
			byte[] data = ComputeMd5Password(user, password, saltBytes);

			GetSocketConnection().WriteData(data);
			FlushBuffer();
		}

		protected override void SendAuthData(byte[] data)
		{
			// The prefix counts its own 4 bytes plus the payload, so 10 data bytes give 14.
			GetSocketConnection().WriteInt32(4 + data.Length);
			GetSocketConnection().WriteData(data);
			FlushBuffer();
		}

		protected override void HandleSasl(List<string> authenticationMethods, string user, string password)
		{
			// Every SASL request fails with this exception.
			throw new PgSqlException(ErrorMessages.GetString("Auth_Method_NotSupported"));
		}

		protected override void SendStartupMessage(string user, string database)
		{
			// The major version sits in the high 16 bits and minor 0 in the low bits, giving
			// 131072.
			int protocolVersion = (2 << 16) | 0;
			// 292 is the version field (4) plus the fixed fields below (64+32+64+64+64 = 288); the
			// leading 4 covers this length field itself.
			GetSocketConnection().WriteInt32(4 + 292);
			GetSocketConnection().WriteInt32(protocolVersion);

			GetSocketConnection().WriteFixedString(user, 64); // Don't forget that we must limit the min length of parameters by special AsciiStr method
			GetSocketConnection().WriteFixedString(database, 32);
			GetSocketConnection().WriteFixedString(String.Empty, 64);
			GetSocketConnection().WriteFixedString(String.Empty, 64);
			GetSocketConnection().WriteFixedString(String.Empty, 64);

			FlushBuffer();
		}

		protected override bool ProcessMessage(char messageType, bool includeFields, bool dataEOF)
		{
			switch (messageType)
			{
				// 'I' is an empty query. The empty string sent after it is skipped, and reading goes
				// on.
				case 'I':
					GetSocketConnection().ReadString();
					return false;													// Not finished

				// 'P' ends processing once its portal name has been read.
				case 'P':
					GetSocketConnection().ReadString();								// portalName
					return true;													// Finished

				default:
					return base.ProcessMessage(messageType, includeFields, dataEOF);
			}
		}

		/// <summary>
		/// No length is read from the socket, and 0 is always reported.
		/// </summary>
		protected override int ReadMessageLength()
		{
			return 0;
		}

		protected override void ReadNotification()
		{
			// The status and the text are passed on to the owner, with an empty third argument.
			int status = GetSocketConnection().ReadInt32();
			string error = GetSocketConnection().ReadString();

			Owner.RaiseNotification(status, error, string.Empty);
		}

		#endregion
		#region New Methods

		protected override bool ReadDataRow(bool copyOut)
		{
			// The row starts with a null bitmap holding one bit per field, most significant bit
			// first, in a buffer that ReadRowDescription sized to (FieldCount+7)/8 bytes. A clear
			// bit means null. With 10 fields, field 0 uses mask 128 of byte 0, field 7 uses mask 1
			// of byte 0, and field 8 uses mask 128 of byte 1.
			GetSocketConnection().ReadFully(GetCommand().GetCachedBytes());

			int index = 128;
			int bufferIndex = 0;
			// In cursor mode only the flags are kept and remainingChunks is set to FieldCount. The
			// values stay on the socket and false is returned, so field data is fetched later
			// through ReadChunkLength.
			if (GetCommand().GetUsesCursor())
			{
				remainingChunks = GetCommand().FieldCount;
				nullFlags = new bool[GetCommand().FieldCount];
				for (int i = 0; i < GetCommand().FieldCount; i++)
				{
					nullFlags[i] = (GetCommand().GetCachedBytes()[bufferIndex] & index) == 0;

					index >>= 1;
					if (index == 0)
					{
						bufferIndex++;
						index = 128;
					}
				}
				return false;
			}

			for (int i = 0; i < GetCommand().FieldCount; i++)
			{
				bool isNull = (GetCommand().GetCachedBytes()[bufferIndex] & index) == 0;

				index >>= 1;
				if (index == 0)
				{
					bufferIndex++;
					index = 128;
				}

				if (isNull)
				{
					// With copyOut the value is still consumed from the socket but is not stored
					// in rows.
					if (!copyOut)
						GetCommand().GetRows().Add(null);
				}
				else
				{
					// The received length includes its own 4 bytes, so 4 + n means n data bytes
					// follow; any value below 4 is treated as 0.
					int length = GetSocketConnection().ReadInt32() - 4; // Length of field data
					if (length < 0)
						length = 0;

					byte[] data = GetSocketConnection().ReadByteArray(length);
					if (!copyOut)
						GetCommand().GetRows().Add(data);
				}
			}

			return true;
		}

		protected override void ReadRowDescription()
		{
			int fieldsCount = GetSocketConnection().ReadInt16();
			FieldDescriptor[] fields = new FieldDescriptor[fieldsCount];
			int columnSuffix = 1;
			for (int i = 0; i < fieldsCount; i++)
			{
				FieldDescriptor qsfield = new FieldDescriptor();

				qsfield.FieldName = GetSocketConnection().ReadString();
				// Each unnamed "?column?" gets a running number so the names differ: the first
				// becomes "?column1?" and the second "?column2?".
				if (qsfield.FieldName == "?column?")
				{
					qsfield.FieldName = string.Format("?column{0}?", columnSuffix);
					columnSuffix++;
				}

				qsfield.TypeSize = GetSocketConnection().ReadInt32();
				qsfield.TypeModifier = GetSocketConnection().ReadInt16();
				qsfield.FormatCode = GetSocketConnection().ReadInt32();

				// The value read into TypeSize is compared with the owner's string type OIDs; a
				// match forces TypeOid 17, and anything else is mapped through DataTypeMapper.
				if (Owner != null && (Owner.GetStringTypeOid() == qsfield.TypeSize || Owner.GetAltStringTypeOid() == qsfield.TypeSize))
				{
					qsfield.TypeOid = 17;
				}
				else
					qsfield.TypeOid = (int)DataTypeMapper.GetDbTypeByOid(qsfield.TypeSize, true);

				fields[i] = qsfield;
			}

			GetCommand().FieldCount = fieldsCount;
			GetCommand().SetColumns(fields);
			// The bitmap has one bit per field, rounded up to whole bytes: 9 fields give 2 bytes
			// and 8 give 1.
			GetCommand().SetCachedBytes(new byte[(fieldsCount + 7) / 8]);
			GetCommand().SetRows(new System.Collections.ArrayList());
		}

		protected override void SendCommand(PgSqlDataReader2 qscommand)
		{
			// The state is switched before any query bytes are written.
			ChangeState(ProtocolState.QueryStart, qscommand);

			GetSocketConnection().WriteChar('Q');												// Query message
			GetSocketConnection().WriteString(qscommand.GetCommandText());
			FlushBuffer();
		}

		protected override PgSqlError ReadErrorResponse(char messageType)
		{
			// 'S' character
			string severity = PgSqlLocalization.ServerMessageSeverityError;

			string msg = GetSocketConnection().ReadString();
			// The text is split at the first colon only: "ERROR:  bad x: y" gives severity "ERROR"
			// and message "bad x: y". Without a colon the default severity stays.
			string[] msgParts = msg.Split(new char[] { ':' }, 2);

			if (msgParts.Length == 2)
			{
				severity = msgParts[0].Trim();
				msg = msgParts[1].Trim();
			}
			else
				msg = msgParts[0].Trim();

			// For commands with binary results, the number after "at character " (13 characters)
			// is lowered by 15, so "at character 20" becomes "at character 5". A number under 15,
			// a phrase at the very start of the text, or text after the number leaves the message
			// unchanged.
			bool CorrectPosition = GetCommand() != null && GetCommand().GetHasBinaryResult();
			if (CorrectPosition)
			{
				// Amend position information - remove prepending of command
				int pos = msg.IndexOf("at character ");
				int position;
				if (pos > 0 && int.TryParse(msg.Substring(pos + 13), out position))
				{
					if (position < 15)
						CorrectPosition = false;
					else
					{
						position -= 15;
						msg = msg.Substring(0, pos + 13) + position.ToString();
					}
				}
			}
			return new PgSqlError(severity, msg);
		}

		protected override int ReadChunkLength()
		{
			int length;
			// The field index is FieldCount - remainingChunks: with 3 fields, remainingChunks 3
			// reads the flag of field 0 and remainingChunks 1 reads field 2. A null field gives
			// -1; otherwise the result is the length minus its own 4 bytes, floored at 0.
			if (nullFlags[GetCommand().FieldCount - remainingChunks])
				length = -1;
			else
			{
				length = GetSocketConnection().ReadInt32() - 4;
				if (length < 0)
					length = 0;
			}
			return length;
		}

		#endregion

		#endregion
	}
}
