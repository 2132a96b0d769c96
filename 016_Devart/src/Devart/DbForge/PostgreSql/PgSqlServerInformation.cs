/*
 * Describes a PostgreSQL or Amazon Redshift server for feature checks by name. A raw server
 * version string is trimmed and converted to a cached integer of the form major*1000000 +
 * minor*10000 + patch, which IsPropertySupported compares against fixed thresholds. Refresh takes
 * the version from a live connection and clears the PostGIS cache. PostgisInstalled is probed
 * lazily through the connection the first time it is read. Clone and CopyTo duplicate all cached
 * state. The snapshot subclass takes its version from an ISnapshotInfo and also exposes that
 * object under the name "SnapshotInfo".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

using Devart.Data.PostgreSql;
using Devart.DbForge.Data;
using Devart.DbForge.Snapshot;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.PostgreSql
{
  using PostgreSql = Devart.Data.PostgreSql;

  /// <summary>
  /// PostgreSQL server information.
  /// </summary>
  internal class PgSqlServerInformation : IServerInformation, IPropertyProvider, ICloneable
  {
    /// <summary>
    /// Shared by IsPropertySupported, SetProperty and the snapshot subclass's Info setter, so the
    /// three always agree on the name.
    /// </summary>
    protected const string ServerVersionPropertyName = @"ServerVersion";

    private IDataConnectionSupport connectionSupport;

    #region Private Fields
    /// <summary>
    /// Zero means "not computed yet"; ServerVersionNumber fills it on first read and the
    /// ServerVersion setter resets it.
    /// </summary>
    private int serverVersionNumber;
    private string serverVersion = string.Empty;
    private int serverEngine = 0;

    /// <summary>
    /// Set to true by Refresh and copied by CopyTo.
    /// </summary>
    private bool serverInformarionLoaded;
    private string defaultSchema = string.Empty;
    /// <summary>
    /// Null means PostGIS has not been probed; Refresh resets it to null so the next
    /// PostGisInstalled read queries the server again.
    /// </summary>
    private bool? postGisInstalled = null;
    private bool _isAmazonRedshift;
    #endregion


    #region Constructors


    /// <summary>
    /// Initializes a new instance of the <see cref="PgSqlServerInformation"/> class.
    /// </summary>
    /// <param name="connectionSupport">The connection support.</param>
    public PgSqlServerInformation(IDataConnectionSupport connectionSupport)
    {
      this.connectionSupport = connectionSupport;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PgSqlServerInformation"/> class.
    /// </summary>
    public PgSqlServerInformation()
    {
    }
    #endregion


    #region Public Properties

    public string ServerVersion
    {
      get { return serverVersion; }
      set
      {
        // Keeps only the first word and the version after it; for example "PostgreSQL 13.4 on
        // x86_64-pc-linux-gnu" becomes "PostgreSQL 13.4". It becomes empty when no word precedes a
        // number.
        serverVersion = ClearVersion(value);
        // Tested on the raw value because the trimmed string drops trailing text: "PostgreSQL
        // 8.0.2 on i686, Redshift 1.0.12103" trims to "PostgreSQL 8.0.2", but Redshift is still
        // detected.
        IsAmazonRedshift = IsAmazonRedshiftVersion(value);
        serverVersionNumber = 0;
      }
    }

    /// <summary>
    /// Gets a value indicating the server engine version.
    /// </summary>
    [Browsable(false)]
    public int ServerEngineNumber
    {
      get { return serverEngine; }
      private set { serverEngine = value; }
    }

    public bool IsAmazonRedshift
    {
      get { return _isAmazonRedshift; }
      private set { _isAmazonRedshift = value; }
    }

    public bool PostGisInstalled
    {
      get
      {
        // Below 9.0, or with no connection, false is returned without caching. A closed connection
        // also returns false without probing. If the probe fails, the cache can stay null, so a
        // later read may query again.
        if (!postGisInstalled.HasValue)
        {
          if (ServerVersionNumber < 9000000 || connectionSupport == null)
            return false;
          else
            return connectionSupport.IsOpen && LoadPgSqlExtensionVersion() && postGisInstalled.Value;
        }
        else
          return postGisInstalled.Value;
      }
    }

    /// <summary>
    /// Gets the server version number.
    /// </summary>
    /// <param name="serverVersion">The server version.</param>
    /// <returns></returns>
    public int GetServerVersionNumber(string serverVersion)
    {
      // Takes the first run of digits with any dotted parts, e.g. "PostgreSQL 9.6.3" gives
      // "9.6.3"; more than three parts are ignored below.
      string version = GetMajorAndMinorVersion(serverVersion);

      Exception serviceException = null;
      if (!string.IsNullOrEmpty(version))
      {
        string[] parts = version.Split('.');

        try
        {
          // Example: "9.6.3" gives 9*1000000 + 6*10000 + 3 = 9060003, and "13.4" gives 13040000.
          // Thresholds such as 10010000 therefore mean 10.1.
          int number = 0;
          if (parts.Length > 0)
            number = int.Parse(parts[0], System.Globalization.CultureInfo.InvariantCulture) * 1000000;
          if (parts.Length > 1)
            number += int.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture) * 10000;
          if (parts.Length > 2)
            number += int.Parse(parts[2], System.Globalization.CultureInfo.InvariantCulture);

          return number;
        }
        catch (ArgumentNullException anex) { serviceException = anex; return 0; }
        catch (FormatException fex) { serviceException = fex; return 0; }
        catch (OverflowException ofex) { serviceException = ofex; return 0; }
        finally
        {
          // Parse failures yield 0 instead of throwing; the finally block only traces the caught
          // exception.
          if (serviceException != null)
            Tracer.WriteException(serviceException);
        }

      }
      else
        return 0;
    }

    private string GetMajorAndMinorVersion(string serverVersion)
    {
      // Returns every dotted part of the first number, not just two, or an empty string when there
      // are no digits.
      return Regex.Match(serverVersion, @"(\d+)(\.\d+)*", RegexOptions.CultureInvariant).Value;
    }

    private static string ClearVersion(string serverVersion)
    {
      // Group 0 is the whole match, so the result is the word plus the version.
      return Regex.Match(serverVersion, @"(\b\w+\b)\s+((\d+)(\.\d+)*)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).Groups[0].Value;
    }

    private static bool IsAmazonRedshiftVersion(string serverVersion)
    {
      // Succeeds only when "Redshift" (any case) is followed by whitespace and a number.
      Group redshiftVersion = Regex.Match(serverVersion, @"Redshift\s+(?<redshiftVersion>(\d+)(\.\d+)*)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).Groups["redshiftVersion"];

      return redshiftVersion.Success;
    }

    /// <summary>
    /// Gets the server version number.
    /// </summary>
    /// <value>The server version number.</value>
    [Browsable(false)]
    public int ServerVersionNumber
    {
      get
      {
        // Because 0 also marks "not computed", an unparsable version is reparsed on every read.
        if (serverVersionNumber == 0)
        {
          serverVersionNumber = GetServerVersionNumber(ServerVersion);
        }
        return serverVersionNumber;
      }
    }

    /// <summary>
    /// Gets the provider.
    /// </summary>
    /// <value>Database engine provider.</value>
    [Browsable(false)]
    public Guid Provider
    {
      get { return Constants.PgSqlProviderId; }
    }

    /// <summary>
    /// Gets a value indicating whether database names are case-sensitive.
    /// </summary>
    /// <value>
    /// True if database names are case-sensitive.
    /// </value>
    public bool IsDatabaseNameCaseSensitive
    {
      get { return true; }
    }
    #endregion


    #region Public Methods

    public void Refresh(IDbConnectionExtension connection)
    {
      // The cast goes through object; a connection that is not a DbConnection throws
      // InvalidCastException. Setting ServerVersion also resets the cached number.
      ServerVersion = ((DbConnection)(object)connection).ServerVersion;
      postGisInstalled = null;
      serverInformarionLoaded = true;
    }

    /// <summary>
    /// The extra arguments are ignored.
    /// </summary>
    public object GetProperty(string propertyName, params object[] args)
    {
      return GetProperty(propertyName);
    }

    public void CopyTo(IServerInformation clone)
    {
      // Throws InvalidCastException unless the target is a PgSqlServerInformation. Fields are
      // copied directly, so the clone keeps the cached number and PostGIS result and shares the
      // same connection support.
      var newClone = (PgSqlServerInformation)clone;
      newClone.connectionSupport = connectionSupport;
      newClone.serverVersionNumber = serverVersionNumber;
      newClone.serverVersion = serverVersion;
      newClone.ServerEngineNumber = ServerEngineNumber;
      newClone.serverInformarionLoaded = serverInformarionLoaded;
      newClone.defaultSchema = defaultSchema;
      newClone.IsAmazonRedshift = IsAmazonRedshift;
      newClone.postGisInstalled = postGisInstalled;
    }

    /// <summary>
    /// Determines whether the specified property is supported.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <returns><c>true</c> if [is property supported] [the specified property name]; otherwise, <c>false</c>.</returns>
    public bool IsPropertySupported(string propertyName)
    {
      // This list is separate from GetProperty. For example, MaxAliasLength has a value there but
      // reports false here, and Schema reports true here but has no value there.
      switch (propertyName)
      {
        case @"AnsiQuotes":
        case @"Schema":
        case @"Table":
        case @"View":
        case @"Function":
        case @"Procedure":
        case @"Trigger":
        case @"TriggerFunction":
        case @"CurrentUser":
        case @"IsAmazonRedshift":
        case @"DefaultSchema":
        case ServerVersionPropertyName:
        case @"ServerVersionShort":
        case @"SupportsSchemaName":
        case @"ParserID":
          return true;

        case @"PostGISInstalled":
          // True from 9.0 on (9000000).
          return ServerVersionNumber >= 9000000;

        case @"SupportExclusionConstraint":
        case @"TriggerSource":
          return ServerVersionNumber >= 9000000;

        case @"SupportsColumnComments":
        case @"TargetDatabaseName":
          return false;

        case @"SupportPgSqlServer":
          // The Autotest feature or a Redshift server bypasses the range check. Otherwise 8.0 up
          // to but excluding 14.0 is accepted: 13.4 (13040000) passes and 14.0 (14000000) fails.
          if (ServiceManager.Features.IsAvailable("Autotest") || IsAmazonRedshift)
          {
            return true;
          }

          return ServerVersionNumber >= 8000000 && ServerVersionNumber < 14000000;

        case @"CreateProcedureStatementSupport":
          if (IsAmazonRedshift)
          {
            return true;
          }

          return ServerVersionNumber >= 11000000;

        case @"IdentityOptionSupport":
          // 10010000 is 10.1 in this encoding.
          return ServerVersionNumber >= 10010000;

        case @"SupportsPartitioning":
          return ServerVersionNumber >= 10010000;

        case @"ComputedOptionSupport":
          return ServerVersionNumber >= 12000000;

        default:
          return false;
      }
    }

    /// <summary>
    /// Gets the property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException">Property &amp;quot;+propertyName+&amp;quot; doesn't supported!</exception>
    public virtual object GetProperty(string propertyName)
    {
      switch (propertyName)
      {
        case "AnsiQuotes":
          return true;

        case "MaxAliasLength":
          return 128;

        case "CurrentUser":
          // Reads the user from the connection string. With no connection support (parameterless
          // constructor) this throws NullReferenceException.
          return new PostgreSql.PgSqlConnectionStringBuilder(connectionSupport.ConnectionString).UserId;

        case "IsAmazonRedshift":
          return IsAmazonRedshift;

        case "PostGISInstalled":
          return PostGisInstalled;

        case "DefaultSchema":
          return "public";

        case "ServerVersionShort":
          // Returns the trimmed form set by the ServerVersion setter, e.g. "PostgreSQL 13.4".
          return serverVersion;

        case "ParserID":
          // Picks one of two fixed parser identifiers depending on the Redshift flag.
          return IsAmazonRedshift ? "4288E823-BF82-4E8D-A78A-B7B02CEF55E6" : "7A9915DD-F095-4355-930F-3AC5C1AE34A8";

        default:
          // Unknown names throw instead of returning null.
          throw new NotSupportedException(@"Property """ + propertyName + @""" doesn't supported!");
      }
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value of property.</param>
    /// <exception cref="System.ArgumentException">Property name not found.</exception>
    public virtual void SetProperty(string propertyName, object value)
    {
      switch (propertyName)
      {
        case ServerVersionPropertyName:
          // A non-string value throws InvalidCastException. The setter recomputes the Redshift
          // flag and resets the version cache.
          ServerVersion = (string)value;
          break;

        default:
          throw new ArgumentException("Property name not found.");
      }
    }

    /// <summary>
    /// Clones this instance.
    /// </summary>
    /// <returns>Clone of this instance.</returns>
    public object Clone()
    {
      // CopyTo then overwrites every field, including the connection support.
      PgSqlServerInformation clone = connectionSupport == null ? new PgSqlServerInformation() : new PgSqlServerInformation(connectionSupport);
      CopyTo(clone);
      return clone;
    }
    #endregion


    #region Private Methods

    private bool LoadPgSqlExtensionVersion()
    {
      // Only 9.0.x (9000000 up to, but excluding, 9010000) calls postgis_full_version(). 9.1 and
      // later read pg_available_extension_versions instead.
      bool isPostgisFunctionSupported = 9000000 <= ServerVersionNumber && ServerVersionNumber < 9010000;

      // The connection stays locked for both queries and is released in the finally block, even
      // when the query throws.
      IDbConnectionExtension extensionConnection = connectionSupport.LockIDbConnection(null);
      try
      {
        if (isPostgisFunctionSupported)
        {
          IDbCommand cmd = (IDbCommand)connectionSupport.CreateCommand(@"SELECT postgis_full_version()");
          cmd.Connection = (IDbConnection)extensionConnection;
          object result = cmd.ExecuteScalar();
          // Any non-null result counts as installed.
          postGisInstalled = !Convert.IsDBNull(result);
          return true;
        }
        else
        {
          IDbCommand cmd = (IDbCommand)connectionSupport.CreateCommand(@"SELECT installed FROM pg_available_extension_versions WHERE name = 'postgis'");
          cmd.Connection = (IDbConnection)extensionConnection;
          using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.Default))
          {
            // The query can return one row per available version. Reading stops at the first row
            // marked installed; otherwise the last row's value remains.
            while (reader.Read())
            {
              postGisInstalled = reader.GetBoolean(0);
              if (postGisInstalled == true)
                break;
            }

            // No rows means PostGIS is unavailable, so false is cached.
            if (!postGisInstalled.HasValue)
              postGisInstalled = false;
          }

          return true;
        }
      }
      catch (PostgreSql.PgSqlException)
      {
        // function not supported
        if (isPostgisFunctionSupported)
          postGisInstalled = false;
        // PostGisInstalled then reports false. For 9.0.x that false is cached; for later versions
        // the field may remain null, so the next read queries again.
        return false;
      }
      finally
      {
        connectionSupport.UnlockIDbConnection((IDbConnection)extensionConnection, true, false);
      }
    }
    #endregion
  }

  /// <summary>
  /// PostgreSQL server information for snapshot connection.
  /// </summary>
  internal class PgSqlSnapshotServerInformation : PgSqlServerInformation
  {
    /// <summary>
    /// Source of the server version for a snapshot connection. Set through Info or
    /// SetProperty("SnapshotInfo").
    /// </summary>
    private ISnapshotInfo info;

    public PgSqlSnapshotServerInformation()
      : base()
    {
    }

    public ISnapshotInfo Info
    {
      get { return info; }
      set
      {
        info = value;
        // Routes the snapshot's version through the base setter so the version number and Redshift
        // flag match the snapshot. A null value throws NullReferenceException.
        base.SetProperty(ServerVersionPropertyName, info.ServerVersion);
      }
    }

    public override object GetProperty(string propertyName)
    {
      // "SnapshotInfo" is answered here. Every other name goes to the base switch, which throws
      // for unknown names.
      if (propertyName == "SnapshotInfo")
        return info;
      else
        return base.GetProperty(propertyName);
    }

    public override void SetProperty(string propertyName, object value)
    {
      // Goes through the Info setter so the version is updated too. A value that is not an
      // ISnapshotInfo throws InvalidCastException.
      if (propertyName == "SnapshotInfo")
        Info = (ISnapshotInfo)value;
      else
        base.SetProperty(propertyName, value);
    }
  }
}
