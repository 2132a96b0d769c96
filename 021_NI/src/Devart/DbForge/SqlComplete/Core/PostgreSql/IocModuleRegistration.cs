/*
 * Registers the PostgreSQL implementations of the completion services with the IoC container
 * builder, mapping each concrete type to the interface or base type other components resolve. Most
 * entries use Register, while the type tree, members provider, keyword and declaration priority
 * managers, keyword comparer and context helper factory go through RegisterSingletone. Some
 * concrete types are registered more than once under different service types, so one
 * implementation answers for each of them.
 */
using Devart.DbForge;
using Devart.DbForge.LanguageService;
using Devart.DbForge.SqlComplete;
using Devart.DbForge.SqlComplete.Core.Features.AutoFormat;
using Devart.DbForge.SqlComplete.Core.Features.Common;
using Devart.DbForge.SqlComplete.Core.Features.Common.Generators;
using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge.SqlComplete.Core.Features.Common.Utils;
using Devart.DbForge.SqlComplete.Core.Features.Formatter;
using Devart.DbForge.SqlComplete.Core.Features.Highlight;
using Devart.DbForge.SqlComplete.Core.Features.MemberList;
using Devart.DbForge.SqlComplete.Core.Features.Navigation;
using Devart.DbForge.SqlComplete.Core.Features.ParameterInfo;
using Devart.DbForge.SqlComplete.Core.Features.QuickInfo;
using Devart.DbForge.SqlComplete.Core.Features.Refactoring;
using Devart.DbForge.SqlComplete.Core.Features.Refactoring.NameGenerator;
using Devart.DbForge.SqlComplete.Core.Features.SmartTag;
using Devart.DbForge.SqlComplete.Core.PostgreSql.Search;
using Devart.DbForge.SqlComplete.Core.Search;
using Devart.Shell;
using System.Collections.Generic;
using Devart.DbForge.SqlComplete.Core.Features.Common.Interfaces;
using NI;

namespace Devart.DbForge.SqlComplete.Core.PostgreSql
{
    [IocRegistrationAttribute]
    class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            builder.Register<FallbackCodeContextsFactory, ICodeContextsFactory>();
            // Exposes the PostgreSQL object hierarchy defined in DataTypesTree as the
            // IServerTypesTree service.
            builder.RegisterSingletone<DataTypesTree, IServerTypesTree>();
            builder.Register<PgSqlDeclarationResolver, IDeclarationResolver>();
            // Replaces the base SearchTreeBuilder with the variant that also searches every
            // default schema and adds unnamed owner levels.
            builder.Register<OwnerAwareSearchTreeBuilder, Devart.DbForge.SqlComplete.Core.Search.SearchTreeBuilder>();
            // LocalOwners is registered both as itself here and as ILocalOwners further down, so
            // it can be resolved under either type.
            builder.Register<LocalOwners, LocalOwners>();
            builder.Register<DeclarationMembersSearchStrategy, DeclarationMembersSearchStrategy>();
            builder.Register<SmartTagTextGenerator, SmartTagTextGenerator>();
            // The rename engine is registered only when the RefactorRename feature is available;
            // otherwise this module supplies no IRefactoringEngine.
            if (ServiceManager.Features.IsAvailable("RefactorRename"))
                builder.Register<RefactoringEngine, IRefactoringEngine>();
            builder.Register<PgSqlNameGenerator, NameGenerator>();
            // These view model providers share one service type, so each gets its own string key
            // to tell it apart from the others.
            builder.Register<SmartTagViewModelProvider, ISqlCompleteViewModelProvider>("SmartTagViewModelProvider");
            builder.Register<NavigationViewModelProvider, ISqlCompleteViewModelProvider>("NavigationViewModelProvider");
            builder.Register<NavigateToBeginEndViewModelProvider, ISqlCompleteViewModelProvider>("NavigateToBeginEndViewModelProvider");
            builder.Register<ParameterInfoViewModelProvider, ISqlCompleteViewModelProvider>("ParameterInfoViewModelProvider");
            builder.Register<MemberListViewModelProvider, ISqlCompleteViewModelProvider>("MemberListViewModelProvider");
            builder.Register<QuickInfoViewModelProvider, ISqlCompleteViewModelProvider>("QuickInfoViewModelProvider");
            // The quick info provider is also exposed as IQuickInfoDataProvider, in addition to
            // its keyed view model registration above.
            builder.Register<QuickInfoViewModelProvider, IQuickInfoDataProvider>();
            builder.Register<HighlightViewModelProvider, ISqlCompleteViewModelProvider>("HighlightViewModelProvider");
            // Likewise the highlight provider doubles as IInsertMarkersDataProvider.
            builder.Register<HighlightViewModelProvider, IInsertMarkersDataProvider>();
            builder.Register<HighlightBlocksContainer, IHighlightBlocksContainer>();
            builder.Register<AutoFormatViewModelProvider, ISqlCompleteViewModelProvider>("AutoFormatViewModelProvider");
            builder.RegisterSingletone<DeclarationMembersProvider, IDeclarationMembersProvider>();
            builder.Register<ParameterInfoContentGenerator, IParameterInfoContentGenerator>();
            builder.Register<LocalOwners, ILocalOwners>();
            builder.RegisterSingletone<KeywordsPriorityManager, IKeywordsPriorityManager>();
            builder.RegisterSingletone<KeywordComparer, IComparer<ICompletionItem>>();
            builder.RegisterSingletone<PgSqlPriorityManager, IDeclarationsPriorityManager>();
            builder.RegisterSingletone<ContextHelperFactory, IContextHelperFactory>();
        }
    }
}
