using System;
using System.IO;

using System.Text;
using System.Security.Cryptography;

namespace Devart.Security
{
    sealed class PEM
    {
        private static string PEM_STRING_PKCS8 = "ENCRYPTED PRIVATE KEY";
        private static string PEM_STRING_PKCS8INF = "PRIVATE KEY";
        private static string PEM_STRING_RSA = "RSA PRIVATE KEY";
        private static string PEM_STRING_DSA = "DSA PRIVATE KEY";
        private const string SSH2PublicKeyHeader = "SSH2 PUBLIC KEY";
        private const string PemPKCS1PublicKeyHeader = "RSA PUBLIC KEY";
        private const string PemPKCS8PublicKeyHeader = "PUBLIC KEY";
        private static byte[] SeqOID_RSA = new byte[] { 0x06, 0x09, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01, 0x05, 0x00 };

        public static RSAParameters LoadPrivateKey(string fileName)
        {
            RSAParameters result;
            // The whole file is read into memory and handed to the byte-array overload.
            using (FileStream filestream = File.OpenRead(fileName))
            {
                byte[] key = new byte[filestream.Length];
                filestream.Read(key, 0, key.Length);
                result = LoadPrivateKey(key);
            }
            return result;
        }

        public static RSAParameters LoadPrivateKey(byte[] data)
        {
            string pemHeader = "";
            byte[] memKey = null;

            // read PEM header and key
            ReadPrivateKey(data, ref pemHeader, ref memKey);

            // start decoding      	        
            long offset = 0;

            // Only unencrypted PKCS#8 gets its wrapper stripped. "RSA PRIVATE KEY" goes straight
            // to the PKCS#1 parse. The other accepted headers, encrypted PKCS#8 and DSA, also
            // reach that parse, which has no decryption or DSA branch.
            if (pemHeader == PEM_STRING_PKCS8INF)
            {
                // Precompiled PKCS8 header, including header from AlgorithmIdentifier
                // 30 81 bc                                 SEQUENCE(n)    
                // 30 81 b9                                  SEQUENCE(n)    algorithm
                // 06 09 2                                  PKCS #1, 1.2.840 . 113549 . 1 . 1.1  
                // 05 00                                     NULL       
                if (ASN1.GetObjectLength(memKey, ref offset) > memKey.Length - offset)
                    throw new Exception("Invalid key.");

                // This skips the SEQUENCE tag of the AlgorithmIdentifier. GetBytes then returns
                // its 13 content bytes, which are compared against SeqOID_RSA.
                ASN1.GetByte(memKey, ref offset);
                byte[] alg = ASN1.GetBytes(memKey, ref offset);
                if (alg.Length != SeqOID_RSA.Length)
                    throw new Exception("Invalid key: Sequence OID is not rsaEncryption.");
                for (int i = 0; i < alg.Length; i++)
                {
                    if (alg[i] != SeqOID_RSA[i])
                        throw new Exception("Invalid key: Sequence OID is not rsaEncryption.");
                }
                // This reads past the OCTET STRING wrapper, so the shared code below starts at the
                // inner PKCS#1 RSAPrivateKey SEQUENCE.
                ASN1.GetObjectLength(memKey, ref offset);
            }


            // The length must fit in the bytes left after the header, which rejects truncated data
            // before the fields are read.
            if (ASN1.GetObjectLength(memKey, ref offset) > memKey.Length - offset)
                throw new Exception("Invalid key.");

            RSAParameters rsaparam = new RSAParameters();
            // This skips the version INTEGER. The GetBytes calls below must keep the PKCS#1 field
            // order, because each call moves offset forward.
            ASN1.GetByte(memKey, ref offset);

            rsaparam.Modulus = ASN1.GetBytes(memKey, ref offset);
            rsaparam.Exponent = ASN1.GetBytes(memKey, ref offset);
            rsaparam.D = ASN1.GetBytes(memKey, ref offset);
            rsaparam.P = ASN1.GetBytes(memKey, ref offset);
            rsaparam.Q = ASN1.GetBytes(memKey, ref offset);
            rsaparam.DP = ASN1.GetBytes(memKey, ref offset);
            rsaparam.DQ = ASN1.GetBytes(memKey, ref offset);
            rsaparam.InverseQ = ASN1.GetBytes(memKey, ref offset);

            return rsaparam;
        }

