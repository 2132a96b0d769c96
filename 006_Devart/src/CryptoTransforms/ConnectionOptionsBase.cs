using System;
using System.Collections;
using System.Text;
using Devart.Common;

namespace CryptoTransforms
{
  /// <summary>
  /// A parsed connection string: keyword/value pairs, keywords looked up case-insensitively
  /// through the provider's synonym table. The typed getters fall back to their default when a
  /// keyword is absent.
  /// </summary>
  internal abstract class ConnectionOptionsBase
  {
    private readonly Hashtable values;
    private readonly Hashtable synonyms;
    private readonly string connectionString;
    private readonly ArrayList order = new ArrayList();

    protected ConnectionOptionsBase(string connectionString, Hashtable synonyms, bool useOdbcRules)
    {
      this.connectionString = connectionString ?? "";
      this.synonyms = synonyms;
      values = Utils.CreateHashtable(true);
      Parse(this.connectionString);
    }

    protected ConnectionOptionsBase(ConnectionOptionsBase source)
    {
      connectionString = source.connectionString;
      synonyms = source.synonyms;
      values = Utils.CreateHashtable(true);
      foreach (string key in source.order)
      {
        order.Add(key);
        values[key] = source.values[key];
      }
    }

    private void Parse(string text)
    {
      System.Data.Common.DbConnectionStringBuilder parser = new System.Data.Common.DbConnectionStringBuilder();
      parser.ConnectionString = text;
      foreach (string key in parser.Keys)
      {
        string name = Normalize(key);
        if (name == null)
          throw new ArgumentException(ErrorMessages.GetString("UnknownConnectionStringKeyword", key));
        if (!values.ContainsKey(name))
          order.Add(name);
        values[name] = Convert.ToString(parser[key]);
      }
    }

    private string Normalize(string key)
    {
      if (synonyms == null)
        return key.ToLowerInvariant();
      object name = synonyms[key];
      if (name == null)
      {
        foreach (DictionaryEntry entry in synonyms)
        {
          if (string.Compare((string)entry.Key, key, StringComparison.OrdinalIgnoreCase) == 0)
            return (string)entry.Value;
        }
        return null;
      }
      return (string)name;
    }

    protected bool HasOption(string keyword)
    {
      return values.ContainsKey(keyword);
    }

    protected string GetStringOption(string keyword, string defaultValue)
    {
      object value = values[keyword];
      return value == null ? defaultValue : (string)value;
    }

    protected bool GetBoolOption(string keyword, bool defaultValue)
    {
      string value = GetStringOption(keyword, null);
      if (value == null || value.Trim().Length == 0)
        return defaultValue;
      switch (value.Trim().ToLowerInvariant())
      {
        case "true": case "yes": case "1": case "on": return true;
        case "false": case "no": case "0": case "off": return false;
      }
      throw new ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", keyword));
    }

    protected int GetIntOption(string keyword, int defaultValue)
    {
      string value = GetStringOption(keyword, null);
      if (value == null || value.Trim().Length == 0)
        return defaultValue;
      int result;
      if (!int.TryParse(value.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result))
        throw new ArgumentException(ErrorMessages.GetString("InvalidConnectionOptionValue", keyword));
      return result;
    }

    /// <summary>A schema list is kept as written; surrounding blanks are dropped.</summary>
    protected string GetSchemaOption(string keyword, string defaultValue)
    {
      string value = GetStringOption(keyword, defaultValue);
      return value == null ? null : value.Trim();
    }

    public bool GetPersistSecurityInfo()
    {
      return GetBoolOption("persist security info", false);
    }

    public bool Pooling
    {
      get { return GetBoolOption("pooling", true); }
    }

    public string InitializationCommand
    {
      get { return GetStringOption("initialization command", ""); }
    }

    public string RunOnceCommand
    {
      get { return GetStringOption("run once command", ""); }
    }

    public virtual bool Enlist
    {
      get { return false; }
    }

    public virtual bool TransactionScopeLocal
    {
      get { return false; }
    }

    public virtual bool ValidateConnection
    {
      get { return false; }
    }

    public virtual string ToString(bool hidePassword)
    {
      return ToString();
    }

    /// <summary>The options written back as a connection string, without the given keyword.</summary>
    public string ToStringWithout(string keyword)
    {
      string name = Normalize(keyword) ?? keyword;
      StringBuilder builder = new StringBuilder();
      foreach (string key in order)
      {
        if (string.Compare(key, name, StringComparison.OrdinalIgnoreCase) == 0)
          continue;
        System.Data.Common.DbConnectionStringBuilder.AppendKeyValuePair(builder, key, (string)values[key]);
      }
      return builder.ToString();
    }

    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      foreach (string key in order)
        System.Data.Common.DbConnectionStringBuilder.AppendKeyValuePair(builder, key, (string)values[key]);
      return builder.ToString();
    }

    public override bool Equals(object obj)
    {
      ConnectionOptionsBase other = obj as ConnectionOptionsBase;
      if (other == null || other.GetType() != GetType())
        return false;
      return InitializationCommand == other.InitializationCommand && RunOnceCommand == other.RunOnceCommand;
    }

    public override int GetHashCode()
    {
      return ToString(true).GetHashCode();
    }
  }
}
