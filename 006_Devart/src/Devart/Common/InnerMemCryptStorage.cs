/*
 * Keeps process-wide, in-memory tables of CA certificates, certificates and private keys, each
 * keyed by a string id, for later lookup elsewhere in the assembly. All members are static and act
 * on one private instance created when the class is first used, so every caller shares the same
 * three tables. Certificates are parsed from PEM when added and stored as Certificate objects,
 * while keys are kept as their raw bytes. The internal getters return a stored entry or throw when
 * the id is absent.
 */
using System;
using System.Collections;
using System.Text;

using Devart.Data;
using Devart.Security;

namespace Devart.Common
{
  internal class InnerMemCryptStorage
  {
    /// <summary>
    /// Created by the static initializer; the private constructor keeps it the only instance.
    /// </summary>
    private static InnerMemCryptStorage SingletonInstance = new InnerMemCryptStorage();
    private Hashtable caColl;
    private Hashtable certColl;
    private Hashtable keyColl;

    private InnerMemCryptStorage()
    {
      caColl = new Hashtable();
      certColl = new Hashtable();
      keyColl = new Hashtable();
    }
    public static void AddCa /*String*/ (string id, string pemCa)
    {
      // The PEM text is turned into bytes with ASCII encoding, so any non-ASCII character becomes
      // '?'.
      AddCa(id, Encoding.ASCII.GetBytes(pemCa));
    }
    public static void AddCa /*Bytes*/ (string id, byte[] pemCa)
    {
      // Hashtable.Add throws ArgumentException when the id is already present, so an id must be
      // removed before it is added again; a null id throws ArgumentNullException.
      SingletonInstance.caColl.Add(id, Devart.Security.Certificate.CreateFromPemFile(pemCa));
    }
    public static void AddCert /*String*/ (string id, string pemCert)
    {
      AddCert(id, Encoding.ASCII.GetBytes(pemCert));
    }
    public static void AddCert /*Bytes*/ (string id, byte[] pemCert)
    {
      SingletonInstance.certColl.Add(id, Devart.Security.Certificate.CreateFromPemFile(pemCert));
    }
    public static void AddKey /*String*/ (string id, string pemKey)
    {
      AddKey(id, Encoding.ASCII.GetBytes(pemKey));
    }
    public static void AddKey /*Bytes*/ (string id, byte[] pemKey)
    {
      // Keys are not parsed here; the array is stored as given and GetKey returns that same array.
      SingletonInstance.keyColl.Add(id, pemKey);
    }
    public static void RemoveCa(string id)
    {
      // Removing an id that is not stored does nothing.
      SingletonInstance.caColl.Remove(id);
    }
    public static void RemoveCert(string id)
    {
      SingletonInstance.certColl.Remove(id);
    }
    public static void RemoveKey(string id)
    {
      SingletonInstance.keyColl.Remove(id);
    }
    public static bool ContainsCa(string id)
    {
      return SingletonInstance.caColl.Contains(id);
    }
    public static bool ContainsCert(string id)
    {
      return SingletonInstance.certColl.Contains(id);
    }
    public static bool ContainsKey(string id)
    {
      return SingletonInstance.keyColl.Contains(id);
    }
    public static void ClearCa()
    {
      SingletonInstance.caColl.Clear();
    }
    public static void ClearCert()
    {
      SingletonInstance.certColl.Clear();
    }
    public static void ClearKey()
    {
      SingletonInstance.keyColl.Clear();
    }
    public static void ClearAll()
    {
      SingletonInstance.caColl.Clear();
      SingletonInstance.certColl.Clear();
      SingletonInstance.keyColl.Clear();
    }
    internal static Certificate GetCa(string id)
    {
      // A missing id is reported with InvalidOperationException rather than by returning null.
      if (SingletonInstance.caColl.Contains(id))
        return (Certificate)SingletonInstance.caColl[id];
      else
        throw new InvalidOperationException("No CA certificate matching this id can be found in the storage.");
    }
    internal static Certificate GetCert(string id)
    {
      if (SingletonInstance.certColl.Contains(id))
        return (Certificate)SingletonInstance.certColl[id];
      else
        throw new InvalidOperationException("No certificate matching this id can be found in the storage.");
    }
    internal static byte[] GetKey(string id)
    {
      if (SingletonInstance.keyColl.Contains(id))
        return (byte[])SingletonInstance.keyColl[id];
      else
        throw new InvalidOperationException("No private key matching this id can be found in the storage.");
    }

  }
}
