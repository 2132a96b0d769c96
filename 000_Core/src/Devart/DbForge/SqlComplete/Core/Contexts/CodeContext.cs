using System;
using System.Collections.Generic;
using System.Drawing;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Search;
using Devart.Shell.Common;

namespace Devart.DbForge.SqlComplete.Core.Contexts
{
    public class CodeContext : ICodeContext
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public CodeContext(CodeContexts kind, BitSet types, BitSet ownerTypes = null, BitSet sourceTypes = null, Predicate<KeywordItem> keywordFilter = null)
        {
            Kind = kind;
            Types = types ?? DeclarationType.None;
            OwnerTypes = ownerTypes ?? DeclarationType.None;
            SourceTypes = sourceTypes ?? DeclarationType.None;
            KeywordFilter = keywordFilter;
        }

        /// <summary>The types tree of the provider (set by its contexts factory).</summary>
        public static IServerTypesTree TypesTree { get; set; }

        public CodeContexts Kind { get; }

        public BitSet Types { get; set; }

        public BitSet OwnerTypes { get; set; }

        public BitSet SourceTypes { get; set; }

        public Predicate<KeywordItem> KeywordFilter { get; set; }

        public void AddType(BitSet type) => Types = Types | type;

        public void SetProperty(string name, object value) => properties[name] = value;

        public object GetProperty(string name) => properties.TryGetValue(name, out object value) ? value : null;

        public virtual bool DeclarationFilterPredicate(IDeclaration declaration, ISyntaxContext context, Point point) => true;
    }
}
