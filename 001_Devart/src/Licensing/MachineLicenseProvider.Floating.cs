using System;
using System.ServiceModel;
using System.Threading;

namespace Licensing
{
    internal partial class MachineLicenseProvider
    {
        /// <summary>
        /// The exchange with a floating licence server (net.tcp, IPayloadTransformService) at the address a key licence
        /// names. Reached only from the data of a key licence; none exists without the key.
        /// </summary>
        internal class LicenseKeyCipher
        {
            private readonly string address;

            public LicenseKeyCipher(string address)
            {
                this.address = address;
            }

            public byte[] Exchange(byte[] request)
            {
                var factory = new ChannelFactory<IPayloadTransformService>(new NetTcpBinding(SecurityMode.None), new EndpointAddress(address));
                try
                {
                    IPayloadTransformService channel = factory.CreateChannel();
                    byte[] response = channel.Transform(request);
                    ((IClientChannel)channel).Close();
                    return response;
                }
                finally
                {
                    factory.Abort();
                }
            }
        }

        /// <summary>
        /// The session of a floating licence: it sends a heartbeat to the server every interval; an unanswered
        /// heartbeat ends the session and reports the licence error.
        /// </summary>
        internal class HeartbeatSession
        {
            internal static HeartbeatSession Current;

            internal Timer HeartbeatTimer;

            private readonly ulong clientId;
            private readonly byte[] clientKey;
            private readonly Guid activationId;
            private readonly int limit;
            private readonly string address;
            private readonly int intervalSeconds;
            private readonly LicenseData license;

            public HeartbeatSession(ulong clientId, byte[] clientKey, Guid activationId, int limit, string address, int intervalSeconds, LicenseData license)
            {
                this.clientId = clientId;
                this.clientKey = clientKey;
                this.activationId = activationId;
                this.limit = limit;
                this.address = address;
                this.intervalSeconds = intervalSeconds;
                this.license = license;
            }

            internal void OnHeartbeat(object state)
            {
                byte[] request = new byte[25];
                request[0] = 2;
                Array.Copy(BitConverter.GetBytes(clientId), 0, request, 1, 8);
                Array.Copy(activationId.ToByteArray(), 0, request, 9, 16);
                byte[] response = null;
                try
                {
                    response = new LicenseKeyCipher(address).Exchange(request);
                }
                catch (Exception)
                {
                }
                if (response == null || response.Length == 0 || response[0] != 0)
                {
                    Close();
                    YmbGJMwKc(license);
                }
            }

            internal void Close()
            {
                Timer timer = HeartbeatTimer;
                HeartbeatTimer = null;
                timer?.Dispose();
                if (Current == this)
                    Current = null;
            }
        }
    }
}
