namespace CryptoTransforms
{
  internal class ConnectionContext : ProviderConnectionBase
  {
  }
}
