/*
 * Parses a DER byte image into a tree of ASN1Object nodes that keep offsets into the shared image
 * instead of copies. Parse checks the tag and length, then the private constructor records where
 * the item and its value lie and, for SEQUENCE and BIT STRING, parses the contents item by item
 * into Elements, recursing through Parse. GetValue and GetObjectImage copy bytes out of the image
 * on demand; indefinite lengths and unknown tags raise exceptions.
 */
using System;
using System.Collections.Generic;

namespace Devart.Security
{
  internal sealed class ASN1Object
  {
    readonly byte[] image;
    readonly List<ASN1Object> elements = new List<ASN1Object>();

    private ASN1Object(byte[] image, int offset, int valOffset, int valLength, ASN1ObjectType type)
    {
      this.image = image;
      Type = type;
      Offset = offset;
      ValueLength = valLength;
      // Length covers tag, length bytes and value: for 30 82 01 00 …, offset 0, valOffset 4 and
      // valLength 256 give Length 260.
      Length = valLength + (valOffset - offset);

      // Only these two types get children; SET and every other type keep an empty Elements list.
      if (type == ASN1ObjectType.Sequence || type == ASN1ObjectType.BitString)
      {
        int chunkOffset = valOffset;
        int chunkLength = valLength;

        if (type == ASN1ObjectType.BitString)
        {
          // The first content byte of a BIT STRING counts unused bits; only 0 is accepted, and
          // that byte is skipped before the contents are parsed.
          if (image[valOffset] != 0)
            throw new Exception("Invalid ASN.1 structure: BIT STRING contains the number of unused bits.");

          chunkOffset++;
          chunkLength--;
        }

        while (chunkOffset < valOffset + valLength)
        {
          ASN1Object element = Parse(image, chunkOffset, chunkLength);

          // Each child starts right after the previous one ends, and chunkLength shrinks to the
          // bytes left inside the parent, so a child claiming more than that fails Parse's length
          // check.
          chunkOffset = element.Offset + element.Length;
          chunkLength = (int)(valLength - (chunkOffset - valOffset));

          elements.Add(element);
        }
      }
    }

    public ASN1ObjectType Type { get; private set; }
    public int ValueLength { get; private set; }
    public int Length { get; private set; }
    public int Offset { get; private set; }
    public List<ASN1Object> Elements { get { return elements; } }

    public byte[] GetValue()
    {
      int valLength = ValueLength;
      // The value starts after the header, which is Length minus ValueLength bytes long.
      int valOffset = Offset + (Length - ValueLength);

      // A leading zero byte of an INTEGER is dropped: 02 02 00 FF returns just FF.
      if (Type == ASN1ObjectType.Integer && image[valOffset] == 0)
      {
        valOffset++;
        valLength--;
      }

      byte[] value = new byte[valLength];
      Buffer.BlockCopy(image, valOffset, value, 0, valLength);

      return value;
    }

    public byte[] GetObjectImage()
    {
      byte[] imageCopy = new byte[Length];
      Buffer.BlockCopy(image, Offset, imageCopy, 0, Length);

      return imageCopy;
    }

    public static ASN1Object Parse(byte[] image)
    {
      if (image == null)
        throw new ArgumentNullException("image");

      return Parse(image, 0, image.Length);
    }

    public static ASN1Object Parse(byte[] image, int offset, int length)
    {
      if (image == null)
        throw new ArgumentNullException("image");

      if (offset < 0)
        throw new ArgumentOutOfRangeException("offset");

      // Two bytes is the smallest item: one tag byte and one length byte.
      if (length < 2)
        throw new ArgumentOutOfRangeException("length");

      if (length > (image.Length - offset))
        throw new Exception("Invalid ASN.1 structure.");

      int offsetCopy = offset;
      ASN1ObjectType type = (ASN1ObjectType)image[offsetCopy++];
      // Tag bytes outside the enum, such as 0x0C, are rejected.
      if (!Enum.IsDefined(typeof(ASN1ObjectType), type))
        throw new Exception("Invalid object tag.");

      int dataLength = GetDataLength(image, ref offsetCopy);
      // The declared value must fit in the bytes of the given range that remain after the header.
      if (dataLength > length - (offsetCopy - offset))
        throw new Exception("Invalid ASN.1 structure.");

      return new ASN1Object(image, offset, offsetCopy, dataLength, type);
    }

    private static int GetDataLength(byte[] data, ref int offset)
    {
      long length = 0;

      if (offset >= data.Length)
        throw new Exception("Invalid ASN.1: Unexpected object length.");

      // 0x80 marks indefinite length, which is refused.
      if (data[offset] == 0x80)
        throw new Exception("Invalid ASN.1: Unsupported  object of indefinite length.");
      else if (data[offset] < 0x80)
        length = data[offset++];
      else
      {
        int count = data[offset++] & 0x7f;
        // At most four length bytes; together with the LONG_MAX check below, every accepted length
        // fits in an int.
        if (count > sizeof(int))
          throw new Exception("Invalid ASN.1: Unexpected object length.");

        if (offset + count > data.Length)
          throw new Exception("Invalid ASN.1: Unexpected object length.");

        while (count-- > 0)
        {
          length <<= 8;
          length |= data[offset++];
        }

        if (length > LONG_MAX)
          throw new Exception("Invalid ASN.1: Unexpected object length.");
      }

      return (int)length;
    }

    static readonly long LONG_MAX = 0x7FFFFFFFL;

    public enum ASN1ObjectType
    {
      None = 0x00,
      Boolean = 0x01,
      Integer = 0x02,
      BitString = 0x03,
      OctetString = 0x04,
      Null = 0x05,
      ObjectIdentifier = 0x06,
      Real = 0x09,
      Sequence = 0x30,
      Set = 0x31
    }
  }
}
