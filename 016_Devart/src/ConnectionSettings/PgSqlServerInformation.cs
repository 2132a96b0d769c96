/*
 * Describes a connected PostgreSQL or Amazon Redshift server: it reduces the raw server version
 * string to a short form, a Redshift flag and a packed integer, and answers feature and property
 * queries by name from those values. Refresh takes the version from a live connection and clears
 * the cached PostGIS answer. HasPostGisExtension later fills that answer lazily by querying
 * through the shared data connection support. Clone and CopyTo copy every cached value, so a copy
 * answers the same way without querying again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.Shell;
using Devart.Shell.Common;


namespace ConnectionSettings{
	internal class PgSqlServerInformation : IServerInformation, IPropertyProvider, ICloneable
  {
    private IDataConnectionSupport dataConnectionSupport;
    /// <summary>
    /// Cache for the packed version, where 0 means not yet computed; the ServerVersion setter
    /// resets it. A version that parses to 0 is recomputed on every read.
    /// </summary>
    private int numServerVersionNumber;
    private bool isAnsiQuotes;
    /// <summary>
    /// Null means PostGIS has not been checked yet; true or false is the cached result of
    /// QueryForPostGISInstalled.
    /// </summary>
    private bool? numPostGISInstalled;
    private string serverVersion = string.Empty;
    private string databaseName = string.Empty;

    public PgSqlServerInformation(IDataConnectionSupport dataConnectionSupport)
    {
      this.dataConnectionSupport = dataConnectionSupport;
    }

    public PgSqlServerInformation()
    {
    }

    public string ServerVersion
    {
      get
      {
        return this.serverVersion;
      }

      set
      {
        // Keeps only the first "word number" pair, e.g. "PostgreSQL 12.4" out of "PostgreSQL 12.4
        // on x86_64 ...". Input with no such pair gives an empty string.
        this.serverVersion = ExtractServerVersion(value);
        // Runs on the full raw value rather than the shortened one, so a "Redshift n.n" marker is
        // found even when the shortened form kept a different pair.
        this.IsAmazonRedshift = DetectAmazonRedshift(value);
        this.numServerVersionNumber = 0;
      }
    }

    [Browsable(false)]
    public int ServerVersionNumber
    {
      get
      {
        if (numServerVersionNumber == 0)
          numServerVersionNumber = GetServerVersionNumber(ServerVersion);
        return numServerVersionNumber;
      }
    }

    [Browsable(false)]
    public int ServerVersionCode { get; private set; }
    public bool IsAmazonRedshift { get; private set; }

    /// <summary>
    /// Returns false without querying for versions below 9.0 (9000000), when there is no connection
    /// support, or while the connection is closed. Otherwise it queries once and returns the cached
    /// value from then on.
    /// </summary>
    public bool HasPostGisExtension()
    {
			if (!numPostGISInstalled.HasValue)
			{
				if (ServerVersionNumber < 9000000 || dataConnectionSupport == null)
					return false;
				return dataConnectionSupport.IsOpen && QueryForPostGISInstalled() && numPostGISInstalled.Value;
			}
			return numPostGISInstalled.Value;
    }

    [Browsable(false)]
    public Guid Provider
    {
      get
      {
        return Constants.PgSqlProviderId;
      }
    }

    public bool IsDatabaseNameCaseSensitive
    {
      get
      {
        return true;
      }
    }

    public void Refresh(IDbConnectionExtension connection)
    {
      ServerVersion = ((DbConnection)connection).ServerVersion;
      // Clearing the cache after the version update makes the next PostGIS check run against this
      // connection.
      numPostGISInstalled = new bool?();
      isAnsiQuotes = true;
    }

    public object GetProperty(string propertyName, params object[] args)
    {
      return GetProperty(propertyName);
    }

    /// <summary>
    /// The cast throws InvalidCastException for any other IServerInformation type. Fields are
    /// assigned directly rather than through the ServerVersion setter, so the shortened string is
    /// not re-extracted and the cached version number stays valid.
    /// </summary>
    public void CopyTo(IServerInformation dest)
    {
      PgSqlServerInformation pgSqlServerInformation = (PgSqlServerInformation) dest;
      pgSqlServerInformation.dataConnectionSupport = dataConnectionSupport;
      pgSqlServerInformation.numServerVersionNumber = numServerVersionNumber;
      pgSqlServerInformation.serverVersion = serverVersion;
      pgSqlServerInformation.ServerVersionCode = ServerVersionCode;
      pgSqlServerInformation.isAnsiQuotes = isAnsiQuotes;
      pgSqlServerInformation.databaseName = databaseName;
      pgSqlServerInformation.IsAmazonRedshift = IsAmazonRedshift;
      pgSqlServerInformation.numPostGISInstalled = numPostGISInstalled;
    }

    /// <summary>
    /// Version checks compare against the packed number, e.g. 10010000 is 10.1 and 9000000 is 9.0.
    /// Any name not listed returns false.
    /// </summary>
    public bool IsPropertySupported(string name)
    {
	switch(name)
	{
      case "ServerVersion":
      case "AnsiQuotes":
      case "Schema":
      case "Table":
      case "View":
      case "Function":
      case "Procedure":
      case "Trigger":
      case "TriggerFunction":
      case "CurrentUser":
      case "IsAmazonRedshift":
      case "DefaultSchema":
      case "ServerVersionShort":
      case "SupportsSchemaName":
      case "ParserID":
        return true;
      case "PostGISInstalled":
        return ServerVersionNumber >= 9000000;
      case "SupportExclusionConstraint":
      case "TriggerSource":
        return ServerVersionNumber >= 9000000;
      case "SupportsColumnComments":
      case "TargetDatabaseName":
        return false;
      case "SupportsPartitioning":
        return ServerVersionNumber >= 10010000;
			case "SupportPgSqlServer":
				// True when the "Autotest" feature is available, on Redshift, or for versions 8.0
				// through 14.x (8000000 to 14999999).
				return ServiceManager.Features.IsAvailable("Autotest") || IsAmazonRedshift || (8000000 <= ServerVersionNumber && ServerVersionNumber <= 14999999);
      case "CreateProcedureStatementSupport":
        return IsAmazonRedshift || ServerVersionNumber >= 11000000;
      case "IdentityOptionSupport":
        return ServerVersionNumber >= 10010000;
      case "ComputedOptionSupport":
        return ServerVersionNumber >= 12000000;
	}
	return false;
    }

    public virtual object GetProperty(string name)
    {
	switch(name)
	{
      case "AnsiQuotes":
        return true;
      case "MaxAliasLength":
        return 128;
      case "CurrentUser":
        // Reads the user id from the connection string of the data connection support.
        return new PgSqlConnectionStringBuilder(dataConnectionSupport.ConnectionString).UserId;
      case "IsAmazonRedshift":
        return IsAmazonRedshift;
			case "PostGISInstalled":
				return HasPostGisExtension();
      case "DefaultSchema":
        return "public";
      case "ServerVersionShort":
        return serverVersion;
      case "ParserID":
        return IsAmazonRedshift ? "4288E823-BF82-4E8D-A78A-B7B02CEF55E6" : "7A9915DD-F095-4355-930F-3AC5C1AE34A8";
	}
    throw new NotSupportedException("Property \"" + name + "\" doesn't supported!");
}

    /// <summary>
    /// Only "ServerVersion" is accepted, and it goes through the property setter, so the Redshift
    /// flag and the version cache are updated too.
    /// </summary>
    public virtual void SetProperty(string name, object value)
    {
      if (name == "ServerVersion")
      {
        ServerVersion = (string) value;
      }
      else
      {
        throw new ArgumentException("Property name not found.");
      }
    }

    public object Clone()
    {
      PgSqlServerInformation pgSqlServerInformation = dataConnectionSupport != null ? new PgSqlServerInformation(dataConnectionSupport) : new PgSqlServerInformation();
      CopyTo(pgSqlServerInformation);
      return pgSqlServerInformation;
    }

    /// <summary>
    /// Packs the first dotted number as major*1000000 + minor*10000 + patch, e.g. "PostgreSQL 12.4"
    /// gives 12040000 and "9.1.3" gives 9010003. Parts after the third are ignored. Empty or
    /// unparsable input returns 0, and parse exceptions are written to the tracer.
    /// </summary>
    public int GetServerVersionNumber(string versionString)
    {
      string input = ParseServerVersion(versionString);
      Exception exception = null;
      if (!string.IsNullOrEmpty(input))
      {
        string[] strArray = input.Split(new char[1]
        {
          '.'
        });
        try
        {
          int num = 0;
          if (strArray.Length != 0)
            num = int.Parse(strArray[0], CultureInfo.InvariantCulture) * 1000000;
          if (strArray.Length > 1)
            num += int.Parse(strArray[1], CultureInfo.InvariantCulture) * 10000;
          if (strArray.Length > 2)
            num += int.Parse(strArray[2], CultureInfo.InvariantCulture);
          return num;
        }
        catch (ArgumentNullException ex)
        {
          exception = ex;
          return 0;
        }
        catch (FormatException ex)
        {
          exception = ex;
          return 0;
        }
        catch (OverflowException ex)
        {
          exception = ex;
          return 0;
        }
        finally
        {
          if (exception != null)
            Tracer.WriteException(exception);
        }
      }
      else
        return 0;
    }

    private string ParseServerVersion(string str)
    {
      return Regex.Match(str, "(\\d+)(\\.\\d+)*", RegexOptions.CultureInvariant).Value;
    }

    private static string ExtractServerVersion(string version)
    {
      return Regex.Match(version, "(\\b\\w+\\b)\\s+((\\d+)(\\.\\d+)*)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).Groups[0].Value;
    }

    private static bool DetectAmazonRedshift(string version)
    {
      return Regex.Match(version, "Redshift\\s+(?<redshiftVersion>(\\d+)(\\.\\d+)*)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).Success;
    }

    /// <summary>
    /// Returns true once the cache is filled and false when the server raises a PgSqlException. For
    /// 9.0.x it calls postgis_full_version() and counts any non-null result as installed. Later
    /// versions read pg_available_extension_versions instead. The locked connection is released in
    /// finally even when a query throws.
    /// </summary>
    private bool QueryForPostGISInstalled()
    {
      bool flag = ServerVersionNumber >= 9000000 && ServerVersionNumber < 9010000;
      IDbConnectionExtension lockedConnection = dataConnectionSupport.LockIDbConnection();
      try
      {
        if (flag)
        {
          IDbCommand dbCommand = (IDbCommand) dataConnectionSupport.CreateCommand("SELECT postgis_full_version()");
          dbCommand.Connection = (IDbConnection) lockedConnection;
          object obj = dbCommand.ExecuteScalar();
          numPostGISInstalled = !Convert.IsDBNull(obj);
          return true;
        }

        IDbCommand dbCommand1 = (IDbCommand) dataConnectionSupport.CreateCommand("SELECT installed FROM pg_available_extension_versions WHERE name = 'postgis'");
        dbCommand1.Connection = (IDbConnection) lockedConnection;
        using (IDataReader dataReader = dbCommand1.ExecuteReader(CommandBehavior.Default))
        {
          while (dataReader.Read())
          {
						// Stops at the first installed row; otherwise the last row's value stands,
						// and the check below turns "no rows" into false.
						numPostGISInstalled = new bool?(dataReader.GetBoolean(0));
						if (numPostGISInstalled == true)
							break;
          }

					if (!numPostGISInstalled.HasValue)
						numPostGISInstalled = new bool?(false);
        }

        return true;
      }
      catch (PgSqlException)
      {
        // On 9.0.x a failed function call is cached as "not installed". On later versions the
        // cache stays null, so the next HasPostGisExtension call queries again.
        if (flag)
					numPostGISInstalled = new bool?(false);
        return false;
      }
      finally
      {
        dataConnectionSupport.UnlockIDbConnection((IDbConnection) lockedConnection, true, false);
      }
    }
  }
}
