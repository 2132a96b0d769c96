/*
 * Delivers PostgreSQL LISTEN/NOTIFY alerts to registered handlers and supplies property
 * descriptors for data binding to composite row values. AlertListener opens its own copy of a
 * connection and sends LISTEN or UNLISTEN as channels gain their first or lose their last
 * subscription. A background thread then keeps pulling server messages under the protocol lock,
 * which makes the connection raise Notification; OnNotification passes each message to every
 * subscription on that channel. AlertSubscription serves as the hashtable key. RowFieldDescriptor
 * reads and writes one field through a PgSqlRowView, and NestedRowPropertyDescriptor wraps a
 * descriptor so row-typed values come back as child PgSqlRowView objects.
 */
using Devart.Data.PostgreSql;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.ComponentModel;

namespace CryptoTransforms {
  internal class AlertListener {
    private PgSqlConnection connection;
    private Thread notificationThread;
    private bool stopped;
    /// <summary>
    /// Used as a set: the keys are AlertSubscription objects and every value is null. Subscribe,
    /// Unsubscribe, the error path and OnNotification all lock it before reading or changing it.
    /// </summary>
    private Hashtable subscriptions = new Hashtable();
    private ProtocolConnectionBase protocol;
    /// <summary>
    /// Starts signaled. Listen and Unlisten reset it while they send a command, so the notification
    /// loop blocks at WaitOne instead of taking the protocol lock again between commands.
    /// </summary>
    private ManualResetEvent listenEvent = new ManualResetEvent(true);

    public AlertListener(PgSqlConnection source) {
      // The listener works on a clone, so the caller's connection stays free for other commands.
      // The password is copied from the source explicitly.
      this.connection = (PgSqlConnection)source.Clone();
      this.connection.ConnectionTimeout = 0;
      this.connection.Password = source.Password;
      // The handler is attached before Open, so every notification received on this connection
      // reaches OnNotification.
      this.connection.Notification += new PgSqlNotificationEventHandler(this.OnNotification);
      connection.Open();
      // The protocol object is captured once. It is the lock object shared by Listen, Unlisten,
      // Stop and the notification loop.
      this.protocol = this.connection.GetOpenSession().Protocol;
    }

    /// <summary>
    /// A subscription already present, with the same channel and alert handler, is skipped and
    /// sends no second LISTEN. A new handler on a channel that is already listened to still sends
    /// LISTEN, which PostgreSQL treats as a no-op. LISTEN is sent outside the subscriptions lock.
    /// </summary>
    public void Subscribe(string[] channels, PgSqlAlerterAlertEventHandler alertHandler, PgSqlAlerterErrorEventHandler errorHandler) {
      for (int i = 0; i < channels.Length; i++) {
        AlertSubscription subscription = new AlertSubscription(channels[i], alertHandler, errorHandler);
        bool added = false;
        lock (subscriptions) {
          if (!subscriptions.ContainsKey(subscription)) {
            subscriptions.Add(subscription, null);
            added = true;
          }
        }
        if (added) {
          Listen(subscription.GetChannelName());
        }
      }
      // The thread is created on the first Subscribe, or again after Stop has cleared the field.
      // Later calls reuse the running thread.
      if (notificationThread == null) {
        StartNotificationThread();
      }
    }

    public void Unsubscribe(string[] channels, PgSqlAlerterAlertEventHandler alertHandler, PgSqlAlerterErrorEventHandler errorHandler) {
      lock (subscriptions) {
        for (int i = 0; i < channels.Length; i++) {
          AlertSubscription subscription = new AlertSubscription(channels[i], alertHandler, errorHandler);
          // UNLISTEN is sent only when no remaining subscription uses the channel. For example,
          // with handlers A and B on "orders", removing A leaves a count of 1 and the channel
          // stays listened to; removing B leaves 0 and UNLISTEN is sent.
          if (subscriptions.ContainsKey(subscription)) {
            subscriptions.Remove(subscription);

            StringComparison stringComparison = StringComparison.InvariantCulture;
            int count = 0;
            foreach (AlertSubscription obj in subscriptions.Keys) {
              if (String.Compare(obj.GetChannelName(), subscription.GetChannelName(), stringComparison) == 0) {
                count++;
              }
            }
            if (count < 1)
              Unlisten(subscription.GetChannelName());

            subscription = null;
          }
        }
      }

      if (connection.ProtocolVersion == ProtocolVersion.Ver30) {
        this.protocol.CanContinueFetch(false);
      }
      // Removing the last subscription stops the thread and closes the listener's connection.
      if (subscriptions.Count == 0)
        Stop();
    }

