namespace Devart.DbMonitor
{
  /// <summary>The kind of object a monitor event is about.</summary>
  internal enum ObjectType
  {
    Unknown = 0,
    Connection,
    Command,
    Transaction,
    Pool,
    Provider
  }
}
