/*
 * Holds a user id and a SecureString password and defines equality and hashing over them. The
 * password hash is computed on first use and cached.
 */
using Devart.DbForge.Data;
using System;
using System.Security;

namespace Devart.Common
{
	internal class DbCredentialInternal
	{
		private string userId;
		private SecureString password;
		private int? passwordHash;

		/// <summary>
		/// An empty user id or a null password throws, so UserId is never null in GetHashCode.
		/// </summary>
		public DbCredentialInternal(string userId, SecureString password)
		{
			if (string.IsNullOrEmpty(userId) || (password == null))
			{
				throw new ArgumentNullException("Cannot set null or empty Credential.");
			}
			this.userId = userId;
			this.password = password;
		}

		public string UserId
		{
			get { return userId; }
		}

		public SecureString Password
		{
			get { return password; }
		}

		internal int PasswordHash
		{
			get
			{
				if (!passwordHash.HasValue)
					passwordHash = SecureStringUtils.GetHash(password);

				return passwordHash.Value;
			}
		}

		/// <summary>
		/// Requires the same user id. The same password instance counts as equal at once; otherwise
		/// the cached hashes and the contents are compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			DbCredentialInternal cred = obj as DbCredentialInternal;
			if (cred == null)
			{
				return false;
			}

			if (this.UserId != cred.UserId)
			{
				return false;
			}

			if (this.Password == cred.Password)
			{
				return true;
			}

			if (this.PasswordHash == cred.PasswordHash && SecureStringUtils.IsEqual(this.Password, cred.Password))
			{
				// SecureStrings are different, but content is the same
				return true;
			}

			return false;
		}

		/// <summary>
		/// Combines the user id hash and the password hash with a bitwise OR.
		/// </summary>
		public override int GetHashCode()
		{
			return UserId.GetHashCode() | PasswordHash;
		}
	}
}
