/*
 * Public option enums. In the flags enums, All combines every named bit: DumpMode.All is Schema |
 * Data = 3, and ParserBehavior.All = 63 covers its six flags from 1 to 32.
 */
using System;

namespace Devart.Common
{
  [Flags]
  public enum DumpMode : int
  {
    All = 3,
    Schema = 1,
    Data = 2
  }

  [Flags]
  public enum MonitorEventFilter : int
  {
    None = 0,
    OpenConnection = 1,
    Disconnect = 2,
    Prepare = 4,
    Execute = 8,
    BeginTransaction = 16,
    Commit = 32,
    Rollback = 64,
    Error = 128,
    Custom = 256,
    CreatePoolManager = 512,
    CreatePoolGroup = 1024,
    ConnectPooled = 2048,
    ConnectNonPooled = 4096,
    ActivateInPool = 8192,
    ReturnToPool = 16384,
    CreateObject = 32768,
    /// <summary>
    /// This value is 65535, which equals the sum of the sixteen flags from 1 to 32768, so it
    /// selects every event.
    /// </summary>
    All = 65535
  }

  [Flags]
  public enum ParserBehavior : int
  {
    None = 0,
    Columns = 1,
    Tables = 2,
    Where = 4,
    GroupBy = 8,
    Having = 16,
    OrderBy = 32,
    All = 63
  }

  public enum SshHostKeyConfirmation : int
  {
    Confirm = 0,
    NotConfirm = 1
  }

  /// <summary>
  /// Numbering starts at 1, so default(TransactionAction), which is 0, names no action.
  /// </summary>
  public enum TransactionAction : int
  {
    BeginTransaction = 1,
    Commit = 2,
    Rollback = 3,
    Savepoint = 4,
    ReleaseSavepoint = 5,
    RollbackToSavepoint = 6
  }
}
