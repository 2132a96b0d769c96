using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.Threading;

namespace Licensing
{
    internal partial class MachineLicenseProvider
    {
        internal partial class ServerSession
        {
            /// <summary>The open sessions of floating licences, by session id.</summary>
            private static readonly Dictionary<string, ServerSession> Sessions;

            internal string SessionId;

            internal Timer RefreshTimer;

            internal NetTcpBinding Binding;

            internal string ServiceUrl;

            internal NetworkCredential ClientCredential;

            private ulong clientId;

            private byte[] n0IDeadto;

            private Guid sessionGuid;

            private int refreshSeconds;

            private string channelName;

            private int graceLimit;

            private LicenseData aeUCMOfer;

            private IPayloadTransformService channel;

            private ChannelFactory<IPayloadTransformService> channelFactory;

            private DateTime lastVerified;

            private bool isConnecting;

            internal static void Register(string key, ServerSession session)
            {
                lock (Sessions)
                    Sessions[key] = session;
            }

            internal static void CloseAll() => CloseAllSessions();
        }
    }
}
