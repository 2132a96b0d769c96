namespace Devart.Data.PostgreSql
{
  /// <summary>Which generated statements read back the row they changed.</summary>
  [System.Flags]
  public enum RefreshMode
  {
    Disable = 0,
    Update = 1,
    Insert = 2,
    All = Update | Insert
  }
}
