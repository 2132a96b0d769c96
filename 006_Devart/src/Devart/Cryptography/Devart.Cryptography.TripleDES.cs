/*
 * Implements Triple DES in CBC mode on top of the DES block routines in DESCryptoServiceProvider,
 * exposed as a SymmetricAlgorithm. Setting Key splits the 24-byte key into three DES key
 * schedules, which EncryptCBC and DecryptCBC chain as encrypt-decrypt-encrypt, or in the reverse
 * order when Inverted is set. CreateEncryptor and CreateDecryptor wrap the provider in
 * ICryptoTransform objects that validate buffer arguments and then call those CBC methods. The
 * chaining value lives in the provider's IVValue and is updated after each block, so consecutive
 * TransformBlock calls continue one CBC stream.
 */
using Devart.Common;
using System;
using System.Security.Cryptography;

namespace Devart.Cryptography
{
	#region TripleDES

	internal abstract class TripleDES : SymmetricAlgorithm
	{
		/// <summary>
		/// Hides SymmetricAlgorithm.Create so callers always get this file's provider.
		/// </summary>
		public new static TripleDES Create()
		{
			return new TripleDESCryptoServiceProvider();
		}

		protected TripleDES()
		{
		}
	}

	#endregion

	#region TripleDESCryptoServiceProvider

	internal sealed class TripleDESCryptoServiceProvider : TripleDES
	{
		private const int BLOCK_SIZE = 8;
		private const int KEY_SIZE = 24;

		private static KeySizes[] s_legalBlockSizes = new KeySizes[]
		{
			new KeySizes(64, 64, 0)
		};

		private static KeySizes[] s_legalKeySizes = new KeySizes[]
		{
			new KeySizes(64, 64, 0)
		};

		/// <summary>
		/// Holds the full 24-byte key; a 16-byte key is expanded here before the subkeys are
		/// derived.
		/// </summary>
		private byte[] key;
		private uint[] des1Key;
		private uint[] des2Key;
		private uint[] des3Key;
		/// <summary>
		/// When true, the order of DES operations is reversed, so encryption runs the steps that
		/// decryption normally uses.
		/// </summary>
		private bool inverted;

		public TripleDESCryptoServiceProvider()
		{
			KeySizeValue = 192;
			BlockSizeValue = 64;
			LegalBlockSizesValue = s_legalBlockSizes;
			LegalKeySizesValue = s_legalKeySizes;
			key = new byte[KEY_SIZE];
			// Assigning through the Key property, not only the field, also builds
			// des1Key..des3Key, so they are non-null before any transform is created.
			Key = new byte[KEY_SIZE];
			KeyValue = new byte[KEY_SIZE];
			IVValue = new byte[KEY_SIZE];
		}

		public override ICryptoTransform CreateEncryptor()
		{
			if (ModeValue == CipherMode.CBC)
				return new TripleDESCBCEncryptor(this);
			else
				throw new NotSupportedException("Only CBC cipher mode is supported.");
		}

		/// <summary>
		/// Key and IV are stored on the provider itself, so they also affect every transform
		/// created from it later.
		/// </summary>
		public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
		{
			Key = rgbKey;
			IV = rgbIV;

			return CreateEncryptor();
		}

		public override ICryptoTransform CreateDecryptor()
		{
			if (ModeValue == CipherMode.CBC)
				return new TripleDESCBCDecryptor(this);
			else
				throw new NotSupportedException("Only CBC cipher mode is supported.");
		}

		public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
		{
			Key = rgbKey;
			IV = rgbIV;

			return CreateDecryptor();
		}

		#region Public methods

		/// <summary>
		/// len must be a multiple of 8, which CheckParams enforces; a partial trailing block is not
		/// handled. IVValue is used as the chaining register: each plaintext block is XORed into
		/// it, the register is encrypted into result, and the ciphertext is copied back as the next
		/// chaining value.
		/// </summary>
		public void EncryptCBC(byte[] data, int offset, int len, byte[] result, int resultOffset)
		{
			for (int i = 0; i < len; i += BLOCK_SIZE)
			{
				ArrayUtil.BlockXor(data, offset + i, BLOCK_SIZE, IVValue, 0);

				// encryption of IV directly
				if (!inverted)
				{
					DESCryptoServiceProvider.BlockEncrypt(IVValue, 0, result, resultOffset + i, des1Key);
					DESCryptoServiceProvider.BlockDecrypt(result, resultOffset + i, result, resultOffset + i, des2Key);
					DESCryptoServiceProvider.BlockEncrypt(result, resultOffset + i, result, resultOffset + i, des3Key);
				}
				else
				{
					DESCryptoServiceProvider.BlockDecrypt(IVValue, 0, result, resultOffset + i, des3Key);
					DESCryptoServiceProvider.BlockEncrypt(result, resultOffset + i, result, resultOffset + i, des2Key);
					DESCryptoServiceProvider.BlockDecrypt(result, resultOffset + i, result, resultOffset + i, des1Key);
				}

				// This leaves IVValue holding the last ciphertext block, so a later call continues
				// the same chain.
				Buffer.BlockCopy(result, resultOffset + i, IVValue, 0, 8);
			}
		}

