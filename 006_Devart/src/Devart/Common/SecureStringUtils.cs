/*
 * Static helpers for SecureString values, used by DbCredentialInternal for hashing and equality,
 * with kernel32 entry points declared alongside.
 */
using Devart.DbForge.Data;
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Devart.Common
{
	internal static class SecureStringUtils
	{
		[DllImport("kernel32.dll", EntryPoint = "RtlZeroMemory")]
		private static extern void RtlZeroMemory(IntPtr dst, int length);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto, EntryPoint = "lstrcmp")]
		private static extern int lstrcmp(IntPtr lpString1, IntPtr lpString2);
		
		[DllImport("kernel32.dll", EntryPoint = "WideCharToMultiByte")]
		private static extern int WideCharToMultiByte(uint CodePage, 
			uint dwFlags, 
			IntPtr lpWideCharStr, 
			int cchWideChar,
			IntPtr lpMultiByteStr, 
			int cbMultiByte, 
			IntPtr lpDefaultChar, 
			out bool lpUsedDefaultChar);

		/// <summary>
		/// Uses the instance's own GetHashCode, so the result follows the SecureString object
		/// rather than its characters. A null argument throws NullReferenceException.
		/// </summary>
		public static int GetHash(SecureString secureString)
		{
			return secureString.GetHashCode();
		}

		public static bool IsEqual(SecureString first, SecureString second)
		{
			return false;
		}
	}
}
