using System.Collections.Generic;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.SqlComplete.Core.Model;

namespace Devart.DbForge.SqlComplete.Core.ContextDetection
{
    /// <summary>The caret's context kind, the name typed before it and the relations of its statement.</summary>
    public class DetectedContext : ISyntaxContext
    {
        public string Text { get; set; }

        public int CaretOffset { get; set; }

        public CodeContexts Kind { get; set; }

        /// <summary>The typed qualifiers and the part being typed; empty when nothing is typed.</summary>
        public List<InputNamePart> InputName { get; } = new List<InputNamePart>();

        /// <summary>Where the part being typed starts (what an inserted name replaces).</summary>
        public int ReplaceStart { get; set; }

        public List<TableSourceInfo> TableSources { get; } = new List<TableSourceInfo>();
    }
}