        public static void ReadPrivateKey(byte[] data, ref string header, ref byte[] key)
        {
            const string pemStart = "-----BEGIN";
            const string pemEnd = "-----END";
            const string pemEndOfLine = "-----";

            // Only '\n' is removed. '\r' from CRLF files stays in the Base64 text, which
            // Convert.FromBase64String ignores as whitespace.
            string instr = ASCIIEncoding.ASCII.GetString(data, 0, data.Length);
            // remove noise chars
            instr = instr.Replace("\n", "");

            int index = instr.IndexOf(pemStart);
            int lastIndex = -1;

            string pemType = String.Empty;

            if (index > -1)
            {
                index += pemStart.Length;
                lastIndex = instr.IndexOf(pemEndOfLine, index);
            }
            else
                throw new Exception("Invalid PEM header.");

            if (lastIndex > -1)
            {
                // The type is the text between "-----BEGIN" and the next "-----". Trim removes the
                // space that follows BEGIN.
                pemType = instr.Substring(index, lastIndex - index);
                pemType = pemType.Trim(new char[] { '\n', '\r', ' ' });              

                if (!IsPrivateKeyType(pemType))
                    throw new Exception("Invalid PK Encoded type.");

                header = pemType;

            }
            else
                throw new Exception("Invalid PEM header.");


            index = lastIndex + pemEndOfLine.Length;
            lastIndex = instr.IndexOf(pemEnd, index);

            if (lastIndex == -1)
                throw new Exception("Invalid PEM data.");

            // The Base64 body runs from the end of the header line to "-----END". The footer's
            // label is not compared in this method, unlike in ReadPublicKey.
            string pemBase64Key = instr.Substring(index, lastIndex - index);
            key = Convert.FromBase64String(pemBase64Key);
        }


        public static RSAParameters LoadPublicKey(string content)
        {
            string pemHeader = "";
            byte[] key = null;
            ReadPublicKey(content, ref pemHeader, ref key);
            // Only "PUBLIC KEY" (SubjectPublicKeyInfo) is parsed here. "RSA PUBLIC KEY" passes
            // ReadPublicKey but is refused at this point.
            if (pemHeader != PemPKCS8PublicKeyHeader)
                throw new Exception(String.Format("Invalid key header: {0}.", pemHeader));

            // parse key final
            ASN1Object keyObject = ASN1Object.Parse(key);
            // The parts of this test are joined with &&, so it throws only when all three hold.
            // With fewer than two elements the later parts index past the end before any throw can
            // happen.
            if (keyObject.Elements.Count < 2 &&
                keyObject.Elements[0].Type != ASN1Object.ASN1ObjectType.Sequence &&
                keyObject.Elements[1].Type != ASN1Object.ASN1ObjectType.BitString)
                throw new Exception("Invalid key.");

            // The AlgorithmIdentifier SEQUENCE must equal SeqOID_RSA byte for byte. That means the
            // OID is followed by a NULL parameter, and any other algorithm or encoding is
            // rejected.
            byte[] alg = keyObject.Elements[0].GetValue();
            if (alg.Length != SeqOID_RSA.Length)
                throw new Exception("Invalid key: Sequence OID is not rsaEncryption.");
            for (int i = 0; i < alg.Length; i++)
            {
                if (alg[i] != SeqOID_RSA[i])
                    throw new Exception("Invalid key: Sequence OID is not rsaEncryption.");
            }

            // This is the same && pattern: the Type check runs only when Elements is empty, and
            // reading Elements[0] there fails on the index.
            if (keyObject.Elements[1].Elements.Count < 1 && keyObject.Elements[1].Elements[0].Type != ASN1Object.ASN1ObjectType.Sequence)
                throw new Exception("Invalid key.");
            // This assumes the BIT STRING's parsed children hold the RSAPublicKey SEQUENCE, whose
            // first two elements are the modulus and the public exponent.
            ASN1Object bitString = keyObject.Elements[1].Elements[0];
            if (bitString.Elements.Count < 2)
                throw new Exception("Invalid key.");

            return new RSAParameters() { Modulus = bitString.Elements[0].GetValue(), Exponent = bitString.Elements[1].GetValue() };
        }

