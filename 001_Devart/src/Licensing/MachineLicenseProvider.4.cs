/*
 * Builds machine-bound key strings from hardware identifiers and supplies small file, WMI and
 * network helpers for the license provider. ComputeMachineFingerprint picks one identifier: a
 * cached serial number, or else the first of GetCpuIdentifier, bav or GetBoardSerial that does not
 * throw. It adds a suffix and the optional HashPrefix, encrypts the text with EncryptAndEncode,
 * and formats 16 bytes of the result into a separated key, the same shaping that ComputeLicenseKey
 * applies to a fixed input. Hardware lookups store their results in static fields guarded by
 * Loaded/Checked flags, so later calls return the cached value instead of querying WMI again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

#nullable disable
namespace Licensing
{
  internal partial class MachineLicenseProvider : System.ComponentModel.LicenseProvider
  {
    /// <summary>
    /// Encodes c as UTF-16, encrypts it in CBC mode with the algorithm from atr using a 32-byte key
    /// and a 16-byte IV, and returns Base64. The algorithm must accept those key and IV sizes or
    /// CreateEncryptor throws. FlushFinalBlock must run before ToArray, because the last padded
    /// block is written only then. CBC output is at least one 16-byte block, so the Base64 text has
    /// at least 24 characters.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string EncryptAndEncode(string c)
    {
      byte[] bytes = new byte[32];
      byte[] array = new byte[16];
      SymmetricAlgorithm symmetricAlgorithm = cx.FeatureFlags.atr();
      symmetricAlgorithm.Mode = CipherMode.CBC;
      ICryptoTransform encryptor = symmetricAlgorithm.CreateEncryptor(bytes, array);
      MemoryStream memoryStream = new MemoryStream();
      CryptoStream cryptoStream = new CryptoStream((Stream) memoryStream, encryptor, CryptoStreamMode.Write);
      byte[] bytes1 = Encoding.Unicode.GetBytes(c);
      cryptoStream.Write(bytes1, 0, bytes1.Length);
      cryptoStream.FlushFinalBlock();
      byte[] array1 = memoryStream.ToArray();
      memoryStream.Close();
      cryptoStream.Close();
      return Convert.ToBase64String(array1);
    }

    internal static string ComputeLicenseKey(bool c)
    {
      // When c is true, ComputedFingerprint is refreshed first, HashPrefix is prepended, and the
      // result is also stored in DefaultName.
      if (c)
        MachineLicenseProvider.ComputeMachineFingerprint();
      string str = cx.FeatureFlags.atu(1616);
      if (c && MachineLicenseProvider.HashPrefix.Length > 0)
        str = MachineLicenseProvider.HashPrefix + str;
      string s1 = MachineLicenseProvider.EncryptAndEncode(str);
      // The Base64 characters are ASCII, so in UTF-16 each one takes two bytes with a zero high
      // byte. Bytes 0..15 therefore cover only the first 8 Base64 characters, and at least 48
      // bytes are always present.
      byte[] bytes = Encoding.Unicode.GetBytes(s1);
      string s2 = "";
      for (int index = 0; index < 16; ++index)
        s2 = s2 + bytes[index].ToString(cx.FeatureFlags.atu(1578));
      string s3 = cx.FeatureFlags.atu(1700) + s2 + cx.FeatureFlags.atu(1706);
      // Each Insert shifts everything after it by the separator's length, so 14, 19 and 24 are
      // positions in the string already grown by the earlier inserts. Insert throws if the string
      // is shorter than the index.
      string str1 = s3.Insert(9, cx.FeatureFlags.atu(60)).Insert(14, cx.FeatureFlags.atu(60)).Insert(19, cx.FeatureFlags.atu(60)).Insert(24, cx.FeatureFlags.atu(60));
      if (c)
        MachineLicenseProvider.DefaultName = str1;
      return str1;
    }

    internal static string ComputeMachineFingerprint()
    {
      MachineLicenseProvider.ComputedFingerprint = "";
      // A cached serial number of 29 or more characters is used as it stands, and no hardware
      // query runs.
      if (MachineLicenseProvider.CachedSerialNumber != null && MachineLicenseProvider.CachedSerialNumber.Length >= 29)
      {
        MachineLicenseProvider.ComputedFingerprint = MachineLicenseProvider.CachedSerialNumber;
      }
      else
      {
        // The next source is tried only when the previous call throws. A source that returns an
        // empty string without throwing is kept as it is.
        try
        {
          MachineLicenseProvider.ComputedFingerprint = MachineLicenseProvider.GetCpuIdentifier();
        }
        catch
        {
          try
          {
            MachineLicenseProvider.ComputedFingerprint = MachineLicenseProvider.bav();
          }
          catch
          {
            try
            {
              MachineLicenseProvider.ComputedFingerprint = MachineLicenseProvider.GetBoardSerial();
            }
            catch
            {
              MachineLicenseProvider.ComputedFingerprint = "";
            }
          }
        }
      }
      // From here on, the steps shape the key exactly as ComputeLicenseKey does: suffix, optional
      // HashPrefix, encryption, then 16 bytes formatted and separated. The result is kept in
      // ComputedFingerprint as well as returned.
      MachineLicenseProvider.ComputedFingerprint += cx.FeatureFlags.atu(1712);
      if (MachineLicenseProvider.HashPrefix.Length > 0)
        MachineLicenseProvider.ComputedFingerprint = MachineLicenseProvider.HashPrefix + MachineLicenseProvider.ComputedFingerprint;
      string s = MachineLicenseProvider.EncryptAndEncode(MachineLicenseProvider.ComputedFingerprint);
      byte[] bytes = Encoding.Unicode.GetBytes(s);
      MachineLicenseProvider.ComputedFingerprint = "";
      for (int index = 0; index < 16; ++index)
        MachineLicenseProvider.ComputedFingerprint = MachineLicenseProvider.ComputedFingerprint + bytes[index].ToString(cx.FeatureFlags.atu(1578));
      string str = cx.FeatureFlags.atu(1700) + MachineLicenseProvider.ComputedFingerprint + cx.FeatureFlags.atu(1706);
      MachineLicenseProvider.ComputedFingerprint = str.Insert(9, cx.FeatureFlags.atu(60)).Insert(14, cx.FeatureFlags.atu(60)).Insert(19, cx.FeatureFlags.atu(60)).Insert(24, cx.FeatureFlags.atu(60));
      return MachineLicenseProvider.ComputedFingerprint;
    }

    /// <summary>
    /// The arguments are reordered on the call. f is the text written, and the path is c, then
    /// atu(1796), then e. Any exception becomes a return value of 0.
    /// </summary>
    internal static uint TryWriteDataFile(string c, string e, string f)
    {
      try
      {
        return MachineLicenseProvider.WriteDataFile(f, c, e);
      }
      catch
      {
        return 0;
      }
    }

    /// <summary>
    /// Returns "" when the file cannot be opened or read, because ReadFileText throws in that case.
    /// </summary>
    internal static string TryReadFileText(string c, string e)
    {
      try
      {
        return MachineLicenseProvider.ReadFileText(c, e);
      }
      catch
      {
        return "";
      }
    }

    internal static MachineLicenseProvider.LicenseCallbackTable CreateVerifier(string c, int e)
    {
      MachineLicenseProvider.LicenseCallbackTable verifier = new MachineLicenseProvider.LicenseCallbackTable(e);
      verifier.FromXmlString(c);
      return verifier;
    }

    internal static bool VerifySignature(MachineLicenseProvider.LicenseCallbackTable c, byte[] e, byte[] f)
    {
      return c.KEflFDbEaa(e, f);
    }

    /// <summary>
    /// Read may return fewer bytes than requested, so the loop keeps advancing the offset until the
    /// full length taken at open has been read.
    /// </summary>
    internal static byte[] ReadAllBytes(string c)
    {
      byte[] numArray;
      using (FileStream fileStream = new FileStream(c, FileMode.Open, FileAccess.Read, FileShare.Read))
      {
        int num = 0;
        int remaining = (int) fileStream.Length;
        numArray = new byte[remaining];
        while (remaining > 0)
        {
          int read = fileStream.Read(numArray, num, remaining);
          num += read;
          remaining -= read;
        }
      }
      return numArray;
    }

    public static void WriteAllBytes(string c, byte[] e)
    {
      // FileMode.Create truncates an existing file or creates a new one.
      using (FileStream fileStream = new FileStream(c, FileMode.Create, FileAccess.Write, FileShare.Read))
        fileStream.Write(e, 0, e.Length);
    }

    private static string ReadFileText(string c, string e)
    {
      // The Win32 CreateFile call asks for GENERIC_READ with FILE_SHARE_READ and OPEN_EXISTING, so
      // a missing file is not created. A handle of uint.MaxValue means the open failed.
      uint num = MachineLicenseProvider.CreateFile(c + cx.FeatureFlags.atu(1796) + e, 2147483648U, 1U, IntPtr.Zero, 3U, 0U, IntPtr.Zero);
      if (num != uint.MaxValue)
      {
        uint size = MachineLicenseProvider.GetFileSize(num, IntPtr.Zero);
        byte[] numArray = new byte[(long) size];
        uint bytesRead = 0;
        MachineLicenseProvider.ReadFile(num, numArray, size, ref bytesRead, IntPtr.Zero);
        MachineLicenseProvider.CloseHandle(num);
        // The content is decoded as ASCII, so any byte above 127 turns into '?'.
        return Encoding.ASCII.GetString(numArray, 0, numArray.Length);
      }
      // The exception message is only the c part of the path. TryReadFileText turns this exception
      // into "".
      throw new Exception(c);
    }

    private static uint WriteDataFile(string c, string e, string f)
    {
      uint lpNumberOfBytesWritten = 0;
      byte[] bytes = Encoding.ASCII.GetBytes(c);
      // The call asks for GENERIC_WRITE with FILE_SHARE_WRITE and CREATE_ALWAYS, so an existing
      // file is overwritten.
      uint num = MachineLicenseProvider.CreateFile(e + cx.FeatureFlags.atu(1796) + f, 1073741824U, 2U, IntPtr.Zero, 2U, 0U, IntPtr.Zero);
      int num1 = MachineLicenseProvider.WriteFile(num, bytes, (uint) bytes.Length, ref lpNumberOfBytesWritten, IntPtr.Zero) ? 1 : 0;
      MachineLicenseProvider.CloseHandle(num);
      // Returns 33 when WriteFile reports failure, which includes the case where the handle could
      // not be opened. Otherwise it returns the number of bytes written.
      return num1 == 0 ? 33U : lpNumberOfBytesWritten;
    }

    private static string GetBoardSerial()
    {
      // The lookup result is cached: BoardSerialLoaded is set only after both attempts have run,
      // and it is set even when both fail.
      if (!MachineLicenseProvider.BoardSerialLoaded)
      {
        try
        {
          string s = string.Empty;
          // Takes property atu(1884) from the first instance where it is non-empty. Instances
          // whose property read throws are skipped, and the loop breaks at the first non-empty
          // value.
          foreach (ManagementObject managementObject in new ManagementObjectSearcher(cx.FeatureFlags.atu(1802)).Get().OfType<ManagementObject>().ToList<ManagementObject>())
          {
            if (s == string.Empty)
            {
              try
              {
                s = managementObject[cx.FeatureFlags.atu(1884)].ToString();
                if (s.Length == 0)
                {
                  s = string.Empty;
                  continue;
                }
                break;
              }
              catch
              {
              }
            }
          }
          MachineLicenseProvider.BoardSerialCache = s;
        }
        catch
        {
          // This is reached only if the searcher query itself throws. It repeats the same scan
          // over the instances of ManagementClass atu(1910).
          try
          {
            string s = string.Empty;
            foreach (ManagementObject instance in new ManagementClass(cx.FeatureFlags.atu(1910)).GetInstances())
            {
              if (s == string.Empty)
              {
                try
                {
                  s = instance.Properties[cx.FeatureFlags.atu(1884)].Value.ToString();
                  if (s.Length == 0)
                  {
                    s = string.Empty;
                    continue;
                  }
                  break;
                }
                catch
                {
                }
              }
            }
            MachineLicenseProvider.BoardSerialCache = s;
          }
          catch
          {
          }
        }
        MachineLicenseProvider.BoardSerialLoaded = true;
      }
      if (MachineLicenseProvider.BoardSerialCache == string.Empty)
        MachineLicenseProvider.BoardSerialCache = "";
      return MachineLicenseProvider.BoardSerialCache;
    }

    private static string GetCpuIdentifier()
    {
      if (!MachineLicenseProvider.CpuIdentifierLoaded)
      {
        // The flag is set before querying, so a failed query is not retried and the cached value
        // stays as it was.
        MachineLicenseProvider.CpuIdentifierLoaded = true;
        try
        {
          ManagementObjectCollection managementObjectCollection = MachineLicenseProvider.GetWmiInstances(cx.FeatureFlags.atu(1944));
          // Each of the three properties comes from the first instance where it can be read, and a
          // missing one adds "". For example, values "A", "" and "C" give "AC".
          MachineLicenseProvider.CachedCpuIdentifier = MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(1978)) + MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(1996)) + MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(2024));
        }
        catch
        {
        }
        if (MachineLicenseProvider.CachedCpuIdentifier == string.Empty)
          MachineLicenseProvider.CachedCpuIdentifier = "";
      }
      return MachineLicenseProvider.CachedCpuIdentifier;
    }

    private static string GetWmiMacAddress()
    {
      if (!MachineLicenseProvider.IsMachineChecked)
      {
        try
        {
          // The WMI scan below runs only when bba returns an empty string.
          string str = MachineLicenseProvider.bba();
          if (str.Length == 0)
          {
            str = string.Empty;
            foreach (ManagementObject instance in new ManagementClass(cx.FeatureFlags.atu(2052)).GetInstances())
            {
              if (!(str == string.Empty))
                break;
              try
              {
                // An instance qualifies only if property atu(2122) is true and atu(2144) is
                // non-empty. If atu(2122) is not a bool, the cast throws and that instance is
                // skipped.
                if (instance[cx.FeatureFlags.atu(2122)] != null && (bool) instance[cx.FeatureFlags.atu(2122)] && instance[cx.FeatureFlags.atu(2144)] != null && instance[cx.FeatureFlags.atu(2144)].ToString().Length > 0)
                {
                  // The value is upper-cased and every atu(1796) is removed. The check at the top
                  // of the loop stops the scan once a value has been found.
                  str = instance[cx.FeatureFlags.atu(2144)].ToString().ToUpper();
                  str = str.Replace(cx.FeatureFlags.atu(1796), "");
                }
              }
              catch
              {
              }
            }
          }
          MachineLicenseProvider.CachedMacAddress = str;
        }
        catch
        {
        }
        MachineLicenseProvider.IsMachineChecked = true;
      }
      if (MachineLicenseProvider.CachedMacAddress == string.Empty)
        MachineLicenseProvider.CachedMacAddress = "";
      return MachineLicenseProvider.CachedMacAddress;
    }

    /// <summary>
    /// Looks the key up in KnownAddresses, which GetNetworkAddress fills with keys built from each
    /// interface's address.
    /// </summary>
    internal static bool IsKnownAddress(string c) => MachineLicenseProvider.KnownAddresses.Contains((object) c);

    private static string GetNetworkAddress()
    {
      if (!MachineLicenseProvider.IsClientChecked)
      {
        try
        {
          List<string> stringList = new List<string>();
          // Collects atu(2434) values, with atu(1796) removed, from the WMI objects whose
          // atu(2396) contains atu(2422). These values decide which interfaces can be chosen
          // below.
          foreach (ManagementObject managementObject in new ManagementObjectSearcher(cx.FeatureFlags.atu(2168)).Get())
          {
            if (managementObject[cx.FeatureFlags.atu(2396)].ToString().Contains(cx.FeatureFlags.atu(2422)))
            {
              string s = managementObject[cx.FeatureFlags.atu(2434)].ToString().Replace(cx.FeatureFlags.atu(1796), "");
              stringList.Add(s);
            }
          }
          string empty = string.Empty;
          int num1 = int.MaxValue;
          string str1 = "";
          foreach (NetworkInterface allNetworkInterface in NetworkInterface.GetAllNetworkInterfaces())
          {
            if (allNetworkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet || allNetworkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetFx || allNetworkInterface.NetworkInterfaceType == NetworkInterfaceType.FastEthernetT)
            {
              if (allNetworkInterface.Supports(NetworkInterfaceComponent.IPv4))
              {
                // PhysicalAddress.ToString gives hex digits with no separators, for example
                // "001A2B3C4D5E". The loop turns it into pairs joined by atu(60), giving 6 pairs
                // with 5 separators.
                string physicalAddress = allNetworkInterface.GetPhysicalAddress().ToString();
                try
                {
                  if (physicalAddress != null && physicalAddress.Length > 0)
                  {
                    str1 = "";
                    if (physicalAddress.Length > 0)
                    {
                      for (int startIndex = 0; startIndex < physicalAddress.Length / 2; ++startIndex)
                      {
                        if (startIndex > 0)
                          str1 += cx.FeatureFlags.atu(60);
                        str1 += physicalAddress.Substring(startIndex * 2, 2);
                      }
                      // The key joins formatted bytes 3 and 11 of the ats output. Any exception
                      // while building or adding the key is swallowed, so the interface still
                      // takes part in the selection below.
                      byte[] bytes = cx.FeatureFlags.ats(Encoding.Unicode.GetBytes(str1));
                      string key = bytes[3].ToString(cx.FeatureFlags.atu(1578)) + bytes[11].ToString(cx.FeatureFlags.atu(1578));
                      MachineLicenseProvider.KnownAddresses.Add((object) key, (object) key);
                    }
                  }
                }
                catch
                {
                }
                // An interface matches only when its unseparated hex string equals a collected WMI
                // value exactly, since List.Contains is case-sensitive. Among the matches, the one
                // with the lowest IPv4 Index wins, and on a tie the earlier one stays.
                if (stringList.Contains(physicalAddress))
                {
                  IPv4InterfaceProperties properties = allNetworkInterface.GetIPProperties().GetIPv4Properties();
                  if (properties != null && properties.Index < num1)
                  {
                    num1 = properties.Index;
                    empty = physicalAddress;
                  }
                }
              }
            }
          }
          int num2 = 0;
          string str2 = "";
          // The chosen address is split into pairs the same way. If no interface matched, or if
          // anything above throws, the value comes from GetWmiMacAddress instead.
          if (empty.Length > 0)
          {
            while (num2 < empty.Length / 2)
            {
              if (num2 > 0)
                str2 += cx.FeatureFlags.atu(60);
              str2 += empty.Substring(num2 * 2, 2);
              ++num2;
            }
            MachineLicenseProvider.CachedNetworkAddress = str2;
          }
          else
            MachineLicenseProvider.CachedNetworkAddress = MachineLicenseProvider.GetWmiMacAddress();
        }
        catch
        {
          MachineLicenseProvider.CachedNetworkAddress = MachineLicenseProvider.GetWmiMacAddress();
        }
        MachineLicenseProvider.IsClientChecked = true;
        if (MachineLicenseProvider.CachedNetworkAddress == string.Empty)
          MachineLicenseProvider.CachedNetworkAddress = "";
      }
      return MachineLicenseProvider.CachedNetworkAddress;
    }

    /// <summary>
    /// Returns property e of the first instance of class c that can be read without throwing. It
    /// stops there even if that value is empty. If the class cannot be enumerated or has no
    /// instances, it returns "".
    /// </summary>
    internal static string GetWmiProperty(string c, string e)
    {
      string empty = "";
      try
      {
        foreach (ManagementObject instance in new ManagementClass(c).GetInstances())
        {
          if (empty == "")
          {
            try
            {
              empty = instance[e].ToString();
              break;
            }
            catch
            {
              empty = "";
            }
          }
        }
      }
      catch
      {
        empty = "";
      }
      return empty;
    }

    /// <summary>
    /// Works like GetWmiProperty, but over a collection that is already fetched. This lets the
    /// callers read several properties from one query.
    /// </summary>
    internal static string GetFirstPropertyValue(ManagementObjectCollection c, string e)
    {
      string empty = "";
      try
      {
        foreach (ManagementObject managementObject in c)
        {
          if (empty == "")
          {
            try
            {
              empty = managementObject[e].ToString();
              break;
            }
            catch
            {
              empty = "";
            }
          }
        }
      }
      catch
      {
        empty = "";
      }
      return empty;
    }

    internal static ManagementObjectCollection GetWmiInstances(string c)
    {
      return new ManagementClass(c).GetInstances();
    }

    private static string GetDiskIdentifier()
    {
      if (!MachineLicenseProvider.DiskIdentifierLoaded)
      {
        // The flag is set before the query, so a failure stores "" once and the query is not tried
        // again.
        MachineLicenseProvider.DiskIdentifierLoaded = true;
        try
        {
          ManagementObjectCollection managementObjectCollection = MachineLicenseProvider.GetWmiInstances(cx.FeatureFlags.atu(2458));
          // Joins four properties, each from the first instance where it can be read. Property
          // atu(1996) is also part of the CPU identifier.
          MachineLicenseProvider.CachedDiskIdentifier = MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(1996)) + MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(2482)) + MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(2520)) + MachineLicenseProvider.GetFirstPropertyValue(managementObjectCollection, cx.FeatureFlags.atu(2546));
        }
        catch
        {
          MachineLicenseProvider.CachedDiskIdentifier = "";
        }
      }
      return MachineLicenseProvider.CachedDiskIdentifier;
    }
  }
}
