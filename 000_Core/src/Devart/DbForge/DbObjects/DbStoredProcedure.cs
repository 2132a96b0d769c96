using System.Collections;
using System.Data;
using Devart.DbForge.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    /// <summary>A function or procedure with its parameters folder.</summary>
    public class DbStoredProcedure : ContainerObject
    {
        private DbObjectCollection parameters;

        public DbStoredProcedure(IIocContainer container, string name, string owner, string schema, bool isFunction,
            IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, schema, connectionSupport, serverInformation)
        {
            IsFunction = isFunction;
        }

        public bool IsFunction { get; set; }

        public override string ObjectType => IsFunction ? "Function" : "Procedure";

        /// <summary>The name of the Database Explorer folder objects of this kind are in.</summary>
        protected string GetCollectionName()
        {
            switch (ObjectType)
            {
                case "Procedure":
                    return GlossaryRes.Procedures;
                case "TriggerFunction":
                    return GlossaryRes.TriggerFunctions;
                default:
                    return GlossaryRes.Functions;
            }
        }

        public DbObjectCollection Parameters => parameters ?? (parameters = new DbObjectCollection(this, GlossaryRes.Parameters, CreateParameters) { ItemType = "Parameter" });

        public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            list.Add(Parameters);
        }

        public override void ClearChildren() => parameters?.Clear();

        protected virtual void CreateParameters(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
        }

        /// <summary>The direction a provider's mode text means.</summary>
        protected virtual ParameterDirection GetDirection(string direction) => ParameterDirection.Input;
    }
}
