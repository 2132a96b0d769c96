namespace CryptoTransforms
{
  /// <summary>
  /// The pool key: the pooling settings a group of equal connection strings shares.
  /// </summary>
  internal class PoolingSettings
  {
    private readonly bool integratedSecurity;
    private readonly int minPoolSize;
    private readonly int maxPoolSize;
    private readonly int connectionTimeout;
    private readonly int connectionLifetime;
    private readonly bool validate;
    private readonly bool pooling;

    public PoolingSettings(bool integratedSecurity, int minPoolSize, int maxPoolSize, int connectionTimeout, int connectionLifetime, bool validate, bool pooling)
    {
      this.integratedSecurity = integratedSecurity;
      this.minPoolSize = minPoolSize;
      this.maxPoolSize = maxPoolSize;
      this.connectionTimeout = connectionTimeout;
      this.connectionLifetime = connectionLifetime;
      this.validate = validate;
      this.pooling = pooling;
    }

    public bool UsingIntegratedSecurity { get { return integratedSecurity; } }
    public int MinPoolSize { get { return minPoolSize; } }
    public int MaxPoolSize { get { return maxPoolSize; } }
    /// <summary>Seconds to wait for a free pooled connection.</summary>
    public int ConnectionTimeout { get { return connectionTimeout; } }
    /// <summary>Seconds a connection may live before it is dropped on return; 0 for no limit.</summary>
    public int ConnectionLifetime { get { return connectionLifetime; } }
    public bool Validate { get { return validate; } }
    public bool Pooling { get { return pooling; } }

    /// <summary>The options' Pooling flag must agree with the key's.</summary>
    public void VerifyPooling(bool optionsPooling)
    {
      if (optionsPooling != pooling)
        throw new System.InvalidOperationException(ErrorMessages.GetString("ConnectionOptionsMissing"));
    }

    public override bool Equals(object obj)
    {
      PoolingSettings other = obj as PoolingSettings;
      return other != null && other.integratedSecurity == integratedSecurity && other.minPoolSize == minPoolSize
        && other.maxPoolSize == maxPoolSize && other.connectionTimeout == connectionTimeout
        && other.connectionLifetime == connectionLifetime && other.validate == validate && other.pooling == pooling;
    }

    public override int GetHashCode()
    {
      return minPoolSize ^ (maxPoolSize << 8) ^ (connectionTimeout << 16) ^ connectionLifetime;
    }
  }
}
