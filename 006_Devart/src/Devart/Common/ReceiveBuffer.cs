/*
 * Passes bytes from a writer to a reader through a queue of fixed-size chunks. Write fills the
 * tail chunk and enqueues a new one when it is full. Read drains the head chunk and dequeues it
 * once it is used up. Positions and queue changes shared by both sides are updated under lockRW. A
 * side that must wait takes WaitDataHandle or WaitBufferAvailable, which return null when no wait
 * is needed, and blocks on the returned event until the other side sets it.
 */
using System;
using System.Collections;
using System.Threading;

namespace Devart.Common
{
  /// <summary>
  /// Provides a chunked buffer for received data.
  /// Handles thread synchronization.
  /// </summary>
  internal class ReceiveBuffer
  {
    private Queue receiveBuffer;
    private byte[] readBuffer;
    private byte[] writeBuffer;
    private int readPos;
    private int writePos;
    private int chunkSize;
    private int size;
    private ManualResetEvent evDataAvailable;
    private ManualResetEvent evBufferAvailable;
    private object lockRW = new object();

    public ReceiveBuffer(int size, int chunkSize)
    {
      receiveBuffer = new Queue(size);
      evDataAvailable = new ManualResetEvent(false);
      evBufferAvailable = new ManualResetEvent(false);

      // Starts with one empty chunk that reader and writer share; size only sets the queue's
      // starting capacity and the threshold for buffer signalling.
      writeBuffer = new byte[chunkSize];
      readBuffer = writeBuffer;
      receiveBuffer.Enqueue(writeBuffer);
      this.chunkSize = chunkSize;
      this.size = size;
    }

    public int Read(byte[] data, int offset, int count)
    {
      int readCount;

      // With a single chunk the reader may only go up to writePos, checked again under the lock
      // because Write may enqueue in the meantime. Otherwise it reads to the end of the head
      // chunk, so a call may return fewer than count bytes, or 0.
      if (receiveBuffer.Count == 1)
        lock (lockRW)
        {
          if (receiveBuffer.Count == 1)
            readCount = Math.Min(writePos - readPos, count);
          else
            readCount = Math.Min(chunkSize - readPos, count);
        }
      else
        readCount = Math.Min(chunkSize - readPos, count);

      Buffer.BlockCopy(readBuffer, readPos, data, offset, readCount);

      readPos += readCount;

      if (readPos >= chunkSize)
      {
        if (receiveBuffer.Count > 1)
        {
          lock (lockRW)
          {
            receiveBuffer.Dequeue();
            readBuffer = (byte[])receiveBuffer.Peek();
            readPos = 0;
          }
        }
        else
        {
          lock (lockRW)
          {
            if (receiveBuffer.Count > 1)
            {
              receiveBuffer.Dequeue();
              readBuffer = (byte[])receiveBuffer.Peek();
              readPos = 0;
            }
            else
              if (readPos != writePos) 
                readPos = 0;
          }
        }

        // Signals buffer availability once fewer than size chunks remain.
        if (BufferCount < size)
          evBufferAvailable.Set();
      }

      return readCount;
    }

    public void Write(byte[] data, int offset, int count)
    {
      while (count > 0)
      {
        int getCount = Math.Min(chunkSize - writePos, count);
        Buffer.BlockCopy(data, offset, writeBuffer, writePos, getCount);
        lock (lockRW)
        {
          writePos += getCount;
        }
        // A full chunk is simply replaced by a new one, so Write never blocks or checks size.
        if (writePos >= chunkSize)
        {
          writeBuffer = new byte[chunkSize];
          lock (lockRW)
          {
            receiveBuffer.Enqueue(writeBuffer);
            writePos = 0;
          }
        }

        evDataAvailable.Set();

        offset += getCount;
        count -= getCount;
      }
    }
    
    public void ResetWaitingThreads()
    {
      evDataAvailable.Set();
      evBufferAvailable.Set();
    }

    public ManualResetEvent WaitDataHandle
    {
      get
      {
        if (DataLength > 0)
          return null;
        else
        {
          // Resetting before returning lets the caller wait for the next Write.
          evDataAvailable.Reset();
          return evDataAvailable;
        }
      }
    }

    public ManualResetEvent WaitBufferAvailable
    {
      get
      {
        if (BufferCount < size)
          return null;
        else
        {
          evBufferAvailable.Reset();
          return evBufferAvailable;
        }
      }
    }

    public int DataLength
    {
      get 
      {
        lock(lockRW)
        {
          // Every chunk except the tail counts as full, the tail adds writePos, and readPos
          // subtracts what was already read: 3 chunks of 4096 with writePos 100 and readPos 1000
          // give 2*4096+100-1000 = 7292.
          return (receiveBuffer.Count == 0) ? 0 : ((receiveBuffer.Count - 1) * chunkSize + (writePos - readPos));
        }
      }
    }

    public int BufferCount
    {
      get 
      {
        lock (lockRW)
        {
          return receiveBuffer.Count;
        }
      }
    }
  }
}
