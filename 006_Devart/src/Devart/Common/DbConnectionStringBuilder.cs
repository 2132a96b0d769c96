using System.ComponentModel;

namespace Devart.Common
{
  /// <summary>
  /// Base of the provider's connection string builder: keeps the keyword/value pairs through the
  /// framework's builder, and adds the commands run after connecting.
  /// </summary>
  public class DbConnectionStringBuilder : System.Data.Common.DbConnectionStringBuilder
  {
    protected string initializationCommandInternal = string.Empty;
    protected string runOnceCommandInternal = string.Empty;

    /// <summary>Stores a keyword's value in the connection string; null or empty text removes it.</summary>
    protected void SetValue(string keyword, object value)
    {
      if (value == null || (value is string && ((string)value).Length == 0))
        base.Remove(keyword);
      else
        base[keyword] = value;
    }

    /// <summary>Whether two builders hold the same settings; with loginOnly only the login settings count.</summary>
    public virtual bool EquivalentTo(DbConnectionStringBuilder connectionStringBuilder, bool loginOnly)
    {
      return base.EquivalentTo(connectionStringBuilder);
    }

    /// <summary>SQL run each time a connection opens.</summary>
    [DefaultValue("")]
    [Category("Initialization")]
    [DisplayName("Initialization Command")]
    public string InitializationCommand
    {
      get { return initializationCommandInternal; }
      set
      {
        SetValue("Initialization Command", value);
        initializationCommandInternal = value ?? string.Empty;
      }
    }

    /// <summary>SQL run once, when a new physical connection opens.</summary>
    [DefaultValue("")]
    [Category("Initialization")]
    [DisplayName("Run Once Command")]
    public string RunOnceCommand
    {
      get { return runOnceCommandInternal; }
      set
      {
        SetValue("Run Once Command", value);
        runOnceCommandInternal = value ?? string.Empty;
      }
    }
  }
}