    /// <summary>
    /// Doubles each embedded double quote so the name can be wrapped in double quotes as an
    /// identifier, e.g. my"chan becomes my""chan and is sent as LISTEN "my""chan". Null is returned
    /// unchanged.
    /// </summary>
    private static string QuoteIdentifier(string name) {
      if (name == null)
        return name;
      return name.Replace("\"", "\"\"");
    }

    /// <summary>
    /// The event is reset first, then CanContinueFetch(false) is called on protocol 3.0 while the
    /// thread runs, and only then is the protocol lock taken. The notification loop holds that lock
    /// during each fetch.
    /// </summary>
    private void Listen(string channel) {
      this.listenEvent.Reset();

      if (this.notificationThread != null && this.connection.ProtocolVersion == ProtocolVersion.Ver30)
        this.protocol.CanContinueFetch(false);

      Monitor.Enter(this.protocol);
      try {
        // The statement runs through a reader on the shared protocol while the lock is held, and
        // the reader is disposed before the lock is released.
        using (PgSqlDataReader2 reader = new PgSqlDataReader2(this.protocol, string.Format("LISTEN \"{0}\"", QuoteIdentifier(channel)), true, true)) {
          this.protocol.SetConnectionTimeout(0);
          reader.Open();
        }
      }
      finally {
        Monitor.Exit(this.protocol);
        // Runs in finally, so the loop resumes even when the command throws.
        this.listenEvent.Set();
      }
    }

    /// <summary>
    /// Mirrors Listen, except that CanContinueFetch(false) is called on protocol 3.0 whether or not
    /// the thread exists.
    /// </summary>
    private void Unlisten(string channel) {
      this.listenEvent.Reset();

      if (this.connection.ProtocolVersion == ProtocolVersion.Ver30)
        this.protocol.CanContinueFetch(false);

      Monitor.Enter(this.protocol);
      try {
        using (PgSqlDataReader2 reader = new PgSqlDataReader2(this.protocol, string.Format("UNLISTEN \"{0}\"", QuoteIdentifier(channel)), true, true)) {
          this.protocol.SetConnectionTimeout(0);
          reader.Open();
        }
      }
      finally {
        Monitor.Exit(this.protocol);
        this.listenEvent.Set();
      }
    }

    private void StartNotificationThread() {
      // The flag is cleared here, so a thread started after an earlier Stop does not exit at once.
      // As a background thread, it does not keep the process alive.
      this.stopped = false;
      this.notificationThread = new Thread(new ThreadStart(this.NotificationLoop));
      this.notificationThread.Name = "Devart_PgSqlAlerter_Notification";
      this.notificationThread.IsBackground = true;
      this.notificationThread.Start();
    }

    /// <summary>
    /// The flag is set before the lock is taken, so the loop exits at its next check. Holding the
    /// protocol lock means the connection is not closed in the middle of a fetch. Where Abort
    /// throws PlatformNotSupportedException, the exception is ignored and the loop ends through the
    /// flag. Clearing the field lets a later Subscribe start a new thread.
    /// </summary>
    internal void Stop() {
      this.stopped = true;
      Monitor.Enter(this.protocol);
      try {
        if (this.notificationThread != null) {
          try {
            this.notificationThread.Abort();
          }
          catch (PlatformNotSupportedException) {
          }

          this.notificationThread = null;
        }
        this.connection.Close();
      }
      finally {
        Monitor.Exit(this.protocol);
      }
    }

    /// <summary>
    /// Each pass waits until no LISTEN or UNLISTEN is in progress, then pulls pending server
    /// messages while holding the lock. Protocol 2.0 uses CanContinueFetch(true) and other versions
    /// use FlushResults. Notifications received during the pull are raised on this thread through
    /// OnNotification.
    /// </summary>
    private void NotificationLoop() {
      while (!this.stopped) {
        this.listenEvent.WaitOne();
        Monitor.Enter(this.protocol);
        try {
          if (connection.ProtocolVersion == ProtocolVersion.Ver20) {
            this.protocol.CanContinueFetch(true);
          }
          else {
            this.protocol.FlushResults(true, true);
          }
        }
        catch (Exception e) {
          // One args object is shared by all error handlers, and the loop keeps running unless a
          // handler asks to terminate.
          PgSqlAlerterErrorEventArgs pgSqlAlerterErrorEventArgs = new PgSqlAlerterErrorEventArgs(e);
          bool flag = false;
          lock (this.subscriptions) {
            foreach (AlertSubscription i in this.subscriptions.Keys) {
              i.GetErrorHandler()(this.connection, pgSqlAlerterErrorEventArgs);
              // Terminated is ORed after each handler, so one handler returning true is enough to
              // stop the listener.
              flag |= pgSqlAlerterErrorEventArgs.Terminated;
            }
          }

          // Stop runs on this thread while it already holds the protocol lock, which works because
          // Monitor is reentrant.
          if (flag && !this.stopped)
            Stop();
        }
        finally {
          Monitor.Exit(this.protocol);
        }
      }
    }