        public static void ReadPublicKey(string content, ref string header, ref byte[] key)
        {

            const string pemStart = "-----BEGIN";
            const string pemEnd = "-----END";
            const string pemEndOfLine = "-----";

            string instr = content.Replace("\n", "");

            int index = instr.IndexOf(pemStart);
            int lastIndex = -1;

            string pemType = String.Empty;

            if (index > -1)
            {
                index += pemStart.Length;
                lastIndex = instr.IndexOf(pemEndOfLine, index);
            }
            else
                throw new Exception("Invalid PEM header.");

            if (lastIndex > -1)
            {
                pemType = instr.Substring(index, lastIndex - index);
                pemType = pemType.Trim(new char[] { '\n', '\r', ' ' });

                if (!IsPublicKeyType(pemType))
                    throw new Exception("Invalid Public Key Encoded type.");

                header = pemType;

            }
            else
                throw new Exception("Invalid PEM header.");

            index = lastIndex + pemEndOfLine.Length;
            lastIndex = instr.IndexOf(pemEnd, index);

            if (lastIndex == -1)
                throw new Exception("Invalid PEM data.");

            // The footer label must exactly match the header label, or the key is rejected.
            int footerEnd = instr.IndexOf(pemEndOfLine, lastIndex + pemEnd.Length);
            if (footerEnd > -1)
            {
                string footer = instr.Substring(lastIndex + pemEnd.Length, footerEnd - lastIndex - pemEnd.Length);
                footer = footer.Trim(new char[] { '\n', '\r', ' ' });
                if (footer != header)
                    throw new Exception("Invalid Public Key footer " + footer + ".");
            }
            else
                throw new Exception("Invalid PEM footer.");

            string pemBase64Key = instr.Substring(index, lastIndex - index);
            key = Convert.FromBase64String(pemBase64Key);
        }

        public static bool IsPrivateKeyType(string type)
        {
            if (type.Equals(PEM_STRING_PKCS8))
                return true;
            if (type.Equals(PEM_STRING_PKCS8INF))
                return true;
            if (type.Equals(PEM_STRING_RSA))
                return true;
            if (type.Equals(PEM_STRING_DSA))
                return true;
            return false;
        }


        public static bool IsPublicKeyType(string type)
        {
            if (type.Equals(PemPKCS8PublicKeyHeader))
                return true;
            if (type.Equals(PemPKCS1PublicKeyHeader))
                return true;
            return false;
        }

        public static byte[] String2IV(string val, int IVsize)
        {
            // The string needs exactly two hex characters per IV byte. For example, IVsize 8 needs
            // 16 characters.
            if (val.Length != IVsize * 2)
                throw new Exception("Invalid IV string.");

            byte[] result = new byte[IVsize]; int num;
            for (int i = 0; i < val.Length; i++)
            {
                char ch = val[i];
                if ((ch >= '0') && (ch <= '9'))
                    num = ch - '0';
                else if ((ch >= 'A') && (ch <= 'F'))
                    num = (ch - 'A') + 10;
                else if ((ch >= 'a') && (ch <= 'f'))
                    num = (ch - 'a') + 10;
                else
                    throw new Exception("Invalid character in IV string.");                
                // Even i fills the high nibble and odd i the low nibble of byte i/2, so the first
                // character of each pair is the high half. For example "1A" gives 0x1A,
                // because '1' goes to bits 4-7 and 'A' to bits 0-3.
                result[i / 2] |= (byte)(num << (((i & 1) == 0) ? 4 : 0));
            }

            return result;
        }


