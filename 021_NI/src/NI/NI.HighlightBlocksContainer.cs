/*
 * Supplies the begin/end token pair that block highlighting matches, taking the token ids from the
 * syntax schema resolved from the container.
 */
using System.Collections.Generic;
using Devart.DbForge.SqlComplete.Core.Features.Highlight;
using Devart.Shell;
using Devart.DbForge.SqlLanguage;
using Devart.DbForge.LanguageService;

namespace NI
{
    internal class HighlightBlocksContainer : IHighlightBlocksContainer
    {
        readonly Devart.DbForge.LanguageService.ISyntaxElements syntax;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HighlightBlocksContainer(IIocContainer container)
        {
            // The schema is read through its ISyntaxElements view, which carries the BeginToken
            // and EndToken ids used below.
            this.syntax = container.Resolve<ISyntaxSchema>() as ISyntaxElements;
        }

        /// <summary>
        /// Gets highlight position collection.
        /// </summary>
        /// <returns>Highlight positions.</returns>
        public IList<HighlightItem> GetHighlightBlocks()
        {
            List<HighlightItem> highlight = new List<HighlightItem>();

            int[] beginPattern = { this.syntax.BeginToken };
            int[] endPattern = { this.syntax.EndToken };

            // Each item holds a one-token pattern: the begin token is looked for before the
            // position and the end token after it, as set by their ItemLocation.
            highlight.Add(new HighlightItem(1, ItemLocation.Preceding, beginPattern));
            highlight.Add(new HighlightItem(1, ItemLocation.Following, endPattern));

            return highlight;
        }
    }
}
