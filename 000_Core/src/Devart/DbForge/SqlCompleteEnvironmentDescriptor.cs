using System;
using System.Collections.Generic;
using System.Drawing;
using Devart.DbForge.DeclarationRepository;
using Devart.Shell;

namespace Devart.DbForge
{
    /// <summary>The environment of a SQL document's editor: the document's connection, its database the current one; the editor's text up to the caret is the script state there.</summary>
    public class SqlCompleteEnvironmentDescriptor : ISqlCompleteEnvironmentDescriptorEx
    {
        private readonly Func<IDataConnectionSupport> connection;

        public SqlCompleteEnvironmentDescriptor(Func<IDataConnectionSupport> connection)
        {
            this.connection = connection;
        }

        public IDataConnectionSupport ConnectionSupport => connection();

        /// <summary>The document's editor (the window host helper sets it): the script whose state is asked for.</summary>
        public ICodeEditor Editor { get; set; }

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

        /// <summary>The script of the editor up to <paramref name="caretLocation"/> (column, line).</summary>
        public ISqlScriptState GetScriptState(Point caretLocation) => Editor == null ? null : new SqlScriptState(Editor.GetSpanText(new TextSpan(Point.Empty, caretLocation)));
    }
}
