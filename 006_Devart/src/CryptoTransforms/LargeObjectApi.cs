using System;
using System.IO;

namespace CryptoTransforms
{
	/// <summary>
	/// Contains methods used to manage data in the PostgreSQL database server's Large Object store.
	/// </summary>
	internal class LargeObjectApi
	{
		private ConnectionContext Protocol;

		private int CreateProc;

		private int OpenProc;

		private int LSeekProc;

		private int TellProc;

		private int TruncateProc;

		private int ReadProc;

		private int WriteProc;

		private int CloseProc;

		private int UnlinkProc;

		/// <summary>
		/// Initializes a new instance of the LargeObjectApi class.
		/// </summary>
		/// <param name="protocol">A connection context object.</param>
		public LargeObjectApi(ConnectionContext protocol)
		{
			Protocol = protocol;
			// The routine ids are looked up once per instance with a catalog query over the
			// connection, so the connection must already be open.
			FindProcedures();
		}

		#region Public functions
		/// <summary>
		/// Creates a new large object.
		/// </summary>
		/// <returns>The OID of the new large object.</returns>
		public int Create()
		{
            // The first element is the routine oid, and the rest are its integer arguments. The 0
            // is the mode argument passed to lo_creat.
            return Protocol.CallIntFunction(new int[] { CreateProc, 0 });
}

		/// <summary>
		/// Opens a large object.
		/// </summary>
		/// <param name="oid">The OID of the object to be opened.</param>
		/// <param name="mode">File open mode.</param>
		/// <returns>An object handle.</returns>
		public int Open(int oid, int mode)
		{
            return Protocol.CallIntFunction(new int[] { OpenProc, oid, mode });
}

		/// <summary>
		/// Seeks to a position in a large object.
		/// </summary>
		/// <param name="objHandle">An object handle.</param>
		/// <param name="offset">Location to seek to.</param>
		/// <param name="origin">Seek origin.</param>
		/// <returns>The new location.</returns>
		public int Seek(int objHandle, int offset, int origin)
		{
            // The origin is passed to lo_lseek unchanged.
            return Protocol.CallIntFunction(new int[] { LSeekProc, objHandle, offset, origin });
        }

		/// <summary>
		/// Returns the current seek locatio of a large object.
		/// </summary>
		/// <param name="objHandle">An object handle.</param>
		/// <returns>The current seek location.</returns>
		public int Tell(int objHandle)
		{
            return Protocol.CallIntFunction(new int[] { TellProc, objHandle });
}

		/// <summary>
		/// Truncates a large object to the specified size.
		/// </summary>
		/// <param name="objHandle">An object handle.</param>
		/// <param name="length">The size to truncate a large object to.</param>
		/// <returns>0 for success, -1 for error.</returns>
		public int Truncate(int objHandle, int length)
		{
            // The return value is passed back unchanged.
            return Protocol.CallIntFunction(new int[] { TruncateProc, objHandle, length });
}

		/// <summary>
		/// Reads up to the specified number of bytes from a stream.
		/// </summary>
		/// <param name="objHandle">An object handle.</param>
		/// <param name="buffer">An array of bytes. When this method returns, it contains the specified byte array with the values between offset and (offset + count-1) replaced by the bytes read from the current source.</param>
		/// <param name="offset">The zero-based byte offset in buffer at which to begin reading bytes from the stream.</param>
		/// <param name="count">The maximum number of bytes to be read from the current stream.</param>
		/// <returns>The total number of bytes read into the buffer. This can be less than the number of bytes requested if that many bytes are not currently available, or zero (0) if the end of the stream has been reached.</returns>
		public int Read(int objHandle, byte[] buffer, int offset, int count)
		{
            // Integer arguments are sent as 4-byte big-endian values. For example, a count of 8192
            // becomes the bytes 00 00 20 00.
            var a = new byte[][]
			{
				System.BitConverter.GetBytes(System.Net.IPAddress.NetworkToHostOrder(objHandle)),
				System.BitConverter.GetBytes(System.Net.IPAddress.NetworkToHostOrder(count))
			};
            // Returned bytes are placed into buffer starting at offset. The return value is the
            // number of bytes read, which can be fewer than count.
            return Protocol.CallFunction(ReadProc, a, null, null, buffer, offset);
        }

