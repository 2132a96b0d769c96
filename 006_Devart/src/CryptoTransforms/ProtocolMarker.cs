/*
 * Declares an empty internal class with no members or behavior.
 */
using System.Net.Sockets;

using Devart.Common;
using Devart.Data.PostgreSql;
using System.Security.Authentication;

namespace CryptoTransforms
{
	internal class ProtocolMarker {}
}
