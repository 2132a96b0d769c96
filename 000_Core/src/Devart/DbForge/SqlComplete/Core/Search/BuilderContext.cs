using System.Collections.Generic;
using Devart.DbForge.SqlComplete.Core.Common.Search;
using Devart.DbForge.SqlComplete.Core.Model;

namespace Devart.DbForge.SqlComplete.Core.Search
{
    /// <summary>The input of a search tree: the typed name parts, the result and owner kinds, the default owners.</summary>
    public class BuilderContext
    {
        public BuilderContext(IList<InputNamePart> inputName, DbObjectType allowedResultTypes, DbObjectType allowedOwnersTypes, SearchParameters searchParameters)
        {
            InputName = inputName;
            AllowedResultTypes = allowedResultTypes;
            AllowedOwnersTypes = allowedOwnersTypes;
            SearchParameters = searchParameters;
        }

        /// <summary>The typed qualifiers and the part being typed; empty when nothing is typed.</summary>
        public IList<InputNamePart> InputName { get; }

        public DbObjectType AllowedResultTypes { get; }

        public DbObjectType AllowedOwnersTypes { get; }

        public SearchParameters SearchParameters { get; }
    }
}