		public void DecryptCBC(byte[] data, int offset, int len, byte[] result, int resultOffset)
		{
			// The ciphertext block is saved first because result may be the same buffer as data,
			// and in-place decryption would otherwise overwrite the value needed for the next
			// block's chaining.
			byte[] newIV = new byte[BLOCK_SIZE];

			for (int i = 0; i < len; i += BLOCK_SIZE)
			{
				Buffer.BlockCopy(data, offset + i, newIV, 0, BLOCK_SIZE);

				// decryption of data directly
				if (!inverted)
				{
					DESCryptoServiceProvider.BlockDecrypt(data, offset + i, result, resultOffset + i, des3Key);
					DESCryptoServiceProvider.BlockEncrypt(result, resultOffset + i, result, resultOffset + i, des2Key);
					DESCryptoServiceProvider.BlockDecrypt(result, resultOffset + i, result, resultOffset + i, des1Key);
				}
				else
				{
					DESCryptoServiceProvider.BlockEncrypt(data, offset + i, result, resultOffset + i, des1Key);
					DESCryptoServiceProvider.BlockDecrypt(result, resultOffset + i, result, resultOffset + i, des2Key);
					DESCryptoServiceProvider.BlockEncrypt(result, resultOffset + i, result, resultOffset + i, des3Key);
				}

				// XORing the previous ciphertext, or the initial IV, into the decrypted block
				// yields the plaintext.
				ArrayUtil.BlockXor(IVValue, 0, BLOCK_SIZE, result, resultOffset + i);
				Buffer.BlockCopy(newIV, 0, IVValue, 0, BLOCK_SIZE);
			}
		}

		public override void GenerateIV()
		{
			// Produces KEY_SIZE (24) bytes although only the first BLOCK_SIZE bytes are read
			// during chaining and by the IV getter.
			IVValue = ArrayUtil.GenerateByteSequence(KEY_SIZE);
		}

		public override void GenerateKey()
		{
			KeyValue = ArrayUtil.GenerateByteSequence(KEY_SIZE);
		}

		#endregion

		#region Public properties

		public override byte[] Key
		{
			get
			{
				// Returns a copy so callers cannot alter the stored key or let it drift from the
				// derived subkeys.
				byte[] newKey = new byte[KEY_SIZE];
				Buffer.BlockCopy(key, 0, newKey, 0, KEY_SIZE);
				return newKey;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				if (value.Length != KEY_SIZE && value.Length != 16)
					throw new ArgumentException("Invalid key length.");
				if (value.Length == KEY_SIZE)
					Buffer.BlockCopy(value, 0, key, 0, KEY_SIZE);
				else
				{
					// A 16-byte key K1|K2 becomes K1|K2|K1: bytes 0-15 are copied, then bytes 0-7
					// fill positions 16-23, making the third DES key equal the first.
					Buffer.BlockCopy(value, 0, key, 0, 16);
					Buffer.BlockCopy(value, 0, key, 16, 8);
				}

				des1Key = DESCryptoServiceProvider.CreateKey(key, 0);
				des2Key = DESCryptoServiceProvider.CreateKey(key, 8);
				des3Key = DESCryptoServiceProvider.CreateKey(key, 16);
			}
		}

		public override byte[] IV
		{
			get
			{
				if (IVValue == null)
					return null;
				// Only the first 8 bytes are returned, even when IVValue is longer, as it is after
				// GenerateIV.
				byte[] newIV = new byte[BLOCK_SIZE];
				Buffer.BlockCopy(IVValue, 0, newIV, 0, BLOCK_SIZE);
				return newIV;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				if (value.Length != BLOCK_SIZE)
					throw new ArgumentException("Invalid IV length.");
				// The value is copied so later changes to the caller's array do not alter the
				// chaining state.
				byte[] newIV = new byte[BLOCK_SIZE];
				Buffer.BlockCopy(value, 0, newIV, 0, BLOCK_SIZE);
				IVValue = newIV;
			}
		}

