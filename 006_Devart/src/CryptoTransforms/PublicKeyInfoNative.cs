/*
 * Flattens the subject public key fields of a CertificateInfo into a struct for interop. The
 * IntPtr fields copy pointers, not the bytes behind them, so the struct stays usable only while
 * that memory is alive.
 */
using Devart.Cryptography;
using System;

namespace CryptoTransforms
{
	internal struct PublicKeyInfoNative
	{
		public IntPtr AlgorithmOid;

		public int ParametersSize;

		public IntPtr ParametersData;

		public int PublicKeySize;

		public IntPtr PublicKeyData;

		public int UnusedBits;

		public PublicKeyInfoNative(CertificateInfo certificateInfo)
		{
			AlgorithmOid = certificateInfo.SubjectPublicKeyInfoAlgorithmpszObjId;
			ParametersSize = certificateInfo.SubjectPublicKeyInfoAlgorithmParameterscbData;
			ParametersData = certificateInfo.SubjectPublicKeyInfoAlgorithmParameterspbData;
			PublicKeySize = certificateInfo.SubjectPublicKeyInfoPublicKeycbData;
			PublicKeyData = certificateInfo.SubjectPublicKeyInfoPublicKeypbData;
			UnusedBits = certificateInfo.SubjectPublicKeyInfoPublicKeycUnusedBits;
		}
	}
}
