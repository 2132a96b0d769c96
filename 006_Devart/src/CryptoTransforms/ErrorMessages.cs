using System.Collections;
using System.Globalization;

namespace CryptoTransforms
{
  /// <summary>
  /// The provider's message texts by key. The original resource table is not in the repository,
  /// so each key the code uses has one plain English text here; an unknown key is returned as is.
  /// </summary>
  internal class ErrorMessages
  {
    private static readonly Hashtable texts = new Hashtable();

    static ErrorMessages()
    {
      Add("ConnectionStringNotInitialized", "The ConnectionString property has not been initialized.");
      Add("ConnectionOptionsMissing", "The connection options could not be created from the connection string.");
      Add("PooledOpenTimeout", "Timeout expired. The timeout period elapsed prior to obtaining a connection from the pool.");
      Add("ConnectionAlreadyOpen", "The connection is already open.");
      Add("PooledObjectHasOwner", "The pooled connection already has an owner.");
      Add("PooledObjectInPoolMoreThanOnce", "The pooled connection is in the pool more than once.");
      Add("NonPooledObjectUsedMoreThanOnce", "The non-pooled connection is used more than once.");
      Add("UnpooledObjectHasOwner", "The connection being returned still has an owner.");
      Add("UnpooledObjectHasWrongOwner", "The connection is being returned by an object that does not own it.");
      Add("PushingObjectSecondTime", "The connection is being returned to the pool a second time.");
      Add("ConnMustOpen", "Connection must be opened.");
      Add("ConnectionMustBeOpen", "Connection must be opened.");
      Add("InvalidConnectionOptionValue", "Invalid value of the connection string option '{0}'.");
      Add("InvalidMinMaxPoolSizeValues", "Min Pool Size must not be greater than Max Pool Size.");
      Add("UnknownConnectionStringKeyword", "Unknown connection string parameter '{0}'.");
      Add("ParameterNameMissing", "Parameter name is missing.");
      Add("ParameterMissing", "Parameter '{0}' is missing.");
      Add("ParameterValueMissing", "Parameter value is missing.");
      Add("OutParameterValueMissing", "Value of the output parameter '{0}' is missing in the result.");
      Add("Fun_Not_Found", "Function {0} is not found.");
      Add("Unexpected_Server_Response", "Unexpected server response.");
      Add("Unexpected_Auth_Method", "Unexpected authentication method.");
      Add("Auth_Method_NotSupported", "The authentication method is not supported.");
      Add("AuthenticationFailedInSslMode", "Authentication failed in the selected SSL mode.");
      Add("Bin_Fetch_Not_Supported", "Binary fetch is not supported.");
      Add("Invald_Update_Status", "Invalid command status '{0}'.");
      Add("CannotConvert", "Cannot convert the value.");
      Add("Can_Not_Convert_To_Bool", "Cannot convert the value to Boolean.");
      Add("ConvertFailed", "Cannot convert {0} to {1}.");
      Add("IdentifierIsNotQuoted", "The identifier is not quoted.");
      Add("SslNotSupportedByServer", "The server does not support SSL.");
      Add("NotSupportedOnPlatform", "{0} is not supported on this platform.");
      Add("DataReaderClosed", "The data reader is closed.");
      Add("NoCurrentRow", "There is no current row.");
      Add("InvalidOrdinal", "Invalid column ordinal {0}.");
      Add("ColumnNotFound", "Column '{0}' is not found.");
      Add("TransactionCompleted", "The transaction has already been committed or rolled back.");
      Add("LicenseNotGranted", "The program's licence does not allow the connection.");
      Add("CommandTextNotSet", "The CommandText property has not been set.");
      Add("ConnectionNotSet", "The Connection property has not been set.");
      Add("ConnectionTimeout", "Connection timeout expired.");
      Add("ConnectionLost", "The connection to the server was lost.");
      Add("ProxyError", "The proxy server refused the connection: {0}.");
      Add("IncorrectFormat", "Incorrect format of the value '{0}'.");
      Add("InvalidCast_FromTo", "Invalid cast from {0} to {1}.");
      Add("InvalidProtocol", "Invalid protocol version.");
      Add("InvalidProtocolValue", "Invalid protocol value '{0}'.");
      Add("InvalidSshAuthenticationType", "Invalid SSH authentication type '{0}'.");
      Add("InvalidSslMode", "Invalid SSL mode.");
      Add("InvalidSslModeValue", "Invalid SSL mode value '{0}'.");
      Add("Invalid_Dest_Type", "Invalid destination type.");
      Add("KeywordNotSupported", "Keyword not supported: '{0}'.");
      Add("Timeout_Exception", "The operation has timed out.");
      Add("InternalConnectionWithoutProxy", "The connection has no proxy.");
      Add("RequestedCollectionNotDefined", "The requested collection '{0}' is not defined.");
      Add("SslConnectionIsNotAllowed", "The server does not allow SSL connections.");
    }

    private static void Add(string key, string text)
    {
      texts[key] = text;
    }

    public static string GetString(string key)
    {
      string text = (string)texts[key];
      return text ?? key;
    }

    public static string GetString(string key, params object[] args)
    {
      string text = GetString(key);
      if (args == null || args.Length == 0)
        return text;
      try
      {
        return string.Format(CultureInfo.CurrentCulture, text, args);
      }
      catch (System.FormatException)
      {
        return text;
      }
    }
  }
}
