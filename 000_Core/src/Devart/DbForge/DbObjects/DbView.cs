using Devart.Shell;

namespace Devart.DbForge.DbObjects
{
    public class DbView : DbTable, IDbView
    {
        private bool isNotCreated;

        public DbView(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, owner, schema, connectionSupport, serverInformation)
        {
        }

        public override string ObjectType => "View";

        /// <summary>The view's query text.</summary>
        public string Sql { get; set; }

        public string CheckOption { get; set; }

        /// <summary>Whether the general part of the view was filled here (from a model) rather than read.</summary>
        public bool IsGeneralDescribedLocal { get; set; }

        public override bool IsNotCreated
        {
            get { return isNotCreated; }
            set { isNotCreated = value; }
        }
    }
}
