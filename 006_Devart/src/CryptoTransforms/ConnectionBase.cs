/*
 * Defines the public connection operations and routes their failures through a
 * ConnectionErrorHandler. Connect, Disconnect, Read and Write call the abstract members that
 * subclasses implement. They keep the isOpen flag that Read and Write check first, and pass any
 * exception to the handler's connect, transport or I/O method.
 */
using System;
using System.IO;

namespace CryptoTransforms
{
    internal abstract class ConnectionBase
    {
        private ConnectionErrorHandler errorHandler;
        private bool isOpen;
        private string userAgent;

        protected abstract void OpenConnection();
        protected abstract void CloseStream();
        protected abstract int ReadBuffered(byte[] buffer, int offset, int count);
        protected abstract void WriteRaw(byte[] buffer, int offset, int count);
        public abstract int GetTimeout();
        public abstract void SetTimeout(int value);

        /// <summary>
        /// The finalizer closes a connection that was left open and discards any error, since
        /// exceptions must not escape a finalizer.
        /// </summary>
        ~ConnectionBase()
        {
            try
            {
                if (IsOpen())
                {
                    Disconnect();
                }
            }
            catch
            {
            }
        }

        public void Connect()
        {
            try
            {
                OpenConnection();
                // The flag is set only after OpenConnection returns, so a failed open leaves the
                // connection closed.
                isOpen = true;
            }
            catch (Exception e)
            {
                GetErrorHandler().ThrowConnectError(e);
            }
        }

        public void Disconnect()
        {
            try
            {
                CloseStream();
                isOpen = false;
            }
            catch (Exception e)
            {
                GetErrorHandler().ThrowTransportError(e);
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                if (!IsOpen())
                {
                    throw new Devart.Common.VioIsClosedException();
                }
                return ReadBuffered(buffer, offset, count);
            }
            catch (Exception e)
            {
                GetErrorHandler().ThrowIoError(e);
            }
            // Reached only when the error handler returns instead of throwing.
            return 0;
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                if (!IsOpen())
                {
                    throw new Devart.Common.VioIsClosedException();
                }
                WriteRaw(buffer, offset, count);
            }
            catch (Exception e)
            {
                GetErrorHandler().ThrowIoError(e);
            }
        }

        public Stream GetStream()
        {
            // Each call wraps this connection in a new ConnectionStream.
            return new ConnectionStream(this);
        }

        /// <summary>
        /// Subclasses override this to classify transport exceptions; the base class treats none as
        /// a timeout.
        /// </summary>
        protected virtual bool IsTimeoutException(Exception exception)
        {
            return false;
        }

        public virtual ConnectionErrorHandler GetErrorHandler()
        {
            // Falls back to the shared ConnectionErrorHandler.Instance until SetErrorHandler
            // supplies another handler. Passing null there restores the fallback on the next use.
            if (errorHandler == null)
            {
                errorHandler = ConnectionErrorHandler.Instance;
            }
            return errorHandler;
        }

        public virtual void SetErrorHandler(ConnectionErrorHandler handler)
        {
            errorHandler = handler;
        }

        public virtual bool IsOpen()
        {
            return isOpen;
        }

        internal string GetUserAgent()
        {
            return userAgent;
        }

        internal void SetUserAgent(string value)
        {
            userAgent = value;
        }

        protected ConnectionBase()
        {
        }
    }
}
