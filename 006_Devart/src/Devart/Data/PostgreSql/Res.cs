/*
 * Gathers the string constants used by the PostgreSQL provider. Some are resource keys passed to
 * GetString. Others are literal text: server command tags, SQLSTATE codes, PostgreSQL type names
 * and format patterns. The class inherits from the common Res class, and the protocol code calls
 * GetString through it.
 */
namespace Devart.Data.PostgreSql
{
  internal class Res : Devart.Common.Res
  {
    /// <summary>
    /// Constants whose value equals their own name serve as keys for resource lookups rather than
    /// as message text.
    /// </summary>
    internal const string InvalidProtocol               = "InvalidProtocol";
    internal const string InvalidProtocolValue          = "InvalidProtocolValue";

    /// <summary>
    /// The value must match the key PgSqlProtocol passes to GetString when a command tag cannot be
    /// parsed, which is the same text.
    /// </summary>
    internal const string InvalidUpdateStatus           = "Invald_Update_Status";
    /// <summary>
    /// Command tags that ReadCompleteStatus matches with StartsWith at the beginning of the
    /// server's completion string; any tag that does not start with one of these sets no row count.
    /// </summary>
    internal const string InsertCommand                 = "INSERT";
    internal const string DeleteCommand                 = "DELETE";
    internal const string UpdateCommand                 = "UPDATE";
    internal const string MoveCommand                   = "MOVE";
    
    /// <summary>
    /// Ready-made message text used directly, not resource keys.
    /// </summary>
    internal const string FetchAllFalse                 = "FetchAll must be False";
    internal const string FetchAllTrue                  = "FetchAll must be True";
    internal const string PgSqlCommand_FetchSize        = "PgSqlCommand_FetchSize";

    internal const string ConnectionFailureText         = "CONNECTION FAILURE";
    internal const string ConnectionBusy                = "CONNECTION BUSY";
    /// <summary>
    /// SQLSTATE codes are compared as five-character strings, the same form
    /// PgSqlException.ErrorCode takes in the protocol code.
    /// </summary>
    internal const string ConnectionFailureCode         = "08006";
    internal const string InvalidCatalogName            = "3D000";

    internal const string TooManyConnections            = "53300";
    /// <summary>
    /// Lowercase text the server uses for unbounded date and time values.
    /// </summary>
    internal const string Infinity                      = "infinity";
    internal const string DecimalSeparator              = ".";
    /// <summary>
    /// Two-placeholder patterns for PostgreSQL geometric text, e.g. String.Format("({0},{1})", 1,
    /// 2) gives "(1,2)"; the bracket style chooses the shape.
    /// </summary>
    internal const string CreatePgSqlGeometry           = "[{0},{1}]";
    internal const string CreatePgSqlGeometry2          = "({0},{1})";
    internal const string CreatePgSqlGeometry3          = "{0},{1}";
    internal const string CreatePgSqlCircle             = "<{0},{1}>";

    /// <summary>
    /// PostgreSQL type names as spelled in SQL, including multi-word forms such as "double
    /// precision" and "timestamp with time zone".
    /// </summary>
    internal const string PgSqlTypeBigInt               = "bigint";
    internal const string PgSqlTypeBit                  = "bit";
    internal const string PgSqlTypeBoolean              = "boolean";
    internal const string PgSqlTypeBox                  = "box";
    internal const string PgSqlTypeByteA                = "bytea";
    internal const string PgSqlTypeChar                 = "char";
    internal const string PgSqlTypeCidr                 = "cidr";
    internal const string PgSqlTypeCircle               = "circle";
    internal const string PgSqlTypeDate                 = "date";
    internal const string PgSqlTypeDouble               = "double precision";
    internal const string PgSqlTypeInet                 = "inet";
    internal const string PgSqlTypeInteger              = "integer";
    internal const string PgSqlTypeInterval             = "interval";
    internal const string PgSqlTypeLine                 = "line";
    internal const string PgSqlTypeLSeg                 = "lseg";
    internal const string PgSqlTypeMacAdr               = "macaddr";
    internal const string PgSqlTypeMacAdr8              = "macaddr8";
    internal const string PgSqlTypeMoney                = "money";
    internal const string PgSqlTypeNumeric              = "numeric";
    internal const string PgSqlTypePath                 = "path";
    internal const string PgSqlTypePoint                = "point";
    internal const string PgSqlTypePolygon              = "polygon";
    internal const string PgSqlTypeIntRange             = "int4range";
    internal const string PgSqlTypeBigIntRange          = "int8range";
    internal const string PgSqlTypeNumericRange         = "numrange";
    internal const string PgSqlTypeTimeStampRange       = "tsrange";
    internal const string PgSqlTypeTimeStampTZRange     = "tstzrange";
    internal const string PgSqlTypeDateRange            = "daterange";
    internal const string PgSqlTypeReal                 = "real";
    internal const string PgSqlTypeSmallInt             = "smallint";
    internal const string PgSqlTypeText                 = "text";
    internal const string PgSqlTypeXml                  = "xml";
    internal const string PgSqlTypeJson                 = "json";
    internal const string PgSqlTypeJsonB                = "jsonb";
    internal const string PgSqlTypeTime                 = "time";
    internal const string PgSqlTypeTimestamp            = "timestamp";
    internal const string PgSqlTypeTimestampTZ          = "timestamp with time zone";
    internal const string PgSqlTypeTimeTZ               = "time with time zone";
    internal const string PgSqlTypeBitVar               = "bit varying";
    internal const string PgSqlTypeVarchar              = "varchar";
    internal const string PgSqlTypeUUID                 = "uuid";
    internal const string PgSqlTypeObject               = "composite";

    internal const string ParameterMissing              = "ParameterMissing";
    internal const string RETURN_VALUE                  = "returnvalue";
    internal const string NotifyMessage                 = "NotifyMessage";

    /// <summary>
    /// Literal messages for large object stream argument checks.
    /// </summary>
    internal const string InvalidSeekOriginValue        = "Invalid seek origin.";
    internal const string ArgumentOutOfRange_Seek       = "Attempted to seek beyond range of stream.";
    internal const string ArgumentOutOfRange_NeedNonNegNum = "Non-negative number required.";
    internal const string LargeObjectClosed             = "Cannot access a closed Large Object.";

    internal const string InvalidSslMode                = "InvalidSslMode";
    internal const string InvalidSslModeValue           = "InvalidSslModeValue";

    /// <summary>
    /// Key used when authentication fails in an SSL-related retry during Connect.
    /// </summary>
    internal const string AuthenticationFailedInSslMode = "AuthenticationFailedInSslMode";

  }
}