    /// <summary>
    /// One args object is built per notification and shared by all matching handlers. Channels are
    /// compared case-sensitively with the invariant culture, and the handlers run while the
    /// subscriptions lock is held.
    /// </summary>
    private void OnNotification(object sender, PgSqlNotificationEventArgs e) {
      PgSqlAlerterAlertEventArgs alertArgs = new PgSqlAlerterAlertEventArgs(e.Condition, e.AdditionalMessage, e.ProcessId);
      lock (subscriptions) {
        foreach (AlertSubscription i in subscriptions.Keys) {
          StringComparison stringComparison = StringComparison.InvariantCulture;
          if (String.Compare(i.GetChannelName(), e.Condition, stringComparison) == 0) {
            i.GetAlertHandler()(sender, alertArgs);
          }
        }
      }
    }
  }

  /// <summary>
  /// Key for the subscription table. Equality looks only at the channel name and the alert handler,
  /// so two subscriptions that differ only in error handler count as duplicates and Subscribe keeps
  /// the first.
  /// </summary>
  internal class AlertSubscription {
    private string channelName;
    private PgSqlAlerterAlertEventHandler alertHandler;
    private PgSqlAlerterErrorEventHandler errorHandler;

    public AlertSubscription(string channelName, PgSqlAlerterAlertEventHandler alertHandler, PgSqlAlerterErrorEventHandler errorHandler) {
      this.channelName = channelName;
      this.alertHandler = alertHandler;
      this.errorHandler = errorHandler;
    }

    public string GetChannelName() {
      return this.channelName;
    }

    public PgSqlAlerterAlertEventHandler GetAlertHandler() {
      return this.alertHandler;
    }

    public PgSqlAlerterErrorEventHandler GetErrorHandler() {
      return this.errorHandler;
    }

    /// <summary>
    /// When all three parts are null the hash is 0. A null channel gives the handler's hash, and a
    /// null handler gives the channel's hash. Otherwise the channel hash is XORed with the handler
    /// hash, except under Mono, where only the channel hash is used. Equal subscriptions still hash
    /// alike in every case.
    /// </summary>
    public override int GetHashCode() {
      if (GetChannelName() == null && GetAlertHandler() == null && GetErrorHandler() == null)
        return 0;
      else if (GetChannelName() == null)
        return GetAlertHandler().GetHashCode();
      else if (GetAlertHandler() == null)
        return GetChannelName().GetHashCode();
      else {
        int hashCode = GetChannelName().GetHashCode();
        if (!Devart.Common.Utils.MonoDetected)
          hashCode = hashCode ^ GetAlertHandler().GetHashCode();
        return hashCode;
      }
    }

    public override bool Equals(object obj) {
      if (obj == null)
        return false;

      AlertSubscription obj2 = obj as AlertSubscription;
      if (obj2 != null)
        return this.EqualsSubscription(obj2);
      else
        return false;
    }

    /// <summary>
    /// Subscriptions are unequal when exactly one side has a null channel or exactly one has a null
    /// alert handler. After that, only the non-null parts are compared: the channel with the
    /// invariant culture, and the handler with delegate Equals.
    /// </summary>
    private bool EqualsSubscription(AlertSubscription other) {
      if (GetChannelName() == null && other.GetChannelName() != null ||
          GetChannelName() != null && other.GetChannelName() == null)
        return false;
      if (GetAlertHandler() == null && other.GetAlertHandler() != null ||
          GetAlertHandler() != null && other.GetAlertHandler() == null)
        return false;

      if (GetChannelName() == null && other.GetChannelName() == null)
        return (GetAlertHandler().Equals(other.GetAlertHandler()));

      StringComparison stringComparison = StringComparison.InvariantCulture;
      if (GetAlertHandler() == null && other.GetAlertHandler() == null)
        return (String.Compare(GetChannelName(), other.GetChannelName(), stringComparison) == 0);

      return (String.Compare(GetChannelName(), other.GetChannelName(), stringComparison) == 0) && (GetAlertHandler().Equals(other.GetAlertHandler()));
    }
  }

