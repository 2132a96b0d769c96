/*
 * Drives the mapping page of the PostgreSQL data comparison wizard and adds an owners mapping
 * dialog to it. Initialize subscribes to the page's MapOwners event and to the comparison's
 * schema-mapping MappingChanged and Reset events, which only raise the needReload flag. When the
 * owners dialog closes, a raised flag triggers a remap of empty maps with those events detached,
 * and then the flag is cleared. Dispose(true) removes the schema-mapping handlers.
 */
using System;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Compare.Wizards;
using DevExpress.XtraBars;
using Devart.DbForge.Compare.Wizards.PostgreSql;
using Devart.DbForge.Wizards;
using Devart.Shell;
using System.Windows.Forms;

namespace j57FAMjEUPdXvX5ceR
{
    internal class PgSqlDataComparisonMappingPageController : DataComparisonMappingPageController
    {
        /// <summary>
        /// Set by schema-mapping events while the owners dialog is open and read once it closes; it
        /// is cleared only after a remap.
        /// </summary>
        private bool needReload;

        public PgSqlDataComparisonMappingPageController(IIocContainer container)
            : base(container)
        {
        }

        public override void Dispose(bool needActions)
        {
            // Only the schema-mapping handlers are removed here, and needActions false skips that
            // step.
            if (needActions)
            {
                PgSqlDataComparison dataComparison = Comparison as PgSqlDataComparison;
                if (dataComparison != null)
                    AttachSchemaMappingEvents(dataComparison, needActions: false);
            }
            base.Dispose(needActions);
        }

        public override void Initialize(DbForgeWizard wizard, DatabaseComparisonMappingPage page, DataComparison comparison, IMessageService msgSvc)
        {
            base.Initialize(wizard, page, comparison, msgSvc);
            ((PgSqlDataComparisonMappingPage)page).MapOwners += page_MapMapOwners;
            PgSqlDataComparison dataComparison = comparison as PgSqlDataComparison;
            if (dataComparison != null)
                AttachSchemaMappingEvents(dataComparison, needActions: true);
        }

        protected virtual void StartPgSqlMapping(bool onlyEmptyMaps, ResetMapType mode)
        {
            PgSqlDataComparison dataComparison = Comparison as PgSqlDataComparison;
            try
            {
                // The handlers are detached so changes made by StartMapping itself do not raise
                // needReload again. The finally block reattaches them even if mapping throws.
                AttachSchemaMappingEvents(dataComparison, false);
                StartMapping(onlyEmptyMaps, mode);
            }
            finally
            {
                AttachSchemaMappingEvents(dataComparison, true);
            }
        }

        protected override void UpdateToolbar()
        {
            base.UpdateToolbar();
            PgSqlDataComparison dataComparison = Comparison as PgSqlDataComparison;
            // The owners button is enabled only while no comparison is running and at least one
            // source or target schema exists.
            Page.EnableToolBarButton(PgSqlDataComparisonMappingPage.CmdMapOwners, !dataComparison.IsRunning && (dataComparison.SchemaMapping.MappingData.SourceSchemas.Count > 0 || dataComparison.SchemaMapping.MappingData.TargetSchemas.Count > 0));
        }

        private void AttachSchemaMappingEvents(PgSqlDataComparison dataComparison, bool needActions)
        {
            if (needActions)
            {
                dataComparison.SchemaMapping.MappingChanged += SchemaMapping_MappingChanged;
                dataComparison.SchemaMapping.Reset += SchemaMapping_Reset;
            }
            else
            {
                dataComparison.SchemaMapping.MappingChanged -= SchemaMapping_MappingChanged;
                dataComparison.SchemaMapping.Reset -= SchemaMapping_Reset;
            }
        }

        private void SchemaMapping_MappingChanged(object sender, EventArgs e)
        {
            needReload = true;
        }

        private void SchemaMapping_Reset(object sender, EventArgs e)
        {
            needReload = true;
        }

        private void page_MapMapOwners(object sender, EventArgs e)
        {
            PgSqlDataComparison pgComparison = Comparison as PgSqlDataComparison;
            if (pgComparison == null)
                return;

            ((DataComparisonWizard)ComparisonWizard).Controller.CompareOperations = CompareOperationType.ResolveConflicts;

            MappingOwnersForm mapForm = CreateForm<MappingOwnersForm>();

            mapForm.Initialize(pgComparison, pgComparison.SchemaMapping, new DataMappingOwnersControl(), null);
            mapForm.ShowDialog(Page);
            Page.Invalidate();

            // For example, if the user changed a schema pair in the dialog, MappingChanged set the
            // flag, so only maps left empty are rebuilt (onlyEmptyMaps true, ResetMapType.None).
            if (needReload)
            {
                StartPgSqlMapping(true, ResetMapType.None);
                needReload = false;
            }
        }
    }
}
