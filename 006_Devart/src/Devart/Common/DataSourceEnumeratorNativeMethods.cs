/*
 * P/Invoke declarations for enumerating network resources through the Windows Mpr.dll functions. A
 * caller opens an enumeration with WNetOpenEnum, reads entries with WNetEnumResource until it
 * returns ERROR_NO_MORE_ITEMS, and then releases the handle with WNetCloseEnum.
 */
using System;
using System.Runtime.InteropServices;

namespace Devart.Common
{
    class DataSourceEnumeratorNativeMethods
    {
        /// <summary>
        /// Entries are read from the unmanaged buffer by position, so field order and types must
        /// match the native NETRESOURCE layout; the private fields only hold their slots.
        /// </summary>
        public struct NetResource
        {
            int Scope;
            int Type;
            public int DisplayType;
            public int Usage;
            IntPtr LocalName;
            public string RemoteName;
            IntPtr Comment;
            IntPtr Provider;
        }

        [DllImport("Mpr.dll")]
        public static extern int WNetEnumResource(IntPtr enumHandle, ref Int32 entries, IntPtr buf, ref Int32 bufSize);

        [DllImport("Mpr.dll")]
        public static extern int WNetOpenEnum(Int32 scope, Int32 type, Int32 usage, IntPtr netResource, out IntPtr enumHandle);

        [DllImport("Mpr.dll")]
        public static extern int WNetCloseEnum(IntPtr enumHandle);

        public static int ERROR_SUCCESS = 0;
        public static int RESOURCETYPE_ANY = 0;
        public static int RESOURCE_GLOBALNET = 0x00000002;
        public static int ERROR_NO_MORE_ITEMS = 259;
        public static int RESOURCEUSAGE_CONTAINER = 0x00000002;
        public static int RESOURCEDISPLAYTYPE_SERVER = 0x00000002;
    }
}
