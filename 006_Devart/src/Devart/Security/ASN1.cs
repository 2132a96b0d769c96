/*
 * Static helpers that read tag-length-value items from a byte array, advancing a caller-held
 * offset past each item they consume. GetByte and GetBytes first reject an end-of-contents marker,
 * then skip the tag and decode the length through GetObjectLength and GetDataLength before copying
 * the content.
 */
using System;

namespace Devart.Security
{
  internal sealed class ASN1
  {
    static long LONG_MAX = 0x7FFFFFFFL;
    static int SZ_BYTE = 1;
    static int SZ_LONG = 4;
    static int V_ASN1_PRIMITIVE_TAG = 0x1f;

    public static byte GetByte(byte[] data, ref long offset)
    {
      if (CheckEoc(data, offset, data.Length))
        throw new Exception("Unexpected sequence has been found.");

      // Only an item whose content is exactly one byte is accepted here.
      if (GetObjectLength(data, ref offset) != SZ_BYTE)
        throw new Exception("Unexpected object length.");

      return data[offset++];
    }

    public static byte[] GetBytes(byte[] data, ref long offset)
    {
      if (CheckEoc(data, offset, data.Length))
        throw new Exception("Unexpected sequence has been found.");

      long length = GetObjectLength(data, ref offset);
      byte[] result = new byte[length];

      Buffer.BlockCopy(data, (int)offset, result, 0, (int)length);
      offset += length;

      return result;
    }

    public static long GetObjectLength(byte[] data, ref long offset)
    {
      // A tag whose low five bits are all set uses the multi-byte tag form, which this reader
      // refuses.
      if ((data[offset] & V_ASN1_PRIMITIVE_TAG) == V_ASN1_PRIMITIVE_TAG)
        throw new Exception("Invalid object tag.");

      offset++; // jump over asn object tag

      return GetDataLength(data, ref offset);
    }

    private static long GetDataLength(byte[] data, ref long offset)
    {
      long length = 0;
      // Returns 0 without moving offset when fewer than two bytes remain; the indefinite form 0x80
      // also yields 0 but advances past that byte.
      if (offset >= data.Length - 1)
        return 0;

      if (data[offset] == 0x80)
      {
        length = 0;
        offset++; // move offset to content beginning
      }
      else if (data[offset] < 0x80)
      {
        length = data[offset];
        offset++; // move offset to content beginning
      }
      else
      {
        // Long form: the low seven bits give how many length bytes follow, at most four; 81 C8
        // yields 200 and 82 01 00 yields 256.
        int count = data[offset++] & 0x7f;
        if (count > SZ_LONG)
          return 0;
        if (offset + count >= data.Length - 1)
          return 0;

        while (count-- > 0)
        {
          length <<= 8;
          length |= data[offset];
          offset++; // move offset to content beginning
        }
      }

      if (length > LONG_MAX)
        return 0;

      return length;
    }

    private static bool CheckEoc(byte[] data, long offset, long len)
    {
      if (len < 2)
        return false;

      // Two zero bytes form the end-of-contents marker.
      if ((data[offset] == 0) && (data[offset + 1] == 0))
      {
        offset += 2;
        return true;
      }

      return false;
    }
  }
}
