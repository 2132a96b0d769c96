/*
 * Holds a user id and a SecureString password and gives them value equality, so two credentials
 * can be compared or used as keys.
 */
using System;
using System.Security;

namespace CryptoTransforms
{
  internal class SecureCredential
  {
    private string userId;
    private SecureString password;
    private int? passwordHash;

    public SecureCredential(string userId, SecureString password)
    {
      // An empty user id counts as missing too.
      if (string.IsNullOrEmpty(userId) || password == null)
        throw new ArgumentNullException("Cannot set null or empty Credential.");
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
        // Computed on first read and cached for the instance's lifetime.
        if (!passwordHash.HasValue)
          passwordHash = new int?(SecureStringUtils.GetSecureHash(password));
        return passwordHash.Value;
      }
    }

    /// <summary>
    /// User ids compare with ordinal string equality. The same SecureString instance always
    /// matches; otherwise both the cached hashes and SecureStringUtils.ArePasswordsEqual must
    /// agree.
    /// </summary>
    public override bool Equals(object obj)
    {
      SecureCredential other = obj as SecureCredential;
      if (other == null)
        return false;
      if (UserId != other.UserId)
        return false;
      if ((object) Password == (object) other.Password)
        return true;
      if (PasswordHash == other.PasswordHash && SecureStringUtils.ArePasswordsEqual(Password, other.Password))
        return true;
      return false;
    }

    public override int GetHashCode()
    {
      return UserId.GetHashCode() | PasswordHash;
    }
  }
}