        #region Size and position
        public static SizeAndPosBlobRsa SetSizeAndPositionPrivKeyBlobRsa(uint bitLen)
        {

            SizeAndPosBlobRsa pb;
            pb = new SizeAndPosBlobRsa();
            uint transBufSize = 8;      // public blob + private blob header
            uint transKeyHeaderSize = 12;//sizeof(RSA_TRANSFER_KEY_HEADER);

            uint pos = 0;
            pb.ExponentLen = 4; // sizeof(RSA_TRANSFER_KEY_HEADER.ExponentLen);
            // bitLen is in bits. Modulus and private exponent take bitLen/8 bytes, while primes
            // and CRT values take half of that. For 1024 bits that is 128 and 64 bytes.
            pb.ModulusLen = bitLen / 8;   //  RSA_TRANSFER_KEY_HEADER.BitLen is given in bytes
            pb.Prime1Len = bitLen / 16;
            pb.Prime2Len = bitLen / 16;
            pb.Exponent1Len = bitLen / 16;
            pb.Exponent2Len = bitLen / 16;
            pb.CoefficientLen = bitLen / 16;
            pb.PrivateExponentLen = bitLen / 8;

            // For bitLen 1024: 8 + 12 + 128 + 5*64 + 128 = 596 private bytes, and 8 + 12 + 128 =
            // 148 public bytes.
            pb.PrivByteLen = transBufSize + transKeyHeaderSize + pb.ModulusLen + pb.Prime1Len + pb.Prime2Len + pb.Exponent1Len + pb.Exponent2Len + pb.CoefficientLen + pb.PrivateExponentLen;  //  sizeof(struct {RSA_TRANSFER_KEY_HEADER; RSA_PRIVATE_KEY})
            pb.PubByteLen = transBufSize + transKeyHeaderSize + pb.ModulusLen;                                                                                                           //  sizeof(struct {RSA_TRANSFER_KEY_HEADER; RSA_PUBLIC_KEY})
            pos = transBufSize;
            // The exponent sits 8 bytes into the transfer header, i.e. at byte 16, and the modulus
            // starts right after the 12-byte header, at byte 20.
            pb.ExponentPos = pos + 8;//sizeof(RSA_TRANSFER_KEY_HEADER);
            pb.ModulusPos = pos + transKeyHeaderSize;
            // Fields are laid out back to back in this order, so each position is the previous
            // position plus the previous length.
            pb.Prime1Pos = pb.ModulusPos + pb.ModulusLen;
            pb.Prime2Pos = pb.Prime1Pos + pb.Prime1Len;
            pb.Exponent1Pos = pb.Prime2Pos + pb.Prime2Len;
            pb.Exponent2Pos = pb.Exponent1Pos + pb.Exponent1Len;
            pb.CoefficientPos = pb.Exponent2Pos + pb.Exponent2Len;
            pb.PrivateExponentPos = pb.CoefficientPos + pb.CoefficientLen;

            return pb;
        }

