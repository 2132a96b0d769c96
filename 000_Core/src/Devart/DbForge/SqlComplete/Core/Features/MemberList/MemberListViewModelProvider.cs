using System;
using System.Collections.Generic;
using System.Linq;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.ContextDetection;
using Devart.DbForge.SqlComplete.Core.Contexts;
using Devart.DbForge.SqlComplete.Core.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Features.Common.Generators;
using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;
using Devart.DbForge.SqlComplete.Core.Search;
using Devart.DbForge.SqlComplete.Model;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.Core.Features.MemberList
{
    /// <summary>
    /// The suggestion list at the caret: the context from the text, its declarations from the
    /// connection's scope through the provider's resolver, those starting with the typed part, in the
    /// provider's priority order, each with the text the provider's name generator makes.
    /// </summary>
    public class MemberListViewModelProvider : ISqlCompleteViewModelProvider
    {
        private readonly IIocContainer container;

        public MemberListViewModelProvider(IIocContainer container)
        {
            this.container = container;
        }

        public IList<ICompletionItem> GetItems(string text, int caret, ISqlCompleteEnvironmentDescriptor environment, out DetectedContext syntax)
        {
            syntax = ContextDetector.Detect(text, caret);
            var items = new List<ICompletionItem>();
            if (syntax.Kind == CodeContexts.Unknown || environment?.ConnectionSupport == null)
                return items;
            ICodeContext context = container.Resolve<ICodeContextsFactory>().CreateContext(syntax.Kind);
            ScopeProvider scope = ServerScopeCache.GetScope(container, environment.ConnectionSupport);
            IDefaultNameMap defaultOwners = environment.GetDefaultOwners(System.Drawing.Point.Empty);
            var resolver = container.Resolve<IDeclarationResolver>(environment);
            IList<IDeclaration> found = resolver.Resolve(context, syntax, scope, defaultOwners);
            // The provider's built-in types and the script's own declarations before the caret are
            // found too; an object of the script that the server already has is not repeated.
            IEnumerable<IDeclaration> declarations = found.Concat(resolver.Resolve(context, syntax, BuiltInScopeCache.GetScope(container), defaultOwners))
                .Concat(resolver.Resolve(context, syntax, GetScriptScope(syntax, environment), defaultOwners).Where(d => !found.Any(s => s.Type == d.Type && s.Name == d.Name)));
            string typed = syntax.InputName.Count > 0 ? syntax.InputName[syntax.InputName.Count - 1].Text.Trim('"') : string.Empty;
            IList<IDeclaration> sorted = container.Resolve<IDeclarationsPriorityManager>().Sort(syntax.Kind, declarations.Where(d => d.Name.StartsWith(typed, StringComparison.OrdinalIgnoreCase)));

            var settings = new GenerationSettings();
            settings.SetValue("DefaultOwners", defaultOwners);
            settings.SetValue("SearchCriteria", syntax.InputName.Take(Math.Max(0, syntax.InputName.Count - 1)).Select(part => new CriteriaInfo(part.Text)).ToList());
            var generator = container.Resolve<NameGenerator>();
            foreach (IDeclaration declaration in sorted)
                items.Add(new CompletionItem(declaration, generator.GenerateDeclaration(declaration, settings)));
            return items;
        }

        /// <summary>What the script declares before the caret (the environment's script state there), read by the provider's script scope.</summary>
        private ScopeProvider GetScriptScope(DetectedContext syntax, ISqlCompleteEnvironmentDescriptor environment)
        {
            string before = syntax.Text.Substring(0, syntax.CaretOffset);
            ISqlScriptState state = environment.GetScriptState(new System.Drawing.Point(before.Length - before.LastIndexOf('\n') - 1, before.Count(c => c == '\n')));
            if (state == null || !container.IsRegistered<IScopeProviderFactory>())
                return null;
            var factory = container.Resolve<IScopeProviderFactory>();
            ScopeProvider scope = factory.CreateScriptScope(new ScopeSettings(new Location(LocationType.Container, "Script", factory.ProviderId)) { Text = state.Text });
            scope.Load();
            return scope;
        }
    }
}
