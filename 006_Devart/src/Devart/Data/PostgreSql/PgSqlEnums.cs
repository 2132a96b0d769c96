/*
 * Public enums for the PostgreSQL provider: objects to dump, large object open modes, loader
 * formats, type codes, protocol version, message severity, SSH authentication, SSL mode and error
 * handling in transactions.
 */
using System;

namespace Devart.Data.PostgreSql
{
  [Flags]
  public enum PgSqlDumpObjects : int
  {
    None = 0,
    Aggregates = 1,
    Domains = 2,
    Indexes = 4,
    Languages = 8,
    Schemas = 16,
    Sequences = 32,
    StoredProcs = 64,
    Tables = 128,
    Triggers = 256,
    Types = 512,
    Views = 1024,
    Users = 2048,
    Constraints = 4096,
    /// <summary>
    /// 8191 is 2^13 − 1, which is the sum of all thirteen flags from 1 to 4096.
    /// </summary>
    All = 8191
  }

  /// <summary>
  /// These are the server's INV_WRITE (0x20000) and INV_READ (0x40000) bits for opening large
  /// objects. Read | Write gives 393216. No member is 0, so the default value is unnamed.
  /// </summary>
  [Flags]
  public enum PgSqlLargeObjectOpenMode : int
  {
    Write = 131072,
    Read = 262144
  }

  public enum PgSqlLoaderMode : int
  {
    Binary = 1,
    Text = 2
  }

  /// <summary>
  /// Most values are PostgreSQL type oids, such as 20 for int8 and 16 for bool, so a column's type
  /// oid can be cast directly. Several names share one value, so Enum.ToString on such a value may
  /// return any of its aliases, while Enum.Parse accepts all of them.
  /// </summary>
  public enum PgSqlType : int
  {
    BigInt = 20,
    Bit = 1560,
    Boolean = 16,
    Box = 603,
    ByteA = 17,
    Char = 1042,
    Circle = 718,
    Date = 1082,
    Double = 701,
    Int = 23,
    Interval = 1186,
    Line = 628,
    LSeg = 601,
    Money = 790,
    Numeric = 1700,
    Path = 602,
    Point = 600,
    Polygon = 604,
    Real = 700,
    SmallInt = 21,
    Text = 25,
    Time = 1083,
    TimeStamp = 1114,
    TimeStampTZ = 1184,
    TimeTZ = 1266,
    VarBit = 1562,
    VarChar = 1043,
    Uuid = 2950,
    Row = 1,
    Array = 2,
    LargeObject = 3,
    Xml = 142,
    IntRange = 3904,
    BigIntRange = 3926,
    NumericRange = 3906,
    TimeStampRange = 3908,
    TimeStampTZRange = 3910,
    DateRange = 3912,
    CIdr = 650,
    Inet = 869,
    MacAddr = 829,
    Json = 114,
    JsonB = 3802,
    MacAddr8 = 774,
    // Other spellings of the values above, and the internal types the readers tell apart.
    Integer = Int,
    Int4 = Int,
    Int2 = SmallInt,
    Int8 = BigInt,
    Float4 = Real,
    Float8 = Double,
    DoublePrecision = Double,
    Bool = Boolean,
    Bytea = ByteA,
    Varchar = VarChar,
    Character = Char,
    Timestamp = TimeStamp,
    TimestampWithTimeZone = TimeStampTZ,
    TimeStampTz = TimeStampTZ,
    TimeWithTimeZone = TimeTZ,
    TimeTz = TimeTZ,
    BitString = Bit,
    BitVaryingString = VarBit,
    IPHostAndNetwork = Inet,
    IPNetwork = CIdr,
    Cidr = CIdr,
    MacAddress = MacAddr,
    LineSegment = LSeg,
    XML = Xml,
    UUID = Uuid,
    IntegerRange = IntRange,
    NumRange = NumericRange,
    TimestampRange = TimeStampRange,
    TsRange = TimeStampRange,
    TimestampTZRange = TimeStampTZRange,
    TsTzRange = TimeStampTZRange,
    TimestampWithTimeZoneRange = TimeStampTZRange,
    Oid = 26,
    OId = Oid,
    OID = Oid,
    Name = 19,
    RefCursor = 1790,
    OidVector = 30,
    OidArray = 1028,
    Int4Array = 1007,
    // Outside the oid range: no server type has these values.
    Unknown = -1,
    Void = -2,
    Geometry = -3
  }

  public enum ProtocolVersion : int
  {
    /// <summary>
    /// 65535 marks a version that has not yet been chosen. Because it is not 0,
    /// default(ProtocolVersion) is an unnamed value.
    /// </summary>
    Undefined = 65535,
    Ver20 = 1,
    Ver30 = 2
  }

  /// <summary>
  /// The numbers do not rank seriousness: Panic (2) is greater than Error (1). Comparing values
  /// with &lt; or &gt; therefore does not order severities.
  /// </summary>
  public enum Severity : int
  {
    Fatal = 0,
    Error = 1,
    Panic = 2,
    Warning = 3,
    Notice = 4,
    Debug = 5,
    Info = 6,
    Log = 7,
    Unknown = 8
  }

  public enum SshAuthenticationType : int
  {
    PublicKey = 0,
    Password = 1,
    KeyboardInteractive = 2
  }

  /// <summary>
  /// Allow is 0, so it is the value of an unset SslMode.
  /// </summary>
  public enum SslMode : int
  {
    Allow = 0,
    Disable = 1,
    Prefer = 2,
    Require = 3
  }

  public enum TransactionErrorBehavior : int
  {
    None = 0,
    RollbackTransaction = 1
  }
}
