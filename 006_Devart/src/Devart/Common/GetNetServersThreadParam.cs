/*
 * Bundles a host name, a port and a list for collected servers into one object.
 */
using System.Collections;

namespace Devart.Common
{
  internal class GetNetServersThreadParam
  {
    public string HostName;
    public int Port;
    public IList Servers;
  }
}