  /// <summary>
  /// Describes one field of a row type by name and CLR type. Values are read and written through a
  /// PgSqlRowView component.
  /// </summary>
  internal class RowFieldDescriptor : PropertyDescriptor {
    private Type propertyType;
    private string name;

    public RowFieldDescriptor(Type propertyType, string name)
      : base(name, null) {
      this.name = name;
      this.propertyType = propertyType;
    }

    /// <summary>
    /// Returns true only when a DefaultValueAttribute is present and the current value equals its
    /// value. No attributes are given to the base constructor.
    /// </summary>
    public override bool CanResetValue(object component) {
      DefaultValueAttribute defaultValueAttribute = (DefaultValueAttribute)this.Attributes[typeof(DefaultValueAttribute)];
      if (defaultValueAttribute == null) {
        return false;
      }
      return defaultValueAttribute.Value.Equals(this.GetValue(component));
    }

    public override object GetValue(object component) {
      PgSqlRowView rowView = component as PgSqlRowView;
      // Any component that is not a PgSqlRowView reads as null.
      if (rowView != null)
        return rowView.GetValue(this);
      return null;
    }

    public override void SetValue(object component, object value) {
      // A hard cast, so a component that is not a PgSqlRowView throws InvalidCastException, while
      // a null component is ignored.
      PgSqlRowView pgSqlRowView = (PgSqlRowView)component;
      if (pgSqlRowView != null)
        pgSqlRowView.SetValue(this, value);
    }

    public override void ResetValue(object component) {
      DefaultValueAttribute defaultValueAttribute = (DefaultValueAttribute)this.Attributes[typeof(DefaultValueAttribute)];
      if (defaultValueAttribute != null) {
        SetValue(component, defaultValueAttribute.Value);
      }
    }

    public override bool IsReadOnly {
      get { return this.Attributes.Contains(ReadOnlyAttribute.Yes); }
    }

    public override Type PropertyType {
      get { return propertyType; }
    }

    public override Type ComponentType {
      get { return typeof(object); }
    }

    public override bool ShouldSerializeValue(object component) {
      return false;
    }
  }

  /// <summary>
  /// Wraps the descriptor of a row-typed field so that binding sees a child list instead of the raw
  /// row.
  /// </summary>
  internal class NestedRowPropertyDescriptor : PropertyDescriptor {
    internal PropertyDescriptor InnerDescriptor;

    public NestedRowPropertyDescriptor(PropertyDescriptor propertyDescriptor)
      : base(propertyDescriptor.Name, null) {
      this.InnerDescriptor = propertyDescriptor;
    }

    public override bool CanResetValue(object component) {
      return InnerDescriptor.CanResetValue(component);
    }

    public override object GetValue(object component) {
      object value = InnerDescriptor.GetValue(component);
      if (value is PgSqlRow) {
        // A new child view is created on every read. The component becomes the child's parent
        // editable object and this descriptor names the field, so the child's edits can find their
        // way back through RefreshObjectTree and MakeModifiedObjectTree. The cast requires the
        // component to implement IEditableObject.
        return new PgSqlRowView((PgSqlRow)value, (IEditableObject)component, this);
      }
      return value;
    }

    public override void SetValue(object component, object value) {
      // A child view is unwrapped to its Value, which is the edit copy while that view is editing.
      // Any other value is passed through unchanged.
      PgSqlRowView pgSqlRowView = value as PgSqlRowView;
      if (pgSqlRowView != null) {
        InnerDescriptor.SetValue(component, pgSqlRowView.Value);
      }
      else {
        InnerDescriptor.SetValue(component, value);
      }
    }

    public override void ResetValue(object component) {
      InnerDescriptor.ResetValue(component);
    }

    public override bool IsReadOnly {
      get { return InnerDescriptor.IsReadOnly; }
    }

    /// <summary>
    /// Reporting PgSqlRowView as the type lets binding treat the field as a nested list.
    /// </summary>
    public override Type PropertyType {
      get { return typeof(PgSqlRowView); }
    }

    public override Type ComponentType {
      get { return InnerDescriptor.ComponentType; }
    }

    public override bool ShouldSerializeValue(object component) {
      return InnerDescriptor.ShouldSerializeValue(component);
    }
  }
}
