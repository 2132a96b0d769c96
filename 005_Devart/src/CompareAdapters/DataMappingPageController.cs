/*
 * Adds a map-owners command to the data-comparison mapping page for PostgreSQL comparisons: a
 * toolbar button, enabled once schemas are known, opens an owners dialog over the comparison's
 * schema mapping. While attached, the controller listens to that schema mapping's MappingChanged
 * and Reset events and records any change in a flag. After the dialog closes, a set flag restarts
 * mapping with the schema mapping kept. Initialize must run before the button or events fire, and
 * Dispose detaches the event handlers.
 */
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.PostgreSql;
using Devart.DbForge.Compare.Wizards;
using Devart.DbForge.Compare.Wizards.PostgreSql;
using Devart.DbForge.DbObjectModels.Controllers;
using Devart.DbForge.Wizards;
using Devart.Shell;
using System;

namespace CompareAdapters
{
	internal class DataMappingPageController : DataComparisonMappingPageController
	{
		/// <summary>
		/// Set by either schema-mapping event and cleared only after a restart, so edits made in
		/// the owners dialog cause one remapping when it closes.
		/// </summary>
		private bool schemaOwnersChanged;

		public DataMappingPageController(IIocContainer container) : base(container)
		{
		}

		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				PgSqlDataComparison pgSqlDataComparison = base.Comparison as PgSqlDataComparison;
				if (pgSqlDataComparison != null)
				{
					// Unsubscribing drops the schema mapping's references to this controller, so
					// its events no longer reach a disposed controller.
					this.SubscribeSchemaMapChange(pgSqlDataComparison, false);
				}
			}
			base.Dispose(disposing);
		}

		public override void Initialize(DbForgeWizard wizard, DatabaseComparisonMappingPage page, DataComparison comparison, IMessageService messageService)
		{
			// The page must be a PgSqlDataComparisonMappingPage, because the next line casts it to
			// route its MapOwners event to OnMapOwnersExecute.
			base.Initialize(wizard, page, comparison, messageService);
			((PgSqlDataComparisonMappingPage)page).MapOwners += new EventHandler(this.OnMapOwnersExecute);
			PgSqlDataComparison pgSqlDataComparison = comparison as PgSqlDataComparison;
			if (pgSqlDataComparison != null)
			{
				this.SubscribeSchemaMapChange(pgSqlDataComparison, true);
			}
		}

		/// <summary>
		/// Runs the base mapping with the schema-mapping handlers detached, so changes made by the
		/// remap itself do not set schemaOwnersChanged; the finally block re-attaches them even if
		/// StartMapping throws.
		/// </summary>
		protected virtual void RestartMapping(bool keepSchemaMapping, ResetMapType createNameMappings)
		{
			PgSqlDataComparison pgSqlDataComparison = base.Comparison as PgSqlDataComparison;
			try
			{
				this.SubscribeSchemaMapChange(pgSqlDataComparison, false);
				base.StartMapping(keepSchemaMapping, createNameMappings);
			}
			finally
			{
				this.SubscribeSchemaMapChange(pgSqlDataComparison, true);
			}
		}

		protected override void UpdateToolbar()
		{
			base.UpdateToolbar();
			PgSqlDataComparison pgSqlDataComparison = base.Comparison as PgSqlDataComparison;
			// Example: a comparison that is not running, with 2 source schemas and 0 target
			// schemas, enables the button; a running comparison, or no schemas on either side,
			// disables it.
			bool enable = !pgSqlDataComparison.IsRunning && (pgSqlDataComparison.SchemaMapping.MappingData.SourceSchemas.Count > 0 || pgSqlDataComparison.SchemaMapping.MappingData.TargetSchemas.Count > 0);
			base.Page.EnableToolBarButton(PgSqlDataComparisonMappingPage.CmdMapOwners, enable);
		}

		private void SubscribeSchemaMapChange(PgSqlDataComparison dataComparison, bool Subscribe)
		{
			if (Subscribe)
			{
				dataComparison.SchemaMapping.MappingChanged += new EventHandler<EventArgs>(this.SchemaMapping_MappingChanged);
				dataComparison.SchemaMapping.Reset += new EventHandler<EventArgs>(this.SchemaMapping_Reset);
				return;
			}
			dataComparison.SchemaMapping.MappingChanged -= new EventHandler<EventArgs>(this.SchemaMapping_MappingChanged);
			dataComparison.SchemaMapping.Reset -= new EventHandler<EventArgs>(this.SchemaMapping_Reset);
		}

		private void SchemaMapping_MappingChanged(object sender, EventArgs e)
		{
			this.schemaOwnersChanged = true;
		}

		private void SchemaMapping_Reset(object sender, EventArgs e)
		{
			this.schemaOwnersChanged = true;
		}

		private void OnMapOwnersExecute(object sender, EventArgs e)
		{
			PgSqlDataComparison pgSqlDataComparison = base.Comparison as PgSqlDataComparison;
			if (pgSqlDataComparison == null)
			{
				return;
			}
			base.ComparisonWizard.Controller.CompareOperations = CompareOperationType.Mapping;
			MappingOwnersForm mappingOwnersForm = base.CreateForm<MappingOwnersForm>();
			mappingOwnersForm.Initialize(pgSqlDataComparison, pgSqlDataComparison.SchemaMapping, new DataMappingOwnersControl(), null);
			// ShowDialog is modal, so the flag check below sees every change made while the dialog
			// was open.
			mappingOwnersForm.ShowDialog(base.Page);
			base.Page.Invalidate();
			if (this.schemaOwnersChanged)
			{
				// true keeps the current schema mapping. The flag is cleared only after the
				// restart returns, so a restart that throws leaves it set for the next time the
				// dialog closes.
				this.RestartMapping(true, ResetMapType.ForDifferentNames);
				this.schemaOwnersChanged = false;
			}
		}
	}
}
