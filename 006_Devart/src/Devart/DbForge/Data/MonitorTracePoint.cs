namespace Devart.DbForge.Data
{
  /// <summary>The points at which the provider reports to its SQL monitor.</summary>
  public enum MonitorTracePoint
  {
    BeforeEvent = 0,
    AfterEvent,
    NetworkConnectionOpen,
    NetworkConnectionClose,
    Connection_OpenInternal_Enter,
    Connection_OpenInternal_Leave,
    Connection_CloseToPool_Enter,
    Connection_CloseToPool_Leave,
    Connection_Deactivate_Enter,
    Connection_Deactivate_Leave,
    Pool_PoolManagerCreate_Enter,
    Pool_PoolManagerCreate_Leave,
    TraceStart,
    TraceEnd,
    Provider,
    User
  }
}