		public bool Inverted
		{
			get
			{
				return inverted;
			}
			set
			{
				inverted = value;
			}
		}

		#endregion

		#region Private methods

		private static bool EqualBytes(byte[] rgbKey, int start1, int start2, int count)
		{
			for (int i = 0; i < count; i++)
			{
				if (rgbKey[start1 + i] != rgbKey[start2 + i])
					return false;
			}
			return true;
		}

		private static bool IsLegalKeySize(byte[] rgbKey)
		{
			if (rgbKey.Length != 16 && rgbKey.Length != KEY_SIZE)
				return false;
			return true;
		}

		public static bool IsWeakKey(byte[] rgbKey)
		{
			if (!IsLegalKeySize(rgbKey))
				throw new CryptographicException("Specified key is not a valid size for this algorithm.");
			// For a 24-byte key, returns true only when bytes 8-15 equal bytes 16-23, that is when
			// the second and third DES keys match; a 16-byte key always returns false.
			if (rgbKey.Length == KEY_SIZE && EqualBytes(rgbKey, 8, 16, 8))
				return true;
			return false;
		}
		
		#endregion
	}

	#endregion

	internal abstract class BaseTripleDESTransform : ICryptoTransform
	{
		protected TripleDESCryptoServiceProvider des;

		public BaseTripleDESTransform(TripleDESCryptoServiceProvider cypher)
		{
			des = cypher;
		}

		public virtual int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			// Placeholder that transforms nothing; both subclasses override it.
			return 0;
		}

		public virtual byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			// No padding is added: an empty input returns an empty array, and any other count must
			// pass CheckParams in the subclass.
			byte[] returnValue = new byte[inputCount];
			if (inputCount == 0)
				return returnValue;
			TransformBlock(inputBuffer, inputOffset, inputCount, returnValue, 0);
			return returnValue;
		}

		protected void CheckParams(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			if (inputBuffer == null)
				throw new ArgumentNullException("inputBuffer");
			if (outputBuffer == null)
				throw new ArgumentNullException("outputBuffer");
			if (inputOffset < 0)
				throw new ArgumentOutOfRangeException("Negative offset is invalid");
			// With the 8-byte block, counts of 8 or 16 pass, while 0 or 12 throw.
			if (inputCount <= 0 || inputCount%InputBlockSize != 0 || inputCount > inputBuffer.Length)
				throw new ArgumentException("Invalid input arguments");
			// For example, a 32-byte buffer with inputCount 16 accepts offsets up to 16.
			if ((inputBuffer.Length - inputCount) < inputOffset)
				throw new ArgumentException("Input buffer doesn't contain enough data");
		}
		#region ICryptoTransform Members

		public void Dispose()
		{
			// Drops the provider reference, so the transform cannot be used after Dispose.
			des = null;
		}

		public bool CanReuseTransform
		{
			get
			{
				// Chaining state lives in the provider, so reusing a transform continues from the
				// last processed block instead of restarting at the original IV.
				return true;
			}
		}

		public bool CanTransformMultipleBlocks
		{
			get
			{
				return true;
			}
		}

		public int InputBlockSize
		{
			get
			{
				// BlockSize is in bits, so 64 becomes 8 bytes.
				return des.BlockSize / 8;
			}
		}

		public int OutputBlockSize
		{
			get
			{
				return des.BlockSize / 8;
			}
		}

		#endregion
	}

	internal sealed class TripleDESCBCEncryptor : BaseTripleDESTransform
	{
		public TripleDESCBCEncryptor(TripleDESCryptoServiceProvider cypher) : base(cypher) {}

		public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			CheckParams(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			des.EncryptCBC(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			// The whole input is processed in one call, so the output length equals inputCount.
			return inputCount;
		}
	}

	internal sealed class TripleDESCBCDecryptor : BaseTripleDESTransform
	{
		public TripleDESCBCDecryptor(TripleDESCryptoServiceProvider cypher) : base(cypher) {}

		public override int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			CheckParams(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			des.DecryptCBC(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
			return inputCount;
		}
	}
}
