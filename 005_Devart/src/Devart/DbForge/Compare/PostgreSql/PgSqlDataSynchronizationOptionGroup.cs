/*
 * Defines the PostgreSQL set of data synchronization options and the controller that drives them
 * in the options editor; the OptionGroupController attribute ties the two together. The group adds
 * a persisted DisableRules flag, re-declares BulkInsert and DropCheckConstraints with its own
 * attributes, and reports some inherited options as unsupported. The controller hides options,
 * hides more of them on Amazon Redshift, enables RestoreConstraintsWithCheck only behind its
 * prerequisites, and keeps DropKeys and DisableForeignKeys consistent while they are edited.
 */
using System;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.Compare;
using Devart.Shell;
using System.ComponentModel;
using System.Collections.Generic;

namespace Devart.DbForge.Compare.PostgreSql
{
	[OptionGroup(Name = "PgSqlDataSynchronization"), OptionGroupController(typeof(PgSqlDataSynchronizationOptionGroupController))]
	class PgSqlDataSynchronizationOptionGroup : DataSynchronizationOptionGroup
	{
		/// <summary>
		/// Off by default and persisted. PgSqlDataSynchronization reads this value to decide
		/// whether rules on target tables are disabled and re-enabled, and Equals compares it.
		/// </summary>
		[DefaultValue(false), PersistentAttribute]
		[Name(typeof(PgSqlCompareSR), "DataSynchronizationOptions_DisableRules")]
		[SortOrder(3)]
		[Category("SynchronizationOptions")]
		[FullDescription(typeof(PgSqlCompareSR), "DataSynchronizationOptionDesc_DisableRules")]
		public bool DisableRules { get; set; }

		/// <summary>
		/// Overridden only to attach PostgreSQL attributes, with a default of true; the value
		/// itself is kept by the base property.
		/// </summary>
		[DefaultValue(true), PersistentAttribute]
		[Name(typeof(CompareSR), "DataSynchronizationOptions_BulkInsert")]
		[SortOrder(12)]
		[Category("SynchronizationOptions")]
		[FullDescription(typeof(PgSqlCompareSR), "DataSynchronizationOptionsDesc_BulkInsert")]
		public override bool BulkInsert
		{
			get
			{
				return base.BulkInsert;
			}
			set
			{
				base.BulkInsert = value;
			}
		}

		[DefaultValue(false), PersistentAttribute]
		[Name(typeof(CompareSR), "DataSynchronizationOptions_DropCheckConstraints")]
		[SortOrder(5)]
		[Category("SynchronizationOptions")]
		[FullDescription(typeof(PgSqlCompareSR), "DataSynchronizationOptionDesc_DropCheckConstraints")]
		public override bool DropCheckConstraints
		{
			get
			{
				return base.DropCheckConstraints;
			}
			set
			{
				base.DropCheckConstraints = value;
			}
		}

		/// <summary>
		/// Names in this list report false. Any other name falls through to the base group, and
		/// DisableRules is one of those.
		/// </summary>
		public override bool IsOptionSupported(string optionName)
		{
            switch (optionName)
            {
                case "IsPartOfScript":
                case "AllowDefaultValues":
                case "BackupDatabase":
                case "BackupPathName":
                case "BackupExtension":
                case "BackupExtensionName":
                case "IgnoreEncryptionProperty":
                case "CreateBackupFolder":
                case "UseSchemaNamePrefix":
                case "DisableDdlTriggers":
                case "UseSubSchemaNamePrefix":
                case "IncludePrintComments":
                case "UseCommitMode":
                case "UseSqlExtensionCommands":
                    return false;
                default:
                    return base.IsOptionSupported(optionName);
            }
		}

        public override bool Equals(object obj)
        {
            // Any argument that is not this group type, null included, throws ArgumentException
            // instead of returning false.
            PgSqlDataSynchronizationOptionGroup copyGroup = obj as PgSqlDataSynchronizationOptionGroup;
            if (copyGroup == null)
                throw new ArgumentException("Invalid object type");
            
            return base.Equals(obj) && 
                copyGroup.DisableRules == this.DisableRules;
        }
	}

