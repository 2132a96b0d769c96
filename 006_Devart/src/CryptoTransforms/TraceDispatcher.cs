/*
 * Queues trace start and end events and sends them to a monitor client on a background thread,
 * connecting on first send. Enqueue adds entries under a lock, starts the worker if none is
 * running, and signals it. ProcessQueue then drains the queue in order and gives each end event
 * the id saved from the most recent start. While the queue is over its limit, incoming events are
 * only counted, and later a start/end pair reports how many were dropped. Changing Host or Port
 * calls Dispose, and the next Enqueue starts a new worker.
 */
namespace CryptoTransforms
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using Devart.DbForge.Data;

	internal class TraceDispatcher : IDisposable
	{
		private MonitorClient client;

		private Thread workerThread;

		private bool stopping;

		/// <summary>
		/// Starts signaled, so the worker's first wait returns at once.
		/// </summary>
		private AutoResetEvent signal = new AutoResetEvent(true);

		private LinkedList<TraceEntry> queue = new LinkedList<TraceEntry>();

		private int rejectedCount;

		private object syncRoot = new object();

		/// <summary>
		/// Ids of started events not yet ended; last in, first out, so an end pairs with the latest
		/// start.
		/// </summary>
		private Stack<int> pendingIds = new Stack<int>(10);

		private string clientName;

		private string host = "localhost";

		private int port = 1000;

		private int maxQueueSize = 1000;

		public TraceDispatcher()
		{
		}

		public void Dispose()
		{
			// The flag is set before signaling so a waiting worker wakes, leaves its loop and lets
			// Join return.
			this.stopping = true;
			this.signal.Set();
			if (this.workerThread != null)
			{
				this.workerThread.Join();
				this.workerThread = null;
				this.queue.Clear();
			}
			if (this.client != null)
			{
				try
				{
					MonitorClient monitorClient = this.client;
					monitorClient.Disconnect();
					monitorClient.Dispose();
				}
				catch
				{
				}
				this.client = null;
			}
		}

		public void Enqueue(LogEvent logEvent, MonitorTracePoint point, bool isParent)
		{
			TraceEntry entry = new TraceEntry(logEvent, point, isParent);
			lock (this.syncRoot)
			{
				// With a limit of 1000, a count of 1000 is still accepted (1001 entries) and a
				// count of 1001 is rejected; a limit of zero or less never rejects.
				if (this.maxQueueSize > 0 && this.queue.Count > this.maxQueueSize)
				{
					this.rejectedCount++;
				}
				else
				{
					// After 5 drops, the next accepted event is preceded by a start/end pair whose
					// description is "5 events rejected.".
					if (this.rejectedCount > 0)
					{
						LogEvent rejectedEvent = new LogEvent();
						rejectedEvent.SetLevel(LogLevel.Comment);
						rejectedEvent.SetDescription(string.Format("{0} events rejected.", this.rejectedCount));
						TraceEntry rejectedEntry = new TraceEntry(rejectedEvent, MonitorTracePoint.TraceStart, false);
						this.queue.AddLast(rejectedEntry);
						rejectedEntry = new TraceEntry(rejectedEvent, MonitorTracePoint.TraceEnd, false);
						this.queue.AddLast(rejectedEntry);
						this.rejectedCount = 0;
					}
					this.queue.AddLast(entry);
				}
			}
			if (this.workerThread == null)
			{
				this.workerThread = new Thread(this.ProcessQueue);
				this.workerThread.Name = "Devart_DbMonitor";
				this.workerThread.IsBackground = true;
				// Cleared so a dispatcher stopped by Dispose runs again.
				this.stopping = false;
				this.workerThread.Start();
			}
			this.signal.Set();
		}

		private void ProcessQueue()
		{
			while (!this.stopping)
			{
				this.signal.WaitOne();
				// Length when this pass began; it limits how much is discarded after a failure.
				int count = this.queue.Count;
				while (this.queue.Count > 0)
				{
					// The entry stays at the head until it is sent, so a failed send leaves it
					// there.
					TraceEntry value = this.queue.First.Value;
					try
					{
						if (this.client == null)
						{
							this.client = new MonitorClient();
							this.client.SetClientName(this.GetClientName());
							this.client.Host = this.Host;
							this.client.Port = this.Port;
							this.client.Connect();
						}
						LogEvent logEvent = value.Message;
						if (value.Point == MonitorTracePoint.TraceStart)
						{
							this.client.SendEventStart(logEvent);
							this.PushId(logEvent.GetId());
						}
						else
						{
							if (value.Point != MonitorTracePoint.TraceEnd)
							{
								throw new NotSupportedException(value.Point.ToString());
							}
							// Takes the id pushed by the latest start, or 0 when none is pending.
							logEvent.SetId(this.PopId());
							this.client.SendEventEnd(logEvent);
						}
						object obj = this.syncRoot;
						lock (obj)
						{
							this.queue.RemoveFirst();
						}
					}
					catch
					{
						// The next entry connects a new client.
						this.client = null;
						object obj2 = this.syncRoot;
						lock (obj2)
						{
							// Removes at most count entries, so entries added during this pass are
							// kept; the break returns the worker to waiting.
							for (int i = 0; i < count && this.queue.Count > 0; i++)
							{
								this.queue.RemoveFirst();
							}
						}
						break;
					}
				}
			}
		}

		internal int PopId()
		{
			if (this.pendingIds.Count == 0)
			{
				return 0;
			}
			return this.pendingIds.Pop();
		}

		internal void PushId(int id)
		{
			this.pendingIds.Push(id);
		}

		public string GetClientName()
		{
			return this.clientName;
		}

		public void SetClientName(string value)
		{
			this.clientName = value;
		}

		public string Host
		{
			get
			{
				return this.host;
			}
			set
			{
				if (this.host != value)
				{
					this.host = value;
					// Dispose stops the worker and disconnects, so the next send connects to the
					// new address.
					this.Dispose();
				}
			}
		}

		public int Port
		{
			get
			{
				return this.port;
			}
			set
			{
				if (this.port != value)
				{
					this.port = value;
					this.Dispose();
				}
			}
		}

		public int GetMaxQueueSize()
		{
			return this.maxQueueSize;
		}

		public void SetMaxQueueSize(int value)
		{
			this.maxQueueSize = value;
		}

		private class TraceEntry
		{
			public readonly LogEvent Message;

			public readonly MonitorTracePoint Point;

			/// <summary>
			/// Only ToString reads this field here.
			/// </summary>
			public readonly bool IsParent;

			public TraceEntry(LogEvent message, MonitorTracePoint point, bool isParent)
			{
				this.Message = message;
				this.Point = point;
				this.IsParent = isParent;
			}

			public override string ToString()
			{
				return string.Format("{0} {1} {2} IsParent:{3}", this.Message.GetDescription(), this.Message.GetSql(), this.Message.GetObjectName(), this.IsParent);
			}
		}
	}
}
