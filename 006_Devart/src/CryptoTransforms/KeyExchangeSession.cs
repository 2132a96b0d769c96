/*
 * Runs the client side of an SSH key exchange: it sends and parses the KEXINIT algorithm lists,
 * performs a Diffie-Hellman (fixed group or group exchange) or Curve25519 agreement, hashes the
 * transcript into an exchange hash, verifies the server's host-key signature, derives keys and
 * activates encryption on the transport. RunKeyExchange drives the whole exchange synchronously by
 * calling ReceivePacket after each send. Start plus HandlePacket drive the same steps one packet
 * at a time, using the state field to know which reply comes next. Both paths share the
 * negotiation results, the two KEXINIT payloads, the DH values and the session id kept in fields,
 * so the Send/Process calls must happen in protocol order.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

using Devart.Security.Ssh;

namespace CryptoTransforms {
    internal partial class KeyExchangeSession
    {

        /// <summary>
        /// A null sessionId marks the first exchange, and the first exchange hash then becomes the
        /// session id. Passing an existing id keeps it across later exchanges. Algorithm choices
        /// are written into the negotiation object obtained from the transport, which must be a
        /// NegotiationState or the cast throws.
        /// </summary>
        public KeyExchangeSession(ISshTransport transport, byte[] sessionId)
        {
            this.transport = transport;
            this.options = transport.Param;
            this.negotiation = (NegotiationState)transport.GetNegotiationState();
            this.sessionId = sessionId;
            this.state = KeyExchangeState.Initial;
        }

        /// <summary>
        /// Blocking variant. Each Send is followed by one ReceivePacket whose result goes straight
        /// to the matching Process method, so the server's messages must arrive in exactly this
        /// order. Protocol and verification failures surface as SshException from the Process
        /// methods. NEWKEYS is sent before the server's NEWKEYS is read, so outgoing encryption is
        /// already active when the incoming side is switched.
        /// </summary>
        public bool RunKeyExchange()
        {
            this.SendKexInit();
            this.ProcessKexInit(this.transport.ReceivePacket());
            // The algorithm chosen in ProcessKexInit decides the message sequence. Group exchange
            // adds a request/group round trip before the same DH init and reply used by the fixed
            // groups.
            NegotiationState current = this.negotiation;
            switch (current.KeyExchange)
            {
                case KeyExchangeAlgorithm.DiffieHellmanGroup1Sha1:
                case KeyExchangeAlgorithm.DiffieHellmanGroup14Sha1:
                    this.SendDhInit();
                    if (!this.ProcessDhReply(this.transport.ReceivePacket()))
                    {
                        return false;
                    }
                   break;

                case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha1:
                case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha256:
                    this.SendGroupExchangeRequest();
                    this.ProcessGroupExchangeGroup(this.transport.ReceivePacket());
                    this.SendDhInit();
                    if (!this.ProcessDhReply(this.transport.ReceivePacket()))
                    {
                        return false;
                    }
                   break;

                case KeyExchangeAlgorithm.Curve25519Sha256:
                    this.SendEcdhInit();
                    this.ProcessEcdhReply(this.transport.ReceivePacket());
                    break;

                default:
                    throw new SshException("Unknown Key Exchange Algorithm " + current.KeyExchange);
            }
            this.SendNewKeys();
            this.ProcessNewKeys(this.transport.ReceivePacket());
            return true;
        }

        /// <summary>
        /// Client-initiated event-driven exchange. SendKexInit sets the same state itself. Setting
        /// it here first keeps HandlePacket from treating a KEXINIT that arrives during the send as
        /// server-initiated.
        /// </summary>
        public void Start()
        {
            this.serverInitiated = false;
            this.state = KeyExchangeState.KexInitSent;
            this.SendKexInit();
        }

        /// <summary>
        /// Each call consumes one packet and sends whatever follows in the sequence. The Send
        /// methods move the state forward, so the next packet lands in the right case: KexInitSent
        /// → DhReplyPending or GexGroupPending or EcdhReplyPending → NewKeysPending → Completed.
        /// Packets that arrive in Completed or an unlisted state are ignored.
        /// </summary>
        public void HandlePacket(SshPacket packet)
        {
            KeyExchangeState current = this.state;
            switch (current)
            {
                // The server started the exchange. Its KEXINIT is parsed before the client's own
                // is built and sent. serverInitiated later lets VerifyHostKey skip the user
                // verifier when a session id already exists.
                case KeyExchangeState.Initial:
                    this.serverInitiated = true;
                    this.ProcessKexInit(packet);
                    this.SendKexInit();
                    switch (this.negotiation.KeyExchange)
                    {
                        case KeyExchangeAlgorithm.DiffieHellmanGroup1Sha1:
                        case KeyExchangeAlgorithm.DiffieHellmanGroup14Sha1:
                            this.SendDhInit();
                           break;

                        case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha1:
                        case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha256:
                            this.SendGroupExchangeRequest();
                            break;

                        case KeyExchangeAlgorithm.Curve25519Sha256:
                            this.SendEcdhInit();
                            return;

                        default:
                            throw new SshException("Unknown Key Exchange Algorithm " + this.negotiation.KeyExchange);
                    }
                    break;

                // The client's KEXINIT already went out through Start, so this packet is the
                // server's answer. Only the first DH or ECDH message remains to be sent.
                case KeyExchangeState.KexInitSent:
                    this.ProcessKexInit(packet);
                    switch (this.negotiation.KeyExchange)
                    {
                        case KeyExchangeAlgorithm.DiffieHellmanGroup1Sha1:
                        case KeyExchangeAlgorithm.DiffieHellmanGroup14Sha1:
                            this.SendDhInit();
                           break;

                        case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha1:
                        case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha256:
                            this.SendGroupExchangeRequest();
                            break;

                        case KeyExchangeAlgorithm.Curve25519Sha256:
                            this.SendEcdhInit();
                            return;

                        default:
                            throw new SshException("Unknown Key Exchange Algorithm " + this.negotiation.KeyExchange);
                    }
                    break;

                // The reply is verified and the exchange hash computed before SendNewKeys, because
                // key derivation reads sharedSecret and exchangeHash.
                case KeyExchangeState.DhReplyPending:
                    this.ProcessDhReply(packet);
                    this.SendNewKeys();
                   break;

                case KeyExchangeState.EcdhReplyPending:
                    this.ProcessEcdhReply(packet);
                    this.SendNewKeys();
                    return;

                // Finishes the exchange. ProcessNewKeys waits until SendNewKeys has signalled that
                // outgoing keys are active.
                case KeyExchangeState.NewKeysPending:
                    this.ProcessNewKeys(packet);
                    return;

                case KeyExchangeState.Completed:
                    break;

                // Group exchange: the server's prime and generator must be stored before
                // SendDhInit, which uses them to compute the public value.
                case KeyExchangeState.GexGroupPending:
                    this.ProcessGroupExchangeGroup(packet);
                    this.SendDhInit();
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// The exact payload bytes are kept in clientKexInit because they are hashed into the
        /// exchange hash later. Rebuilding them afterward would give a different random cookie and
        /// a hash mismatch.
        /// </summary>
        private void SendKexInit()
        {
            SshPacketWriter writer = new SshPacketWriter();
            writer.WriteMessageType(SshMessageType.KEXINIT);
            // 16 random cookie bytes follow the message type. ProcessKexInit skips the same 17
            // bytes on the server's message.
            byte[] array = new byte[16];
            this.options.GetRandom().NextBytes(array);
            writer.WriteRaw(array);
            writer.WriteString(this.GetKeyExchangeList());
            writer.WriteString(this.GetHostKeyAlgorithmList());
            // The same cipher list is offered for both directions, and likewise the MAC list
            // below. Only "none" compression is offered, with empty language lists, a false
            // first-packet-follows flag and a zero reserved word.
            writer.WriteString(this.GetCipherList());
            writer.WriteString(this.GetCipherList());
            writer.WriteString(this.GetMacList());
            writer.WriteString(this.GetMacList());
            writer.WriteString("none");
            writer.WriteString("none");
            writer.WriteString("");
            writer.WriteString("");
            writer.WriteBoolean(false);
            writer.WriteUInt32(0);
            this.clientKexInit = writer.ToArray();
            // State is set before the send so that a reply handled on another thread already sees
            // KexInitSent.
            this.state = KeyExchangeState.KexInitSent;
            this.transport.SendPacket(this.clientKexInit);
        }

        /// <summary>
        /// Parses the server's KEXINIT in wire order and picks each algorithm with the client's
        /// preference list. The whole payload is kept for the exchange hash.
        /// </summary>
        private void ProcessKexInit(SshPacket packet)
        {
            this.serverKexInit = packet.GetPayload();
            SshPacketReader reader = new SshPacketReader(this.serverKexInit);
            // 17 bytes are the message type plus the 16-byte cookie. Byte 20 is the KEXINIT type
            // the error message refers to.
            byte[] array = reader.Read(17);
            if (array[0] != 20)
            {
                throw new SshException(string.Format("Server response is not KEXINIT but {0}", array[0]));
            }
            string text = BigEndianConverter.GetString(reader.ReadBlob());
            this.negotiation.ServerKeyExchangeList = text;
            this.negotiation.KeyExchange = this.NegotiateKeyExchange(text);
            string text2 = BigEndianConverter.GetString(reader.ReadBlob());
            this.negotiation.ServerHostKeyList = text2;
            this.negotiation.HostKeyType = this.NegotiateHostKeyAlgorithm(text2);
            string text3 = BigEndianConverter.GetString(reader.ReadBlob());
            this.negotiation.ServerCipherList = text3;
            // The first cipher and MAC lists decide what this side sends, and the second lists
            // decide what it receives. Only the first list of each pair is stored in the
            // negotiation state.
            this.negotiation.OutgoingCipher = this.NegotiateCipher(text3);
            string text4 = BigEndianConverter.GetString(reader.ReadBlob());
            this.negotiation.IncomingCipher = this.NegotiateCipher(text4);
            string text5 = BigEndianConverter.GetString(reader.ReadBlob());
            this.negotiation.ServerMacList = text5;
            this.negotiation.OutgoingMac = this.NegotiateMac(text5);
            string text6 = BigEndianConverter.GetString(reader.ReadBlob());
            this.negotiation.IncomingMac = this.NegotiateMac(text6);
            string text7 = BigEndianConverter.GetString(reader.ReadBlob());
            // Both compression lists must contain "none", since no compression is offered.
            KeyExchangeSession.EnsureSupported("compression", text7, "none");
            string text8 = BigEndianConverter.GetString(reader.ReadBlob());
            KeyExchangeSession.EnsureSupported("compression", text8, "none");
            // The two language lists are read only to move the reader past them.
            BigEndianConverter.GetString(reader.ReadBlob());
            BigEndianConverter.GetString(reader.ReadBlob());
            // A true first-kex-packet-follows flag is rejected outright, because this code cannot
            // handle a guessed packet from the server.
            bool flag = reader.ReadBoolean();
            reader.ReadUInt32();
            if (flag)
            {
                throw new SshException("Algorithm negotiation failed");
            }
        }

        /// <summary>
        /// The three values are the minimum, preferred and maximum group sizes. ProcessDhReply
        /// writes the same three numbers into the exchange hash, so any change here must also be
        /// made there.
        /// </summary>
        private void SendGroupExchangeRequest()
        {
            SshPacketWriter writer = new SshPacketWriter();
            writer.WriteMessageType(SshMessageType.KEXDH_GEX_REQUEST);
            writer.WriteUInt32(1024);
            writer.WriteUInt32(2048);
            writer.WriteUInt32(8192);
            this.state = KeyExchangeState.GexGroupPending;
            this.transport.SendPacket(writer.ToArray());
        }

        /// <summary>
        /// Reads the prime and generator sent by the server for group exchange. They replace any
        /// earlier values and are used by SendDhInit and ProcessDhReply.
        /// </summary>
        private void ProcessGroupExchangeGroup(SshPacket packet)
        {
            SshPacketReader reader = new SshPacketReader(packet.GetPayload());
            SshMessageType messageType = reader.ReadMessageType();
            if (messageType != SshMessageType.KEXDH_REPLY)
            {
                throw new SshException(string.Format("KeyExchange response is not KEXDH_GEX_GROUP but {0}", messageType));
            }
            this.prime = reader.ReadMpInteger();
            this.generator = reader.ReadMpInteger();
        }

        /// <summary>
        /// Group exchange must have run ProcessGroupExchangeGroup first. The fixed groups use
        /// generator 2 and a cached prime chosen by the algorithm.
        /// </summary>
        private void SendDhInit()
        {
            SshMessageType messageType = SshMessageType.KEXDH_GEX_INIT;
            if (!this.IsGroupExchange(this.negotiation.KeyExchange))
            {
                messageType = SshMessageType.KEXDH_INIT;
                this.generator = new MpInteger(2L);
                this.prime = this.GetGroupPrime(this.negotiation.KeyExchange);
            }
            SshPacketWriter primeWriter = new SshPacketWriter();
            primeWriter.Write(this.prime);
            // The private exponent's byte length comes from the prime's encoded length minus 6,
            // which keeps it shorter than the prime's encoding. For example, a 133-byte encoding
            // gives 127 random bytes.
            byte[] array = new byte[primeWriter.ToArray().Length - 6];
            this.options.GetRandom().NextBytes(array);
            this.privateExponent = new MpInteger(array);
            // clientPublic = g^x mod p. It is sent now and hashed later, so it must not change
            // before the reply is processed.
            this.clientPublic = this.generator.ModPow(this.privateExponent, this.prime);
            SshPacketWriter writer = new SshPacketWriter();
            writer.WriteMessageType(messageType);
            writer.Write(this.clientPublic);
            this.state = KeyExchangeState.DhReplyPending;
            this.transport.SendPacket(writer.ToArray());
        }

        /// <summary>
        /// Reads the host key blob, the server public value f and the signature blob. It computes K
        /// = f^x mod p and hashes the transcript: client and server versions, both KEXINIT
        /// payloads, the host key, the group-exchange sizes and group (GEX only), e, f and K. The
        /// result is then verified against the host key. The method either throws or returns true.
        /// </summary>
        private bool ProcessDhReply(SshPacket packet)
        {
            bool flag = this.IsGroupExchange(this.negotiation.KeyExchange);
            SshMessageType expectedType = flag ? SshMessageType.KEXDH_GEX_REPLY : SshMessageType.KEXDH_REPLY;
            SshPacketReader reader = new SshPacketReader(packet.GetPayload());
            SshMessageType messageType = reader.ReadMessageType();
            if (messageType != expectedType)
            {
                throw new SshException(string.Format("KeyExchange response is not {0} but {1}", (!flag) ? "KEXDH_REPLY" : "KEXDH_GEX_REPLY", messageType));
            }
            byte[] bytes = reader.ReadBlob();
            MpInteger serverPublic = reader.ReadMpInteger();
            byte[] array = reader.ReadBlob();
            // The same private exponent and prime used for clientPublic must be used here, or both
            // sides end up with different secrets.
            this.sharedSecret = serverPublic.ModPow(this.privateExponent, this.prime);
            SshPacketWriter writer = new SshPacketWriter();
            writer = new SshPacketWriter();
            writer.WriteString(this.negotiation.ClientVersion);
            writer.WriteString(this.negotiation.ServerVersion);
            writer.WriteBlob(this.clientKexInit);
            writer.WriteBlob(this.serverKexInit);
            writer.WriteBlob(bytes);
            // Only group exchange hashes the requested sizes and the received group. They must
            // match the values sent in SendGroupExchangeRequest.
            if (flag)
            {
                writer.WriteUInt32(1024);
                writer.WriteUInt32(2048);
                writer.WriteUInt32(8192);
                writer.Write(this.prime);
                writer.Write(this.generator);
            }
            writer.Write(this.clientPublic);
            writer.Write(serverPublic);
            writer.Write(this.sharedSecret);
            this.exchangeHash = this.ComputeHash(writer.ToArray());
            if (!this.VerifyHostKey(bytes, array, this.exchangeHash))
            {
                throw new SshException("Host key verification failed.");
            }
            // Only the first exchange fixes the session id. Later exchanges keep it, so DeriveKey
            // keeps mixing in the original id.
            if (this.sessionId == null)
            {
                this.sessionId = this.exchangeHash;
            }
            return true;
        }

        /// <summary>
        /// Creates a Curve25519 key pair from 32 random bytes and sends its public key in a
        /// KEXDH_INIT message. The pair is kept in curveExchange for the agreement and for the
        /// exchange hash.
        /// </summary>
        private void SendEcdhInit()
        {
            SshMessageType messageType = SshMessageType.KEXDH_INIT;
            byte[] array = new byte[32];
            this.options.GetRandom().NextBytes(array);
            this.curveExchange = new Curve25519Exchange(array, false);
            SshPacketWriter writer = new SshPacketWriter();
            writer.WriteMessageType(messageType);
            this.curveExchange.GetPublicKey().WriteTo(writer);
            this.state = KeyExchangeState.EcdhReplyPending;
            this.transport.SendPacket(writer.ToArray());
        }

        /// <summary>
        /// Reads the host key blob, the server's ephemeral public key and the signature. It agrees
        /// a secret with the local private key and hashes the same transcript layout as DH, except
        /// that the public keys are written as Curve25519 keys.
        /// </summary>
        private bool ProcessEcdhReply(SshPacket packet)
        {
            SshMessageType expectedType = SshMessageType.KEXDH_REPLY;
            SshPacketReader reader = new SshPacketReader(packet.GetPayload());
            SshMessageType messageType = reader.ReadMessageType();
            if (messageType != expectedType)
            {
                throw new SshException(string.Format("KeyExchange response is not KEXDH_REPLY but {0}", messageType));
            }
            byte[] bytes = reader.ReadBlob();
            byte[] array = reader.ReadBlob();
            byte[] bytes2 = reader.ReadBlob();
            Ed25519Key serverKey = new Ed25519Key(array);
            byte[] secret = serverKey.Agree(this.curveExchange.GetPrivateKey());
            this.sharedSecret = new MpInteger(secret);
            // Scans for a non-zero byte. If all 32 bytes of the agreed secret are zero, the loop
            // ends with i == 32 and the exchange is rejected.
            int i;
            for (i = 0; i < 32; i++)
            {
                if (secret[i] != 0)
                {
                    break;
                }
            }
            if (i == 32)
            {
                throw new SshException("Invalid shared secret.");
            }
            SshPacketWriter writer = new SshPacketWriter();
            writer = new SshPacketWriter();
            writer.WriteString(this.negotiation.ClientVersion);
            writer.WriteString(this.negotiation.ServerVersion);
            writer.WriteBlob(this.clientKexInit);
            writer.WriteBlob(this.serverKexInit);
            writer.WriteBlob(bytes);
            // The client public key is written through its own WriteTo, while the server key is
            // written as a blob. Both must keep the encoding used when they were sent and
            // received.
            this.curveExchange.GetPublicKey().WriteTo(writer);
            writer.WriteBlob(array);
            writer.Write(this.sharedSecret);
            this.exchangeHash = this.ComputeHash(writer.ToArray());
            if (!this.VerifyHostKey(bytes, bytes2, this.exchangeHash))
            {
                throw new SshException("Host key verification failed.");
            }
            if (this.sessionId == null)
            {
                this.sessionId = this.exchangeHash;
            }
            return true;
        }

        /// <summary>
        /// Sends the single-byte NEWKEYS message (21) and builds both directions' ciphers and MACs
        /// from sharedSecret and exchangeHash. Only outgoing encryption is activated here. The
        /// event is set last, so ProcessNewKeys cannot switch the incoming side before the keys
        /// exist.
        /// </summary>
        private void SendNewKeys()
        {
            this.state = KeyExchangeState.NewKeysPending;
            this.newKeysSent = new ManualResetEvent(false);
            this.transport.SendPacket(new byte[]
            {
                21
            });
            // Letters pick the derived value. For this side's sending, C is the key and A the IV.
            // For receiving, D is the key and B the IV. IV length equals the cipher's block size.
            this.outgoingCipher = CipherFactory.CreateCipher(CryptoDirection.Both, this.negotiation.OutgoingCipher, this.DeriveKey(this.sharedSecret, this.exchangeHash, 'C', CipherFactory.GetKeySize(this.negotiation.OutgoingCipher)), this.DeriveKey(this.sharedSecret, this.exchangeHash, 'A', CipherFactory.GetBlockSize(this.negotiation.OutgoingCipher)));
            this.incomingCipher = CipherFactory.CreateCipher(CryptoDirection.Both, this.negotiation.IncomingCipher, this.DeriveKey(this.sharedSecret, this.exchangeHash, 'D', CipherFactory.GetKeySize(this.negotiation.IncomingCipher)), this.DeriveKey(this.sharedSecret, this.exchangeHash, 'B', CipherFactory.GetBlockSize(this.negotiation.IncomingCipher)));
            // E and F give the outgoing and incoming MAC keys, sized by the negotiated MAC types.
            this.outgoingMac = BlockCipherFactory.CreateMac(this.negotiation.GetOutgoingMacType(), this.DeriveKey(this.sharedSecret, this.exchangeHash, 'E', BlockCipherFactory.GetMacKeySize(this.negotiation.GetOutgoingMacType())));
            this.incomingMac = BlockCipherFactory.CreateMac(this.negotiation.GetIncomingMacType(), this.DeriveKey(this.sharedSecret, this.exchangeHash, 'F', BlockCipherFactory.GetMacKeySize(this.negotiation.GetIncomingMacType())));
            // The session id, not the current exchange hash, goes to the transport together with
            // the new encryptor and MAC.
            this.transport.ActivateOutgoingEncryption(this.sessionId, this.outgoingCipher.CreateEncryptor(), this.outgoingMac);
            this.newKeysSent.Set();
        }

        /// <summary>
        /// Accepts only a one-byte payload equal to 21. It blocks until SendNewKeys has finished,
        /// then closes the event, switches incoming decryption and marks the exchange Completed.
        /// </summary>
        private void ProcessNewKeys(SshPacket packet)
        {
            byte[] array = packet.GetPayload();
            if (array.Length != 1 || array[0] != 21)
            {
                throw new SshException("NEWKEYS failed");
            }
            this.newKeysSent.WaitOne();
            this.newKeysSent.Close();
            this.transport.ActivateIncomingEncryption(this.incomingCipher.CreateDecryptor(), this.incomingMac);
            this.state = KeyExchangeState.Completed;
        }

        /// <summary>
        /// Both blobs must name the negotiated host key algorithm. The signature is then checked by
        /// the algorithm-specific method, which also stores the server key in the negotiation state
        /// before any user verifier sees it. Unknown algorithms throw.
        /// </summary>
        private bool VerifyHostKey(byte[] hostKeyBlob, byte[] signatureBlob, byte[] hash)
        {
            SshPacketReader keyReader = new SshPacketReader(hostKeyBlob);
            if (BigEndianConverter.GetString(keyReader.ReadBlob()) != AlgorithmNameMapper.GetHostKeyAlgorithmName(this.negotiation.HostKeyType))
            {
                throw new SshException("Protocol Error: Host Key Algorithm Mismatch");
            }
            SshPacketReader signatureReader = new SshPacketReader(signatureBlob);
            if (BigEndianConverter.GetString(signatureReader.ReadBlob()) != AlgorithmNameMapper.GetHostKeyAlgorithmName(this.negotiation.HostKeyType))
            {
                throw new SshException("Protocol Error: Host Key Algorithm Mismatch");
            }
            byte[] signature = signatureReader.ReadBlob();
            // RSA and DSS verify against the SHA-1 of the exchange hash. Ed25519 verifies the
            // exchange hash directly.
            if (this.negotiation.HostKeyType == HostKeyAlgorithm.RSA)
            {
                this.VerifyRsaSignature(keyReader, signature, hash);
            }
            else if (this.negotiation.HostKeyType == HostKeyAlgorithm.DSS)
            {
                this.VerifyDsaSignature(keyReader, signature, hash);
            }
            else
            {
                if (this.negotiation.HostKeyType != HostKeyAlgorithm.ED25519)
                {
                    throw new SshException("Bad host key algorithm " + this.negotiation.HostKeyType);
                }
                this.VerifyEd25519Signature(keyReader, signature, hash);
            }
            // Returns true without asking the user verifier when a server-initiated exchange
            // already has a session id, or when no verifier is configured. Otherwise the
            // verifier's answer on the negotiation state decides.
            return (this.serverInitiated && this.sessionId != null) || this.options.GetHostKeyVerifier() == null || this.options.GetHostKeyVerifier()(this.negotiation);
        }

        /// <summary>
        /// The key blob's reader is already past the algorithm name. Exponent then modulus are read
        /// in that order.
        /// </summary>
        private void VerifyRsaSignature(SshPacketReader reader, byte[] signature, byte[] hash)
        {
            MpInteger exponent = reader.ReadMpInteger();
            MpInteger modulus = reader.ReadMpInteger();
            RsaHostKey rsaKey = new RsaHostKey(exponent, modulus);
            rsaKey.VerifySignature(signature, new SHA1CryptoServiceProvider().ComputeHash(hash));
            this.negotiation.ServerHostKey = rsaKey;
        }

        /// <summary>
        /// Reads p, q, g, y in blob order. The constructor takes them in the order p, g, q, y.
        /// </summary>
        private void VerifyDsaSignature(SshPacketReader reader, byte[] signature, byte[] hash)
        {
            MpInteger p = reader.ReadMpInteger();
            MpInteger q = reader.ReadMpInteger();
            MpInteger g = reader.ReadMpInteger();
            MpInteger y = reader.ReadMpInteger();
            DsaHostKey dsaKey = new DsaHostKey(p, g, q, y);
            dsaKey.Verify(signature, new SHA1CryptoServiceProvider().ComputeHash(hash));
            this.negotiation.ServerHostKey = dsaKey;
        }

        private void VerifyEd25519Signature(SshPacketReader reader, byte[] signature, byte[] hash)
        {
            Ed25519Key edKey = new Ed25519Key(reader.ReadBlob());
            edKey.Verify(signature, hash);
            this.negotiation.ServerHostKey = edKey;
        }

        /// <summary>
        /// Produces length bytes from HASH(K || H || letter || session id). If one digest is too
        /// short, a second HASH(K || H || first digest) is appended. Example: a SHA-1 digest is 20
        /// bytes, so a 32-byte key takes all 20 from the first digest and 12 from the second. A
        /// 48-byte request exceeds the 40 available and throws.
        /// </summary>
        private byte[] DeriveKey(MpInteger secret, byte[] hash, char letter, int length)
        {
            byte[] array = new byte[length];
            SshPacketWriter writer = new SshPacketWriter();
            writer.Write(secret);
            writer.WriteRaw(hash);
            writer.WriteByte((byte)letter);
            // The session id is mixed in on every derivation, so it must be set before
            // SendNewKeys, which the DH and ECDH reply handlers ensure.
            writer.WriteRaw(this.sessionId);
            byte[] array2 = this.ComputeHash(writer.ToArray());
            if (array2.Length >= length)
            {
                Buffer.BlockCopy(array2, 0, array, 0, length);
                return array;
            }
            writer = new SshPacketWriter();
            writer.Write(secret);
            writer.WriteRaw(hash);
            writer.WriteRaw(array2);
            byte[] array3 = this.ComputeHash(writer.ToArray());
            if (array2.Length + array3.Length >= length)
            {
                Buffer.BlockCopy(array2, 0, array, 0, array2.Length);
                Buffer.BlockCopy(array3, 0, array, array2.Length, length - array2.Length);
                return array;
            }
            throw new SshException("Necessary key length is too big");
        }

        /// <summary>
        /// A new hash object per call, chosen by the negotiated key exchange algorithm, so both the
        /// exchange hash and the key derivation use the same digest.
        /// </summary>
        private byte[] ComputeHash(byte[] data)
        {
            return this.CreateHashAlgorithm(this.negotiation.KeyExchange).ComputeHash(data);
        }

        /// <summary>
        /// Requires an exact match of one comma-separated entry. For example, "zlib,none" passes
        /// for "none", while "zlib" throws.
        /// </summary>
        private static void EnsureSupported(string category, string serverList, string required)
        {
            foreach (string name in serverList.Split(new char[]
            {
                ','
            }))
            {
                if (name == required)
                {
                    return;
                }
            }
            throw new SshException("Server does not support " + required + " for " + category);
        }

        /// <summary>
        /// Client preference wins: the client's list is walked in order and the first name the
        /// server also lists is chosen. For example, client [A, B] with server "B,A" picks A. No
        /// common entry throws. The other Negotiate methods below work the same way.
        /// </summary>
        private KeyExchangeAlgorithm NegotiateKeyExchange(string serverList)
        {
            string[] names = serverList.Split(new char[]
            {
                ','
            });
            foreach (KeyExchangeAlgorithm algorithm in this.options.GetKeyExchangeAlgorithms())
            {
                if (StringListHelper.Contains(names, AlgorithmNameMapper.GetKeyExchangeName(algorithm)))
                {
                    return algorithm;
                }
            }
            throw new SshException("Server does not support " + serverList + " for keyexchange");
        }

        private HostKeyAlgorithm NegotiateHostKeyAlgorithm(string serverList)
        {
            string[] names = serverList.Split(new char[]
            {
                ','
            });
            foreach (HostKeyAlgorithm algorithm in this.options.GetHostKeyAlgorithms())
            {
                if (StringListHelper.Contains(names, AlgorithmNameMapper.GetHostKeyAlgorithmName(algorithm)))
                {
                    return algorithm;
                }
            }
            throw new SshException("The negotiation of host key verification algorithm is failed");
        }

        private CipherAlgorithm NegotiateCipher(string serverList)
        {
            string[] names = serverList.Split(new char[]
            {
                ','
            });
            foreach (CipherAlgorithm algorithm in this.options.GetCipherAlgorithms())
            {
                if (StringListHelper.Contains(names, CipherFactory.GetName(algorithm)))
                {
                    return algorithm;
                }
            }
            throw new SshException("The negotiation of encryption algorithm is failed");
        }

        /// <summary>
        /// Joins the configured host key algorithm names with commas in option order. For example,
        /// two algorithms give "a,b". An empty configuration throws rather than sending an empty
        /// list. The cipher, key exchange and MAC lists below are built the same way.
        /// </summary>
        private string GetHostKeyAlgorithmList()
        {
            if (this.options.GetHostKeyAlgorithms().Length == 0)
            {
                throw new SshException("HostKeyAlgorithm is not set");
            }
            StringBuilder stringBuilder = new StringBuilder(AlgorithmNameMapper.GetHostKeyAlgorithmName(this.options.GetHostKeyAlgorithms()[0]));
            for (int i = 1; i < this.options.GetHostKeyAlgorithms().Length; i++)
            {
                stringBuilder.Append(',');
                stringBuilder.Append(AlgorithmNameMapper.GetHostKeyAlgorithmName(this.options.GetHostKeyAlgorithms()[i]));
            }
            return stringBuilder.ToString();
        }

        private string GetCipherList()
        {
            if (this.options.GetCipherAlgorithms().Length == 0)
            {
                throw new SshException("CipherAlgorithm is not set");
            }
            StringBuilder stringBuilder = new StringBuilder(CipherFactory.GetName(this.options.GetCipherAlgorithms()[0]));
            for (int i = 1; i < this.options.GetCipherAlgorithms().Length; i++)
            {
                stringBuilder.Append(',');
                stringBuilder.Append(CipherFactory.GetName(this.options.GetCipherAlgorithms()[i]));
            }
            return stringBuilder.ToString();
        }

        private string GetKeyExchangeList()
        {
            if (this.options.GetKeyExchangeAlgorithms().Length == 0)
            {
                throw new SshException("Key Exchange Algorithm is not set");
            }
            StringBuilder stringBuilder = new StringBuilder(AlgorithmNameMapper.GetKeyExchangeName(this.options.GetKeyExchangeAlgorithms()[0]));
            for (int i = 1; i < this.options.GetKeyExchangeAlgorithms().Length; i++)
            {
                stringBuilder.Append(',');
                stringBuilder.Append(AlgorithmNameMapper.GetKeyExchangeName(this.options.GetKeyExchangeAlgorithms()[i]));
            }
            return stringBuilder.ToString();
        }

        private MacAlgorithm NegotiateMac(string serverList)
        {
            string[] names = serverList.Split(new char[]
            {
                ','
            });
            foreach (MacAlgorithm algorithm in this.options.GetMacAlgorithms())
            {
                if (StringListHelper.Contains(names, AlgorithmNameMapper.GetMacName(algorithm)))
                {
                    return algorithm;
                }
            }
            throw new SshException("Client does not support MAC algorithms: " + serverList);
        }

        private string GetMacList()
        {
            if (this.options.GetMacAlgorithms().Length == 0)
            {
                throw new SshException("MAC Algorithm is not set");
            }
            StringBuilder stringBuilder = new StringBuilder(AlgorithmNameMapper.GetMacName(this.options.GetMacAlgorithms()[0]));
            for (int i = 1; i < this.options.GetMacAlgorithms().Length; i++)
            {
                stringBuilder.Append(',');
                stringBuilder.Append(AlgorithmNameMapper.GetMacName(this.options.GetMacAlgorithms()[i]));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Only the two fixed groups have built-in primes. Group exchange and Curve25519 reach the
        /// default case and throw.
        /// </summary>
        private MpInteger GetGroupPrime(KeyExchangeAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case KeyExchangeAlgorithm.DiffieHellmanGroup1Sha1:
                    return KeyExchangeSession.GetGroup1Prime();

                case KeyExchangeAlgorithm.DiffieHellmanGroup14Sha1:
                    return KeyExchangeSession.GetGroup14Prime();

                default:
                    throw new SshException("Unsupported diffie-hellam Key Exchange Algorithm " + AlgorithmNameMapper.GetKeyExchangeName(algorithm));
            }
        }

        /// <summary>
        /// Classifies only the four DH algorithms and throws for anything else, including
        /// Curve25519, so callers must not use it on the ECDH path.
        /// </summary>
        private bool IsGroupExchange(KeyExchangeAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case KeyExchangeAlgorithm.DiffieHellmanGroup1Sha1:
                case KeyExchangeAlgorithm.DiffieHellmanGroup14Sha1:
                   return false;

                case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha1:
                case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha256:
                    return true;

                default:
                    throw new SshException("Unknown diffie-hellam Key Exchange Algorithm " + AlgorithmNameMapper.GetKeyExchangeName(algorithm));
            }
        }

        /// <summary>
        /// SHA-1 for the three SHA-1 DH variants, SHA-256 for group-exchange-SHA256 and Curve25519.
        /// Any other algorithm throws.
        /// </summary>
        private HashAlgorithm CreateHashAlgorithm(KeyExchangeAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case KeyExchangeAlgorithm.DiffieHellmanGroup1Sha1:
                case KeyExchangeAlgorithm.DiffieHellmanGroup14Sha1:
                case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha1:
                    return new SHA1CryptoServiceProvider();

                case KeyExchangeAlgorithm.DiffieHellmanGroupExchangeSha256:
                case KeyExchangeAlgorithm.Curve25519Sha256:
                    return System.Security.Cryptography.SHA256.Create();

                default:
                    throw new SshException("Unknown diffie-hellam Key Exchange Algorithm " + AlgorithmNameMapper.GetKeyExchangeName(algorithm));
            }
        }

        /// <summary>
        /// Parses the hex string into an MpInteger on first use and caches it in a static field, so
        /// later exchanges reuse the same object.
        /// </summary>
        private static MpInteger GetGroup1Prime()
        {
            if (KeyExchangeSession.group1Prime == null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD1");
                stringBuilder.Append("29024E088A67CC74020BBEA63B139B22514A08798E3404DD");
                stringBuilder.Append("EF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245");
                stringBuilder.Append("E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7ED");
                stringBuilder.Append("EE386BFB5A899FA5AE9F24117C4B1FE649286651ECE65381");
                stringBuilder.Append("FFFFFFFFFFFFFFFF");
                KeyExchangeSession.group1Prime = new MpInteger(stringBuilder.ToString(), 16);
            }
            return KeyExchangeSession.group1Prime;
        }

        /// <summary>
        /// Same lazy build-and-cache as the group 1 prime, with a longer hex string.
        /// </summary>
        private static MpInteger GetGroup14Prime()
        {
            if (KeyExchangeSession.group14Prime == null)
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD1");
                stringBuilder.Append("29024E088A67CC74020BBEA63B139B22514A08798E3404DD");
                stringBuilder.Append("EF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245");
                stringBuilder.Append("E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7ED");
                stringBuilder.Append("EE386BFB5A899FA5AE9F24117C4B1FE649286651ECE45B3D");
                stringBuilder.Append("C2007CB8A163BF0598DA48361C55D39A69163FA8FD24CF5F");
                stringBuilder.Append("83655D23DCA3AD961C62F356208552BB9ED529077096966D");
                stringBuilder.Append("670C354E4ABC9804F1746C08CA18217C32905E462E36CE3B");
                stringBuilder.Append("E39E772C180E86039B2783A2EC07A28FB5C55DF06F4C52C9");
                stringBuilder.Append("DE2BCBF6955817183995497CEA956AE515D2261898FA0510");
                stringBuilder.Append("15728E5A8AACAA68FFFFFFFFFFFFFFFF");
                KeyExchangeSession.group14Prime = new MpInteger(stringBuilder.ToString(), 16);
            }
            return KeyExchangeSession.group14Prime;
        }

        private ISshTransport transport;

        private SshOptions2 options;

        /// <summary>
        /// Receives the negotiated algorithms, server lists and verified host key. The host key
        /// verifier reads it.
        /// </summary>
        private NegotiationState negotiation;

        /// <summary>
        /// Exact KEXINIT payloads from both sides. They are hashed verbatim into the exchange hash.
        /// </summary>
        private byte[] serverKexInit;

        private byte[] clientKexInit;

        /// <summary>
        /// True when the server's KEXINIT arrived first, in the Initial state. Used with sessionId
        /// to skip the user host-key verifier.
        /// </summary>
        private bool serverInitiated;

        /// <summary>
        /// Created by SendNewKeys and waited on then closed by ProcessNewKeys, ordering outgoing
        /// activation before incoming activation.
        /// </summary>
        private ManualResetEvent newKeysSent;

        /// <summary>
        /// Tells HandlePacket which packet is expected next. The Send methods and ProcessNewKeys
        /// advance it.
        /// </summary>
        private KeyExchangeState state;

        /// <summary>
        /// From the server for group exchange, or the built-in group and generator 2 for fixed
        /// groups.
        /// </summary>
        private MpInteger prime;

        private MpInteger generator;

        /// <summary>
        /// Random DH secret x, used for both e = g^x mod p and K = f^x mod p.
        /// </summary>
        private MpInteger privateExponent;

        private MpInteger clientPublic;

        /// <summary>
        /// K, which feeds the exchange hash and every DeriveKey call.
        /// </summary>
        private MpInteger sharedSecret;

        private Curve25519Exchange curveExchange;

        /// <summary>
        /// H of the current exchange. Key derivation uses it together with the session id.
        /// </summary>
        private byte[] exchangeHash;

        /// <summary>
        /// Set from the first exchange hash when null, and never replaced afterward.
        /// </summary>
        private byte[] sessionId;

        private SymmetricAlgorithm incomingCipher;

        private SymmetricAlgorithm outgoingCipher;

        private CipherState incomingMac;

        private CipherState outgoingMac;

        /// <summary>
        /// Lazily built shared primes, reused across all instances.
        /// </summary>
        private static MpInteger group1Prime;

        private static MpInteger group14Prime;
    }
}