	public class PgSqlDataSynchronizationOptionGroupController : DataSynchronizationOptionGroupController
	{
		public override string GetDescription(object context, IOptionGroup group, string name)
		{
			switch (name)
			{
				case "CheckConcurrencyUpdates":
					return PgSqlCompareSR.DataSynchronizationOptionDesc_CheckConcurrencyUpdates;
				default:
					return base.GetDescription(context, group, name);
			}
		}

		public override bool IsVisible(object context, IOptionGroup group, string name)
		{
			if (name == "SynchronizeViaFiles" || name == "DisableDdlTriggers" || name == "BackupDatabase" ||
				name == "BackupPathName" || name == "BackupExtension" || name == "IncludePrintComments")
				return false;
			if (AmazonRedshift(context))
			{
				// On Amazon Redshift, the options that disable or drop rules, constraints, keys
				// and DML triggers are hidden as well.
				if (name == "DisableRules" || name == "DisableConstraints" || name == "DisableForeignKeys" ||
					name == "DisableDmlTriggers" || name == "DropCheckConstraints" || name == "DropKeys")
					return false;
			}
			return base.IsVisible(context, group, name);
		}

		public override bool HasSpecialEditor(object context, IOptionGroup group, string name)
		{
			if (name == "SynchronizeViaFiles")
				return true;
			return base.HasSpecialEditor(context, group, name);
		}

		public override bool IsEnabled(object context, IOptionGroup group, string name)
		{
			// Restoring constraints only matters when something was dropped or disabled. For
			// example, DropCheckConstraints false and DisableForeignKeys true gives enabled. Every
			// other option is enabled without asking the base controller.
			if (name == "RestoreConstraintsWithCheck")
				return ((bool)group.GetValue("DropCheckConstraints") || (bool)group.GetValue("DisableForeignKeys"));

			return true;
		}

		public override bool OnValueChanging(object context, IOptionGroup group, string name, object newValue, IList<string> optionsToRefresh)
		{
			bool changed = false;

			switch (name)
			{
				// Turning DropKeys on forces DisableForeignKeys on, and turning it off leaves
				// DisableForeignKeys as it was, so DropKeys never stays on without
				// DisableForeignKeys.
				case "DropKeys":
					changed = (bool)group.GetValue("DisableForeignKeys");
					changed = changed || (bool)newValue;
					group.SetValue("DisableForeignKeys", changed);
					optionsToRefresh.Add("DisableForeignKeys");
					break;
				// This is the reverse rule: turning DisableForeignKeys off also clears DropKeys,
				// while turning it on leaves DropKeys unchanged. Each case adds the changed
				// dependent to optionsToRefresh so that the editor redraws it.
				case "DisableForeignKeys":
					changed = (bool)group.GetValue("DropKeys");
					changed = changed && (bool)newValue;
					group.SetValue("DropKeys", changed);
					optionsToRefresh.Add("DropKeys");
					break;
			}

			return base.OnValueChanging(context, group, name, newValue, optionsToRefresh);
		}

		public override Object GetDefaultValue(object context, IOptionGroup group, string name)
		{
			// For these three options the default is the current value, so resetting to defaults
			// leaves them as they are.
			if (name == "SynchronizeType" ||
                name == "SynchronizationEditorFileName" || name == "SynchronizationFileName")
				return group.GetValue(name);

			return base.GetDefaultValue(context, group, name);
		}

		private static bool AmazonRedshift(object context)
		{
            // Returns false when the context is not a storage synchronization, or when the server
            // information chosen by direction is null or does not support the Redshift property.
            IStorageSynchronization synch = context as IStorageSynchronization;
			if (synch == null)
				return false;
            IServerInformation source = synch.SourceToTargetDirection ? synch.TargetProvider.ServerInformation : synch.SourceProvider.ServerInformation;
            return source != null && source.IsPropertySupported("IsAmazonRedshift") && (bool)synch.TargetProvider.ServerInformation.GetProperty("IsAmazonRedshift");
        }
	}
}
