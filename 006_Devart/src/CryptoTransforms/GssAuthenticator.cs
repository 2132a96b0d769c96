using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CryptoTransforms
{
  /// <summary>
  /// Integrated security with GSSAPI (Kerberos): produces the tokens of the client side of the
  /// security context for the server's service principal, through the system GSSAPI library.
  /// SSPI (the Windows form of the same exchange) is not available on this platform.
  /// </summary>
  internal class GssAuthenticator
  {
    private const string Library = "libgssapi_krb5.so.2";
    private const uint GSS_S_COMPLETE = 0;
    private const uint GSS_S_CONTINUE_NEEDED = 1;
    private const uint GSS_C_MUTUAL_FLAG = 2;

    [StructLayout(LayoutKind.Sequential)]
    private struct GssBuffer
    {
      public IntPtr Length;
      public IntPtr Value;
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct GssOid
    {
      public uint Length;
      public IntPtr Elements;
    }

    [DllImport(Library)]
    private static extern uint gss_import_name(out uint minor, ref GssBuffer name, IntPtr nameType, out IntPtr outputName);

    [DllImport(Library)]
    private static extern uint gss_init_sec_context(out uint minor, IntPtr credential, ref IntPtr context, IntPtr targetName, IntPtr mech,
      uint flags, uint timeRequired, IntPtr bindings, ref GssBuffer input, IntPtr actualMech, out GssBuffer output, IntPtr retFlags, IntPtr timeRec);

    [DllImport(Library)]
    private static extern uint gss_release_buffer(out uint minor, ref GssBuffer buffer);

    private static readonly byte[] HostBasedServiceOid = { 0x2a, 0x86, 0x48, 0x86, 0xf7, 0x12, 0x01, 0x02, 0x01, 0x04 };

    private readonly bool useGssApi;
    private IntPtr targetName;
    private IntPtr context;
    private bool complete;

    public GssAuthenticator(string host, string serviceName, bool useGssApi)
    {
      this.useGssApi = useGssApi;
      if (!useGssApi)
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("NotSupportedOnPlatform", "SSPI authentication"));
      byte[] name = Encoding.ASCII.GetBytes(serviceName + "@" + host);
      GCHandle nameHandle = GCHandle.Alloc(name, GCHandleType.Pinned);
      GCHandle oidBytes = GCHandle.Alloc(HostBasedServiceOid, GCHandleType.Pinned);
      IntPtr oid = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(GssOid)));
      try
      {
        Marshal.StructureToPtr(new GssOid { Length = (uint)HostBasedServiceOid.Length, Elements = oidBytes.AddrOfPinnedObject() }, oid, false);
        GssBuffer buffer = new GssBuffer { Length = (IntPtr)name.Length, Value = nameHandle.AddrOfPinnedObject() };
        uint minor;
        uint major = gss_import_name(out minor, ref buffer, oid, out targetName);
        if (major != GSS_S_COMPLETE)
          throw new Devart.Data.PostgreSql.PgSqlException(string.Format("GSSAPI name import failed (major {0}, minor {1}).", major, minor));
      }
      catch (DllNotFoundException e)
      {
        throw new Devart.Data.PostgreSql.PgSqlException(ErrorMessages.GetString("NotSupportedOnPlatform", "GSSAPI authentication"), e);
      }
      finally
      {
        Marshal.FreeHGlobal(oid);
        oidBytes.Free();
        nameHandle.Free();
      }
    }

    /// <summary>The next token to send for the server's challenge (null at the start); empty once the context is complete.</summary>
    public byte[] NextToken(byte[] challenge)
    {
      if (complete)
        return new byte[0];
      GCHandle input = GCHandle.Alloc(challenge ?? new byte[0], GCHandleType.Pinned);
      try
      {
        GssBuffer inputBuffer = new GssBuffer { Length = (IntPtr)(challenge == null ? 0 : challenge.Length), Value = challenge == null ? IntPtr.Zero : input.AddrOfPinnedObject() };
        GssBuffer output;
        uint minor;
        uint major = gss_init_sec_context(out minor, IntPtr.Zero, ref context, targetName, IntPtr.Zero, GSS_C_MUTUAL_FLAG, 0, IntPtr.Zero,
          ref inputBuffer, IntPtr.Zero, out output, IntPtr.Zero, IntPtr.Zero);
        if (major != GSS_S_COMPLETE && major != GSS_S_CONTINUE_NEEDED)
          throw new Devart.Data.PostgreSql.PgSqlException(string.Format("GSSAPI authentication failed (major {0}, minor {1}).", major, minor));
        complete = major == GSS_S_COMPLETE;
        byte[] token = new byte[(int)output.Length];
        if (token.Length > 0)
          Marshal.Copy(output.Value, token, 0, token.Length);
        gss_release_buffer(out minor, ref output);
        return token;
      }
      finally
      {
        input.Free();
      }
    }
  }
}
