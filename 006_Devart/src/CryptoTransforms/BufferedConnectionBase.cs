/*
 * Adds a read buffer and an optional open timeout on top of the base connection, while subclasses
 * supply OpenStream and ReadRaw. OpenConnection calls OpenStream directly or hands it to a worker
 * thread that OpenWithTimeout polls, and then allocates the 16384-byte buffer. ReadBuffered reuses
 * that buffer across calls through bufferPosition and bufferLength. With buffering on, each read
 * returns exactly count bytes or throws.
 */
using System;
using System.Threading;
using Devart.Common;

namespace CryptoTransforms
{
    internal abstract class BufferedConnectionBase : ConnectionBase
    {
        private int timeout;
        private byte[] readBuffer;
        /// <summary>
        /// The unread part of readBuffer runs from bufferPosition to bufferLength. Both go back to
        /// 0 once it is used up, so an empty buffer is always 0/0.
        /// </summary>
        private int bufferPosition;
        private int bufferLength;
        private Exception openException;
        protected string timeoutContext;
        private bool buffering = true;

        protected abstract void OpenStream();
        protected abstract int ReadRaw(byte[] buffer, int offset, int count);

        protected sealed override void OpenConnection()
        {
            if (GetTimeout() > 0)
            {
                OpenWithTimeout(GetTimeout());
            }
            else
            {
                OpenStream();
            }
            // The buffer is allocated only after the stream opens, so a buffered read needs a
            // successful OpenConnection first.
            readBuffer = new byte[16384];
        }

        protected sealed override int ReadBuffered(byte[] buffer, int offset, int count)
        {
            // With buffering off, the call is a plain pass-through and may return fewer bytes than
            // asked.
            if (!IsBuffering())
            {
                return ReadRaw(buffer, offset, count);
            }
            int requested = count;
            int total = 0;
            int read;
            // Example: with 100 bytes left over and count 500, those 100 are copied here and count
            // drops to 400.
            if (bufferPosition < bufferLength)
            {
                read = Math.Min(bufferLength - bufferPosition, count);
                Buffer.BlockCopy(readBuffer, bufferPosition, buffer, offset, read);
                bufferPosition += read;
                count -= read;
                offset += read;
                if (bufferPosition == bufferLength)
                {
                    bufferPosition = bufferLength = 0;
                }
                total += read;
            }
            // Only small remainders refill readBuffer. If count is still positive here, the
            // leftover bytes were all used, so writing from index 0 loses nothing. For count 400
            // and a raw read of 3000 bytes, 400 go to the caller and 2600 stay for the next call.
            if (count > 0 && count < 2048)
            {
                read = ReadRaw(readBuffer, 0, 16384);
                if (read > 0)
                {
                    bufferLength = read;
                    read = Math.Min(bufferLength, count);
                    Buffer.BlockCopy(readBuffer, 0, buffer, offset, read);
                    bufferPosition = read;
                    count -= read;
                    offset += read;
                    if (bufferPosition == bufferLength)
                    {
                        bufferPosition = bufferLength = 0;
                    }
                    total += read;
                }
            }
            // Larger remainders, or whatever a short refill left, are read straight into the
            // caller's array in chunks of at most 131072 bytes. Each zero-byte read uses one of 10
            // attempts, with a 10 ms pause before retrying. Successful reads do not restore
            // attempts.
            int attemptsLeft = 10;
            int delay = 10;
            while (count > 0 && attemptsLeft > 0)
            {
                read = ReadRaw(buffer, offset, Math.Min(131072, count));
                total += read;
                offset += read;
                count -= read;
                if (read == 0)
                {
                    attemptsLeft--;
                }
                if (attemptsLeft > 0 && count > 0 && read == 0)
                {
                    Thread.Sleep(delay);
                }
            }
            if (total != requested)
            {
                throw new VioReadCountException();
            }
            return total;
        }

        private void OpenStreamWorker()
        {
            try
            {
                OpenStream();
            }
            catch (Exception e)
            {
                openException = e;
            }
        }

        /// <summary>
        /// Polls the worker with sleeps of 5, 10, 15 ms and so on, capped at 100 ms, until the
        /// worker ends or the time left is no more than the next step. A last sleep covers the
        /// rest, so 50 ms sleeps 5, 10, 15, then about 20. A worker still running is aborted, the
        /// connection is disconnected and VioTimeoutException is thrown. An exception from a
        /// finished worker is rethrown here.
        /// </summary>
        private void OpenWithTimeout(int timeoutValue)
        {
            int totalTimeout = timeoutValue;
            int step;
            bool infinite = timeoutValue == -1;
            openException = null;
            // Reset before each attempt, and its value is passed to the timeout exception.
            timeoutContext = string.Empty;
            Thread worker = new Thread(new ThreadStart(OpenStreamWorker));
            worker.Name = "Devart_Vio";
            worker.Start();
            step = 5;
            if (infinite)
            {
                timeoutValue = step + 1;
            }
            int start = Environment.TickCount;
            while (timeoutValue > step && (step > 0 && totalTimeout - (Environment.TickCount - start) > step))
            {
                Thread.Sleep(step);
                timeoutValue -= step;
                if (infinite)
                {
                    timeoutValue = step + 1;
                }
                else if (step < 100)
                {
                    step += 5;
                }
                if (!worker.IsAlive)
                {
                    timeoutValue = 0;
                    break;
                }
            }
            int remaining = totalTimeout - (Environment.TickCount - start);
            int wait = Math.Min(timeoutValue, remaining);
            if (wait > 0)
            {
                Thread.Sleep(wait);
            }
            if (!worker.IsAlive)
            {
                if (openException != null)
                {
                    throw openException;
                }
            }
            else
            {
                worker.Abort();
                Disconnect();
                throw new VioTimeoutException("Server did not respond within the specified timeout interval", timeoutContext);
            }
        }

        public override int GetTimeout()
        {
            return timeout;
        }

        public override void SetTimeout(int value)
        {
            timeout = value;
        }

        public bool IsBuffering()
        {
            return buffering;
        }

        public void SetBuffering(bool value)
        {
            buffering = value;
        }

        protected BufferedConnectionBase()
        {
        }
    }
}
