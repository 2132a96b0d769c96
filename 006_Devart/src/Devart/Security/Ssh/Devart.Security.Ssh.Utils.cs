/*
 * Converts between algorithm enums and their SSH name strings, and builds host key fingerprints.
 * Each name lookup throws SshException for any value it does not list. A fingerprint is the
 * caller-chosen hash of the key as written by Ssh2DataStream: the algorithm name via
 * WriteAsString, followed by the key's values in a fixed order. The string form of a fingerprint
 * is that hash in lowercase hex, joined by colons.
 */
namespace Devart.Security.Ssh
{
  using System;
  using System.Linq;
  using System.Text;
  using Devart.Cryptography.PKI;
  using System.Security.Cryptography;

  internal class Ssh2Util : SshUtil
  {
    public static string PublicKeyAlgorithmName(PublicKeyAlgorithm algorithm)
    {

      switch (algorithm)
      {
        case PublicKeyAlgorithm.DSA:
          return "ssh-dss";
        case PublicKeyAlgorithm.RSA:
          return "ssh-rsa";
        case PublicKeyAlgorithm.ED25519:
          return "ssh-ed25519";
      }

      throw new SshException("Unknown Public Key Algorithm " + algorithm);
    }

    public static PublicKeyAlgorithm GetPublicKeyAlgorithm(string algorithm)
    {
      // The input is lowercased first, so "SSH-RSA" also matches.
      switch (algorithm.ToLower())
      {
        case "ssh-dss":
          return PublicKeyAlgorithm.DSA;
        case "ssh-rsa":
          return PublicKeyAlgorithm.RSA;
        case "ssh-ed25519":
          return PublicKeyAlgorithm.ED25519;
      }

      throw new SshException("Unknown Public Key Algorithm " + algorithm);
    }

    public static byte[] GetHostKeyFingerprint(PublicKey key, HashAlgorithm hashAlg)
    {
      Ssh2DataStream ds = new Ssh2DataStream();
      // RSA writes the exponent before the modulus, DSA writes P, Q, G and Y, and Ed25519 writes
      // its point via WriteAsString. Changing any of these orders changes every fingerprint.
      if (key.Algorithm == PublicKeyAlgorithm.RSA)
      {
        RSAPublicKey rsaKey = (RSAPublicKey)key;
        ds.WriteAsString(Encoding.ASCII.GetBytes("ssh-rsa"));
        ds.Write(rsaKey.Exponent);
        ds.Write(rsaKey.Modulus);
        return hashAlg.ComputeHash(ds.ToByteArray());
      }
      else if (key.Algorithm == PublicKeyAlgorithm.DSA)
      {
        DSAPublicKey dsaKey = (DSAPublicKey)key;
        ds.WriteAsString(Encoding.ASCII.GetBytes("ssh-dss"));
        ds.Write(dsaKey.P);
        ds.Write(dsaKey.Q);
        ds.Write(dsaKey.G);
        ds.Write(dsaKey.Y);

        return hashAlg.ComputeHash(ds.ToByteArray());
      }
      else if (key.Algorithm == PublicKeyAlgorithm.ED25519)
      {
        Ed25519PublicKey ed25519Key = (Ed25519PublicKey)key;
        ds.WriteAsString(Encoding.ASCII.GetBytes("ssh-ed25519"));
        ds.WriteAsString(ed25519Key.Point);

        return hashAlg.ComputeHash(ds.ToByteArray());
      }

      throw new SshException("Unknown Public Key Algorithm " + key.Algorithm);
    }

    public static string GetHostKeyFingerprintStringRepresentation(PublicKey key, HashAlgorithm hashAlg)
    {
      // The two bytes 0A FF become "0a:ff". No colon follows the last byte, and an empty hash
      // gives an empty string.
      byte[] fpr = GetHostKeyFingerprint(key, hashAlg);

      StringBuilder sb = new StringBuilder();
      for (int i = 0; i < fpr.Length; i++)
      {
        sb.Append(fpr[i].ToString("x2"));
        if (i != fpr.Length - 1)
        {
          sb.Append(":");
        }
      }
      return sb.ToString();
    }

    /// <summary>
    /// Maps each listed key exchange method to its SSH name; any other value throws.
    /// </summary>
    public static string KexAlgorithmName(KexAlgorithm algorithm)
    {
      switch (algorithm)
      {
        case KexAlgorithm.DiffieHellmanGroup1Sha1:
          return "diffie-hellman-group1-sha1";
        case KexAlgorithm.DiffieHellmanGroup14Sha1:
          return "diffie-hellman-group14-sha1";
        case KexAlgorithm.DiffieHellmanGroupExchangeSha1:
          return "diffie-hellman-group-exchange-sha1";
        case KexAlgorithm.DiffieHellmanGroupExchangeSha256:
          return "diffie-hellman-group-exchange-sha256";
        case KexAlgorithm.Curve25519Sha256:
          return "curve25519-sha256";
      }

      throw new SshException("Unknown Key Exchange  Algorithm " + algorithm);
    }

    public static string MACAlgorithmName(MACAlgorithm algorithm)
    {
      switch (algorithm)
      {
        case MACAlgorithm.HMACSHA1:
          return "hmac-sha1";
        case MACAlgorithm.HMACSHA256:
          return "hmac-sha2-256";
        case MACAlgorithm.HMACSHA512:
          return "hmac-sha2-512";
      }

      throw new SshException("Unknown MAC  Algorithm " + algorithm);
    }
  }
}
