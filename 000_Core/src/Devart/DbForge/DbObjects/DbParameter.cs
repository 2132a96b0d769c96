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

        protected virtual ParameterDirection GetDirection(string direction) => ParameterDirection.Input;
    }
}
