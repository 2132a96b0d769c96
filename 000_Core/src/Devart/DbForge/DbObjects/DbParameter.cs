using System.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    public class DbParameter : DbObject
    {
        public DbParameter(IIocContainer container, string name, DbObject ownerObject, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, ownerObject?.Name, ownerObject?.SchemaName, connectionSupport, serverInformation)
        {
            OwnerObject = ownerObject;
        }

        public override string ObjectType => "Parameter";

        public ParameterDirection Direction { get; set; }

        public string DataType { get; set; }

        /// <summary>Reader columns: 0 name (null or empty: unnamed), 1 formatted type, 2 mode code (null: input).</summary>
        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);
            Name = reader.IsDBNull(0) ? string.Empty : reader.GetString(0);
            DataType = reader.IsDBNull(1) ? null : reader.GetString(1);
            Direction = GetDirection(reader.IsDBNull(2) ? null : System.Convert.ToString(reader.GetValue(2)));
        }

        protected virtual ParameterDirection GetDirection(string direction) => ParameterDirection.Input;
    }
}
