using System;
using System.Collections.Generic;
using System.Drawing;
using Devart.DbForge.DeclarationRepository;

namespace Devart.DbForge
{
    /// <summary>The environment of a SQL document's editor: the document's connection; its database is the current one.</summary>
    public class SqlCompleteEnvironmentDescriptor : ISqlCompleteEnvironmentDescriptorEx
    {
        private readonly Func<IDataConnectionSupport> connection;

        public SqlCompleteEnvironmentDescriptor(Func<IDataConnectionSupport> connection)
        {
            this.connection = connection;
        }

        public IDataConnectionSupport ConnectionSupport => connection();

        public string ActiveScope => ConnectionSupport?.Database;

        public Guid FactoryId => ConnectionSupport?.Provider ?? Guid.Empty;

        public IList<string> LegalScopes => ActiveScope == null ? new List<string>() : new List<string> { ActiveScope };

        public IDefaultNameMap GetDefaultOwners(Point caretLocation)
        {
            var map = new DefaultNameMap();
            if (ActiveScope != null)
                map.SetCurrentOwner(DeclarationType.Database, ActiveScope);
            return map;
        }

        public ISqlScriptState GetScriptState(Point caretLocation) => null;
    }
}