        public static SizeAndPosBlobDsa SetSizeAndPositionPrivKeyBlobDsa(UInt32 bitLen)
        {

            SizeAndPosBlobDsa pb;
            pb = new SizeAndPosBlobDsa();
            uint transBufSize = 8;      // public blob + private blob header
            uint transKeyHeaderSize = 8;//sizeof(DSS_TRANSFER_KEY_HEADER);

            // For bitLen 1024, P, G and Y take 128 bytes each, while Q, X and the seed take 20
            // bytes each.
            pb.PLen = bitLen / 8;
            pb.QLen = 20;//      DSS_TRANSFER_KEY_HEADER.qLen
            pb.GLen = bitLen / 8;//      DSS_TRANSFER_KEY_HEADER.bitLen / 8     
            pb.XLen = 20; //      DSS_TRANSFER_KEY_HEADER.qLen
            pb.YLen = bitLen / 8;
            pb.PgenCounterLen = 4;
            pb.SeedLen = 20;//      DSS_TRANSFER_KEY_HEADER.qLen

            // For bitLen 1024 the private size is 8 + 8 + 128 + 20 + 128 + 20 + 4 + 20 = 336. The
            // public size swaps X for Y, giving 444.
            pb.PrivByteLen = transBufSize + transKeyHeaderSize + pb.PLen + pb.QLen + pb.GLen + pb.XLen + pb.PgenCounterLen + pb.SeedLen;  //  sizeof(struct {DSS_TRANSFER_KEY_HEADER; DSS_PRIVATE_KEY})
            pb.PubByteLen = transBufSize + transKeyHeaderSize + pb.PLen + pb.QLen + pb.GLen + pb.YLen + pb.PgenCounterLen + pb.SeedLen;  //  sizeof(struct {DSS_TRANSFER_KEY_HEADER; DSS_PUBLIC_KEY})

            UInt32 pos = transBufSize;
            // P starts at 16, which is the 8-byte buffer header plus the 8-byte DSS header.
            pb.PPos = pos + transKeyHeaderSize;
            pb.QPos = pb.PPos + pb.PLen;
            pb.GPos = pb.QPos + pb.QLen;
            // X (private) and Y (public) share the slot at XyPos. The counter and seed positions
            // therefore come in an X and a Y variant, one after each value's length.
            pb.XyPos = pb.GPos + pb.GLen;
            pb.XPgenCounterPos = pb.XyPos + pb.XLen;
            pb.YPgenCounterPos = pb.XyPos + pb.YLen;
            pb.XSeedPos = pb.XPgenCounterPos + pb.PgenCounterLen;
            pb.YSeedPos = pb.YPgenCounterPos + pb.PgenCounterLen;

            return pb;
        }
        #endregion
    }

    #region Size and position stuctures

    /// <summary>
    /// This struct holds byte lengths and offsets of the RSA private/public blob fields. Values are
    /// filled in by SetSizeAndPositionPrivKeyBlobRsa.
    /// </summary>
    struct SizeAndPosBlobRsa
    {
        public UInt32 exponentLen;  //  RSA_TRANSFER_KEY_HEADER.ExponentLen
        UInt32 modulusLen;
        UInt32 prime1Len;     // RSA_TRANSFER_KEY_HEADER.bitLen / 16
        UInt32 prime2Len;     // RSA_TRANSFER_KEY_HEADER.bitLen / 16
        UInt32 exponent1Len;  // RSA_TRANSFER_KEY_HEADER.bitLen / 16
        UInt32 exponent2Len;  // RSA_TRANSFER_KEY_HEADER.bitLen / 16
        UInt32 coefficientLen; // RSA_TRANSFER_KEY_HEADER.bitLen / 16
        UInt32 privateExponentLen; // RSA_TRANSFER_KEY_HEADER.bitLen / 8

        UInt32 exponentPos;
        UInt32 modulusPos;
        UInt32 prime1Pos;
        UInt32 prime2Pos;
        UInt32 exponent1Pos;
        UInt32 exponent2Pos;
        UInt32 coefficientPos;
        UInt32 privateExponentPos;

        UInt32 privByteLen;   // sizeof(struct {RSA_TRANSFER_KEY_HEADER; RSA_PRIVATE_KEY})
        UInt32 pubByteLen;    // sizeof(structr {RSA_TRANSFER_KEY_HEADER; RSA_PUBLIC_KEY})

        public uint ExponentLen { get { return exponentLen; } set { exponentLen = value; } }

        public uint ModulusLen { get { return modulusLen; } set { modulusLen = value; } }

        public uint Prime1Len { get { return prime1Len; } set { prime1Len = value; } }

        public uint Prime2Len { get { return prime2Len; } set { prime2Len = value; } }

        public uint Exponent1Len { get { return exponent1Len; } set { exponent1Len = value; } }

