using System.Linq;
using Devart.DbForge.Wizards;
using Devart.Shell;

namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>Maps the objects for the mapping page (describing the sides first when needed) and runs its toolbar.</summary>
    public class DataComparisonMappingPageController
    {
        public DataComparisonMappingPageController(IIocContainer container)
        {
            Container = container;
        }

        protected IIocContainer Container { get; }

        public DataComparison Comparison { get; private set; }

        public DatabaseComparisonMappingPage Page { get; private set; }

        public DataComparisonWizard ComparisonWizard { get; private set; }

        protected IMessageService MessageService { get; private set; }

        public virtual void Initialize(DbForgeWizard wizard, DatabaseComparisonMappingPage page, DataComparison comparison, IMessageService messageService)
        {
            ComparisonWizard = wizard as DataComparisonWizard;
            Page = page;
            Comparison = comparison;
            MessageService = messageService;
            page.ToolBarItemClick += OnToolBarItemClick;
        }

        private void OnToolBarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case DatabaseComparisonMappingPage.CmdSelectAll:
                case DatabaseComparisonMappingPage.CmdUnselectAll:
                    foreach (DataComparisonObject item in Comparison.Result.Objects.Where(o => o.Status != ComparisonStatus.NotComparable))
                        item.Included = e.Item.Name == DatabaseComparisonMappingPage.CmdSelectAll;
                    Page.ShowObjects(Comparison);
                    break;
                case DatabaseComparisonMappingPage.CmdRefresh:
                    StartMapping(false, ResetMapType.Default);
                    break;
            }
        }

        /// <summary>Maps when the wizard's pages asked for it (or nothing is mapped yet) and shows the pairs.</summary>
        public void LoadMapping()
        {
            CompareOperationType operations = ComparisonWizard?.Controller.CompareOperations ?? CompareOperationType.Mapping;
            if (Comparison.Result.ComparisonObjects.Count == 0 || (operations & (CompareOperationType.Describe | CompareOperationType.Mapping | CompareOperationType.MappingData)) != 0)
                StartMapping((operations & CompareOperationType.MappingData) == 0, ResetMapType.Default);
            else
                Page.ShowObjects(Comparison);
            UpdateToolbar();
        }

        /// <summary>Describes (when the sides changed) and maps; keepSchemaMapping keeps the schema pairs set by hand.</summary>
        protected void StartMapping(bool keepSchemaMapping, ResetMapType createNameMappings)
        {
            Comparison.Mapper.ResetMapType = keepSchemaMapping ? ResetMapType.Remap : createNameMappings;
            if (Comparison.SourceObjects == null || ComparisonWizard == null || (ComparisonWizard.Controller.CompareOperations & CompareOperationType.Describe) != 0)
                Comparison.DescribeAndMap();
            else
                Comparison.Remap();
            if (ComparisonWizard != null)
                ComparisonWizard.Controller.CompareOperations = CompareOperationType.Compare;
            Page.ShowObjects(Comparison);
            UpdateToolbar();
        }

        protected virtual void UpdateToolbar()
        {
            Page.EnableToolBarButton(DatabaseComparisonMappingPage.CmdRefresh, !Comparison.IsRunning);
        }

        protected T CreateForm<T>()
        {
            return Container.Resolve<T>();
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing && Page != null)
                Page.ToolBarItemClick -= OnToolBarItemClick;
        }
    }
}
