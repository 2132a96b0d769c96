/*
 * Keeps bytes in a fixed-capacity array with a read offset and an end index, and decodes a slice
 * of them into a char array. Callers then read or skip that char array through a separate char
 * index. SetRange marks the readable window, and DecodeChars or DecodeRemaining consumes bytes
 * into the char array and resets the char index. GetChars and SkipChars only work after such a
 * decode. For UTF-8, decoding stops before a multi-byte character cut off at the window's end,
 * leaving those bytes unread. Compact can then move the leftover bytes to the start of the array.
 */
using System;
using System.Text;

namespace CryptoTransforms
{
    internal class EncodedByteBuffer
    {
        /// <summary>
        /// Only Compact writes into this array here; GetRawBuffer exposes it so its contents can be
        /// set from outside, with SetRange then marking the readable window.
        /// </summary>
        protected byte[] Bytes;
        protected int ReadOffset;
        /// <summary>
        /// End of readable data as an absolute index into Bytes, not a count from ReadOffset.
        /// </summary>
        protected int DataLength;
        private char[] charBuffer;
        private Encoding encoding;

        /// <summary>
        /// Next unread position in charBuffer; it is reset to 0 by every decode, Clear and Compact.
        /// </summary>
        protected int CharIndex;

        public EncodedByteBuffer(int capacity, Encoding encoding)
        {
            Bytes = new byte[capacity];
            ReadOffset = 0;
            this.encoding = encoding;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool IsAtEnd()
        {
            return ReadOffset >= DataLength;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int RemainingBytes()
        {
            return DataLength - ReadOffset;
        }

        public byte GetByte()
        {
            // Throws IndexOutOfRangeException rather than reading beyond the window.
            if (ReadOffset < DataLength)
            {
                return Bytes[ReadOffset++];
            }
            else
            {
                throw new IndexOutOfRangeException("End of Data");
            }
        }

        public byte[] GetRawBuffer()
        {
            return Bytes;
        }

        public int Position
        {
            get { return ReadOffset; }
        }

        public int Length
        {
            get { return DataLength; }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int Capacity()
        {
            return Bytes.Length;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int CharCount()
        {
            // Zero when nothing has been decoded since the last Clear or Compact.
            if (charBuffer != null)
            {
                return charBuffer.Length;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int RemainingChars()
        {
            return CharCount() - CharIndex;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetCharIndex()
        {
            return CharIndex;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetCharIndex(int index)
        {
            this.CharIndex = index;
        }

        /// <summary>
        /// length is stored as the end index, not a count, so SetRange(5, 20) leaves 15 bytes
        /// readable from index 5.
        /// </summary>
        public void SetRange(int offset, int length)
        {
            this.DataLength = length;
            this.ReadOffset = offset;
        }

        public int DecodeRemaining()
        {
            return DecodeChars(RemainingBytes());
        }

        /// <summary>
        /// byteCount is passed by ref, so the return value is the number of bytes actually
        /// consumed. This can be fewer than asked when the window is shorter or a UTF-8 character
        /// is cut off. Each decode replaces the previous chars rather than appending to them.
        /// </summary>
        public int DecodeChars(int byteCount)
        {

            charBuffer = DecodeBytes(ref byteCount);
            CharIndex = 0;
            return byteCount;
        }

        public void Clear()
        {
            DataLength = 0;
            ReadOffset = 0;
            charBuffer = null;
            CharIndex = 0;
        }

        public void Compact(int threshold)
        {
            // Moves unread bytes to index 0 only when at most threshold of them remain. For
            // example, window 10..14 with threshold 8 copies 4 bytes down and sets the range to
            // 0..4. Decoded chars are dropped in either case.
            int remaining = Length - Position;
            if (remaining <= threshold)
            {
                remaining = Length - Position;

                for (int i = 0; i < remaining; i++)
                {
                    // Copying front to back is correct despite overlap, because each source index
                    // is at or after its destination.
                    Bytes[i] = Bytes[Position + i];
                }

                SetRange(0, remaining);
            }
            charBuffer = null;
            CharIndex = 0;
        }

        public int GetChars(char[] destBuffer, int offset, int length)
        {
            // After Clear or Compact the char buffer is null, so a decode must come first.
            if (charBuffer == null)
            {
                throw new IndexOutOfRangeException("CharBuffer not initialize.");
            }
            if (CharIndex >= CharCount())
            {
                throw new IndexOutOfRangeException("End of Data");
            }

            // Copies at most length chars, fewer when fewer remain, and advances the char index by
            // the number copied.
            int count = Math.Min(RemainingChars(), length);
            Array.Copy(charBuffer, CharIndex, destBuffer, offset, count);
            CharIndex += count;
            return count;
        }

        public int SkipChars(int length)
        {
            if (charBuffer == null)
            {
                throw new IndexOutOfRangeException("CharBuffer not initialize.");
            }
            if (CharIndex >= CharCount())
            {
                throw new IndexOutOfRangeException("End of Data");
            }

            int count = Math.Min(RemainingChars(), length);
            CharIndex += count;
            return count;
        }

        private char[] DecodeBytes(ref int byteCount)
        {
            // Only an encoding matching Encoding.UTF8 under == takes the trimming path; every
            // other encoding decodes the full clamped count.
            if (encoding == Encoding.UTF8)
            {
                return DecodeUtf8(ref byteCount);
            }

            return DecodeOther(ref byteCount);
        }

        private char[] DecodeUtf8(ref int byteCount)
        {
            // Clamps the request to the window; an empty request must return early, since the
            // length check reads the byte before end.
            byteCount = Math.Min(byteCount, RemainingBytes());
            if (byteCount == 0)
            {
                return new char[0];
            }

            int end = Position + byteCount;
            // Drops a trailing partial character so its bytes stay after ReadOffset for the next
            // decode.
            byteCount = GetCompleteUtf8Length(Bytes, ReadOffset, end, byteCount);
            char[] chars = encoding.GetChars(Bytes, ReadOffset, byteCount);
            ReadOffset += byteCount;
            return chars;
        }

        /// <summary>
        /// Returns count minus the bytes of a character left incomplete at end. It inspects the
        /// last byte and, if that is a continuation byte (10xxxxxx), walks back to its lead byte.
        /// The lead byte's range (194-223, 224-239 or 240-244) gives a sequence length of 2, 3 or
        /// 4. Malformed endings throw InvalidOperationException.
        /// </summary>
        internal static int GetCompleteUtf8Length(byte[] bytes, int start, int end, int count)
        {
            bool invalid = false;
            int incomplete = 0;

            byte current = bytes[end - 1];
            if (current <= 127)
            {
                incomplete = 0;
            }
            else if (current >= 194 && current <= 223 || (current >= 224 && current <= 239 || current >= 240 && current <= 244))
            {
                // A lead byte in last place has no continuation bytes yet, so only that one byte
                // is held back.
                incomplete = 1;
            }
            else if ((current & 192) == 128)
            {
                // back is the distance from end of the byte examined; finding the lead at back n
                // means the sequence has n bytes so far.
                int back = 2;
                bool leadFound = false;
                while (true)
                {
                    // Reaching start before a lead byte appears, or seeing four continuation
                    // bytes, counts as malformed.
                    if (end - start < back)
                    {
                        invalid = true;
                        break;
                    }

                    current = bytes[end - back];
                    if ((current & 192) != 128)
                    {
                        leadFound = true;
                        break;
                    }

                    if (back >= 4)
                    {
                        invalid = true;
                        break;
                    }

                    back++;
                }

                if (leadFound)
                {
                    if (current >= 194 && current <= 223)
                    {
                        if (back == 3 || back == 4)
                        {
                            invalid = true;
                        }
                    }
                    else if (current >= 224 && current <= 239)
                    {
                        if (back == 4)
                        {
                            invalid = true;
                        }
                        else if (back == 2)
                        {
                            // For example, an ending of E2 82 has lead 226 at back 2: a three-byte
                            // character missing one byte, so both bytes are held back.
                            incomplete = 2;
                        }
                    }
                    else if (current >= 240 && current <= 244)
                    {
                        if (back == 3)
                        {
                            incomplete = 3;
                        }
                        else if (back == 2)
                        {
                            incomplete = 2;
                        }
                    }
                    else
                    {
                        // A preceding byte of 0-127, 192, 193 or above 244 cannot start such a
                        // sequence.
                        invalid = true;
                    }
                }
            }
            else
            {
                // The last byte is 192, 193 or above 244, which cannot occur in UTF-8.
                invalid = true;
            }

            if (invalid)
            {
                throw new InvalidOperationException("Bad byte sequence of UTF8.");
            }

            count -= incomplete;

            return count;
        }

        private char[] DecodeOther(ref int byteCount)
        {
            byteCount = Math.Min(byteCount, RemainingBytes());
            // Decodes the whole clamped range, with no check for a split multi-byte character.
            char[] chars = encoding.GetChars(Bytes, ReadOffset, byteCount);
            ReadOffset += byteCount;
            return chars;
        }
    }
}