        public uint Exponent2Len { get { return exponent2Len; } set { exponent2Len = value; } }

        public uint CoefficientLen { get { return coefficientLen; } set { coefficientLen = value; } }

        public uint PrivateExponentLen { get { return privateExponentLen; } set { privateExponentLen = value; } }

        public uint ExponentPos { get { return exponentPos; } set { exponentPos = value; } }

        public uint ModulusPos { get { return modulusPos; } set { modulusPos = value; } }

        public uint Prime1Pos { get { return prime1Pos; } set { prime1Pos = value; } }

        public uint Prime2Pos { get { return prime2Pos; } set { prime2Pos = value; } }

        public uint Exponent1Pos { get { return exponent1Pos; } set { exponent1Pos = value; } }

        public uint Exponent2Pos { get { return exponent2Pos; } set { exponent2Pos = value; } }

        public uint CoefficientPos { get { return coefficientPos; } set { coefficientPos = value; } }

        public uint PrivateExponentPos { get { return privateExponentPos; } set { privateExponentPos = value; } }

        public uint PrivByteLen { get { return privByteLen; } set { privByteLen = value; } }

        public uint PubByteLen { get { return pubByteLen; } set { pubByteLen = value; } }
    }

    /// <summary>
    /// This struct holds byte lengths and offsets of the DSA blob fields. The private and public
    /// layouts differ only in the X/Y value and what follows it.
    /// </summary>
    struct SizeAndPosBlobDsa
    {
        //  DSS_TRANSFER_KEY_HEADER.pLen
        UInt32 pLen;
        UInt32 qLen;        //  DSS_TRANSFER_KEY_HEADER.qLen
        UInt32 gLen;        //  DSS_TRANSFER_KEY_HEADER.bitLen / 8     
        UInt32 xLen;         //  DSS_TRANSFER_KEY_HEADER.qLen
        UInt32 yLen;          // --- for public key only (y = g ^ x (mod p) )
        UInt32 pgenCounterLen;    // sizeof(UInt32)
        UInt32 seedLen;			// DSS_TRANSFER_KEY_HEADER.qLen

        UInt32 pPos, qPos, gPos, xyPos, xPgenCounterPos, yPgenCounterPos, xSeedPos, ySeedPos;
        UInt32 privByteLen;   // sizeof(struct {DSS_TRANSFER_KEY_HEADER; DSS_PRIVATE_KEY})
        UInt32 pubByteLen;    //  sizeof(struct {DSS_TRANSFER_KEY_HEADER; DSS_PUBLIC_KEY})
        public uint PLen { get { return pLen; } set { pLen = value; } }

        public uint QLen { get { return qLen; } set { qLen = value; } }

        public uint GLen { get { return gLen; } set { gLen = value; } }

        public uint XLen { get { return xLen; } set { xLen = value; } }

        public uint YLen { get { return yLen; } set { yLen = value; } }

        public uint PgenCounterLen { get { return pgenCounterLen; } set { pgenCounterLen = value; } }

        public uint SeedLen { get { return seedLen; } set { seedLen = value; } }

        public uint PPos { get { return pPos; } set { pPos = value; } }

        public uint QPos { get { return qPos; } set { qPos = value; } }

        public uint GPos { get { return gPos; } set { gPos = value; } }

        public uint XyPos { get { return xyPos; } set { xyPos = value; } }

        public uint XPgenCounterPos { get { return xPgenCounterPos; } set { xPgenCounterPos = value; } }

        public uint YPgenCounterPos { get { return yPgenCounterPos; } set { yPgenCounterPos = value; } }

        public uint XSeedPos { get { return xSeedPos; } set { xSeedPos = value; } }

        public uint YSeedPos { get { return ySeedPos; } set { ySeedPos = value; } }

        public uint PrivByteLen { get { return privByteLen; } set { privByteLen = value; } }

        public uint PubByteLen { get { return pubByteLen; } set { pubByteLen = value; } }
    }
    #endregion
}
