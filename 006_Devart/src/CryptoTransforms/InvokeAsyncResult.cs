/*
 * Defines a plain Payload record holding a label, an enabled switch and a byte array, and an
 * IAsyncResult that carries one pending call's context (a CertificateChain, a server string, a
 * ServiceKind and an OperationInfo) until the code running the call reports back through Complete.
 * Complete stores the error and result, marks the call finished, runs the caller's callback and
 * then signals the wait handle if one was requested. Callers read the outcome through GetError and
 * GetResult once IsCompleted is true; before that both hold their unset field values.
 */
using System;

namespace CryptoTransforms
{
  internal class Payload
  {
    public string Label;
    public bool Enabled;
    public byte[] Data;

    public Payload(string label, bool enabled, byte[] data)
    {
      this.Label = label;
      this.Enabled = enabled;
      // Stores the array reference itself, so later changes the caller makes to that array show
      // through Data.
      this.Data = data;
    }
  }
  internal class InvokeAsyncResult : IAsyncResult
  {
    private bool isCompleted;
    private object asyncState;
    private CertificateChain operation;
    private string server;
    private ServiceKind type;
    private OperationInfo operationInfo;
    private System.Threading.ManualResetEvent waitHandle;
    private AsyncCallback callback;
    private bool flagState;
    private Exception error;
    private InvokeResult result;

    public InvokeAsyncResult(CertificateChain operation, string server, ServiceKind type, OperationInfo operationInfo, AsyncCallback callback, object state)
    {
      this.operation = operation;
      this.server = server;
      this.type = type;
      this.operationInfo = operationInfo;
      this.asyncState = state;
      this.callback = callback;
      this.waitHandle = (System.Threading.ManualResetEvent) null;
      this.flagState = false;
    }

    public bool CompletedSynchronously
    {
      get
      {
        // Always false, because completion is reported only through Complete and the constructor
        // leaves isCompleted false.
        return false;
      }
    }

    public bool IsCompleted
    {
      get
      {
        return this.isCompleted;
      }
    }

    public System.Threading.WaitHandle AsyncWaitHandle
    {
      get
      {
        // Created lazily, signaled if already completed, so no event is allocated unless a caller asks for one.
        if (this.waitHandle == null)
          this.waitHandle = new System.Threading.ManualResetEvent(this.isCompleted);
        return (System.Threading.WaitHandle) this.waitHandle;
      }
    }

    public object AsyncState
    {
      get
      {
        return this.asyncState;
      }
    }

    internal void Complete(Exception error, InvokeResult result)
    {
      this.error = error;
      this.result = result;
      // Set before the callback runs, so a callback reading IsCompleted, GetError or GetResult
      // sees the finished state.
      this.isCompleted = true;
      if (this.callback != null)
        this.callback((IAsyncResult) this);
      // With no event requested yet there is nothing to signal; a later AsyncWaitHandle request
      // creates one already signaled because isCompleted is now true.
      if (this.waitHandle == null)
        return;
      this.waitHandle.Set();
    }

    public CertificateChain GetOperation()
    {
      return this.operation;
    }

    public string Server
    {
      get
      {
        return this.server;
      }
    }

    public ServiceKind Type
    {
      get
      {
        return this.type;
      }
    }

    public OperationInfo GetOperationInfo()
    {
      return this.operationInfo;
    }

    /// <summary>
    /// A caller-owned boolean, false from construction, that this class only stores and returns.
    /// </summary>
    public bool GetFlagState()
    {
      return this.flagState;
    }

    public void SetFlagState(bool value)
    {
      this.flagState = value;
    }

    public Exception GetError()
    {
      return this.error;
    }

    public InvokeResult GetResult()
    {
      return this.result;
    }
  }
}