		/// <summary>
		/// Writes the specified number of bytes to a large object.
		/// </summary>
		/// <param name="objHandle">An object handle.</param>
		/// <param name="buffer">An array of bytes. This method copies count bytes from buffer to the current stream.</param>
		/// <param name="offset">The zero-based byte offset in buffer at which to begin copying bytes to the object handle.</param>
		/// <param name="count">The maximum number of bytes to write.</param>
		/// <returns>The total number of bytes written.</returns>
		public int Write(int objHandle, byte[] buffer, int offset, int count)
		{
            var a = new byte[][]
 {
				System.BitConverter.GetBytes(System.Net.IPAddress.NetworkToHostOrder(objHandle)), 
				buffer 
			};

            // These are per-argument start offsets into the arrays in a. The handle bytes are
            // taken from 0, and the data is taken from the caller's offset.
            int[] b = new int[] {0, offset };
            // These are per-argument lengths matching b. The handle is always 4 bytes, and the
            // data is count bytes, so only buffer[offset .. offset+count-1] is sent.
            int[] c = new int[] {4, count };

			byte[] d = new byte[4];

            Protocol.CallFunction(WriteProc, a, b, c, d, 0);
			
			// The 4-byte result arrives in network byte order and is converted to a host integer.
			// For example, the bytes 00 00 01 00 yield 256 written bytes.
			return System.Net.IPAddress.HostToNetworkOrder(System.BitConverter.ToInt32(d, 0));
}

		/// <summary>
		/// Closes a large object.
		/// </summary>
		/// <param name="objHandle">An object handle.</param>
		public void Close(int objHandle)
		{
            // After this call the handle must not be used again.
            Protocol.CallIntFunction(new int[] { CloseProc, objHandle });
        }

		/// <summary>
		/// Deletes a large object.
		/// </summary>
		/// <param name="oid">Object ID.</param>
		public void Unlink(int oid)
		{
            // This deletes the stored object by its oid, not by an open handle.
            Protocol.CallIntFunction(new int[] { UnlinkProc, oid });
        }
		#endregion

		#region Private functions
		/// <summary>
		/// Finds required medhod.
		/// </summary>
		private void FindProcedures()
		{
			// Only functions in the pg_catalog schema are matched, so same-named functions in
			// other schemas cannot supply an oid here.
			string b = "SELECT proname, oid FROM pg_catalog.pg_proc WHERE \r\n        proname IN ('lo_open', 'lo_close', 'lo_creat', 'lo_unlink',\r\n        'lo_lseek', 'lo_tell', 'loread', 'lowrite', 'lo_truncate') AND pronamespace = (\r\n        SELECT oid FROM pg_catalog.pg_namespace WHERE nspname = 'pg_catalog')";

            using (PgSqlDataReader2 a = new PgSqlDataReader2(Protocol.Protocol, b, true, true))
            {
                // The data reader wraps the raw reader a. Rows are read by column index, with 0 as
                // the name and 1 as the oid.
                Devart.Data.PostgreSql.PgSqlDataReader c = new Devart.Data.PostgreSql.PgSqlDataReader(Protocol, a);

                c.Open();
				// A routine whose name is not returned leaves its field at 0. Names outside the
				// switch are ignored.
				while (c.Read())
				{
					string funcName = c.GetString(0);
					switch (funcName)
					{
						case "lo_creat": CreateProc = c.GetInt32(1); break;
						case "lo_open": OpenProc = c.GetInt32(1); break;
						case "lo_lseek": LSeekProc = c.GetInt32(1); break;
						case "lo_tell": TellProc = c.GetInt32(1); break;
						case "lo_truncate": TruncateProc = c.GetInt32(1); break;
						case "loread": ReadProc = c.GetInt32(1); break;
						case "lowrite": WriteProc = c.GetInt32(1); break;
						case "lo_close": CloseProc = c.GetInt32(1); break;
						case "lo_unlink": UnlinkProc = c.GetInt32(1); break;
					}
				}
			}
		}
		#endregion
	}
}
