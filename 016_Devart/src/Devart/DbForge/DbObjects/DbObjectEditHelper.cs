/*
 * Supports the database object editor. It renames objects, generates and runs scripts that bring a
 * server object in line with a locally edited copy, and asks the user about foreign key indexes
 * and rebuilds. A plain rename clones the object, renames the clone, builds an alter script by
 * comparing the clone with the server object, runs it, and then updates the object manager.
 * Refactoring is asynchronous. GetRefactorScript subscribes OnGetEntriesDone, starts the
 * dependency lookup and blocks on a modal preview form. The form's Apply event starts script
 * generation. OnRefactorScriptGenerated then either shows the formatted script or runs it on a
 * BackgroundWorker, which reports errors back through this class's IErrorProvider members. The
 * fields connection, scriptGettersCache, document, refactorScript and refactorForm carry one run's
 * state across these callbacks, and each GetRefactorScript call overwrites them.
 */
using Devart.DbForge.Compare;
using Devart.DbForge.Data;
using Devart.DbForge.Security;
using Devart.DbForge.Utils;
using Devart.Shell;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using AsyncOperation = Devart.Shell.Common.AsyncOperation.AsyncOperation;
using EntriesDoneEventArgs = Devart.DbForge.GetEntriesDoneEventArgs;
using ErrorProvider = Devart.Shell.IErrorProvider;

namespace Devart.DbForge.DbObjects
{
    /// <summary>
    /// Implements IErrorProvider under the ErrorProvider alias, so the SQL executor created during
    /// refactoring reports script errors to this instance and, through it, to the preview document.
    /// </summary>
    public class DbObjectEditHelper : IDbObjectEditHelper, ErrorProvider
    {
        /// <summary>
        /// Shared comparison options for object names, so spellings that differ only in case or
        /// quoting compare as equal, for example MyCol and [mycol].
        /// </summary>
        private const ValidateOptions schemaObjectNameValidateOptions = ValidateOptions.IgnoreCase | ValidateOptions.IgnoreQuotes;

        /// <summary>
        /// Both dependencies are created from the container in the constructor. Their Value is read
        /// only when a script is actually built.
        /// </summary>
        private readonly IIocDependency<IComparisonService> comparisonService;
        private readonly IIocDependency<IDbObjectScriptGenerationHelper> scriptGenerationHelper;
        private readonly IIocContainer container;
        /// <summary>
        /// Filled on the first read of NameConverter and reused afterwards.
        /// </summary>
        private ISchemaObjectNameConverter nameConverter;

        /// <summary>
        /// Set only while GetRefactorScript shows its dialog and reset to null after disposal. That
        /// is why some callbacks test it for null.
        /// </summary>
        private ObjectRefactorPreviewForm refactorForm;
        /// <summary>
        /// Backing field of the Document property. Code that runs after Document has been read uses
        /// this field directly.
        /// </summary>
        private ISqlDocument PreviewDocument;
        /// <summary>
        /// First error recorded by AddError during script execution. Null means the executed script
        /// reported no errors. GetRefactorScript resets it at the start of every run.
        /// </summary>
        private IError document;
        /// <summary>
        /// Connection of the object being refactored. After execution it serves both the SQL
        /// executor and the object manager update.
        /// </summary>
        private IDataConnectionSupport connection;
        /// <summary>
        /// Optional script getters keyed by top-level object. When set, they are attached to
        /// entries, and the generated script is used whole instead of going through ProcessScript.
        /// </summary>
        private IDictionary<IDbObject, GetScriptAction> scriptGettersCache;
        /// <summary>
        /// Script from the last generation. After ProcessScript joining and optional formatting,
        /// GetRefactorScript returns it.
        /// </summary>
        private string refactorScript;
        /// <summary>
        /// Resolved only when the DbObjectRefactoring feature is available; otherwise it stays
        /// null.
        /// </summary>
        private IDbObjectRefactor refactor;
        /// <summary>
        /// Worker that runs the refactoring script. OnCancelRefactor cancels it when it exists.
        /// </summary>
        private BackgroundWorker bw;

        #region Contruction Destruction

        public DbObjectEditHelper(IIocContainer container)
        {
            this.container = container;

            // The refactoring service is requested only under the same feature check that
            // RenameObject uses before entering its refactoring branch.
            if (ServiceManager.Features.IsAvailable("DbObjectRefactoring"))
                refactor = container.Resolve<IDbObjectRefactor>();
            comparisonService = container.CreateDependency<IComparisonService>();
            scriptGenerationHelper = container.CreateDependency<IDbObjectScriptGenerationHelper>();
        }

        #endregion Contruction Destruction

        #region Properties

        /// <summary>
        /// Always false in this class. Being virtual, subclasses can report a different value.
        /// </summary>
        public virtual bool CustomSaveSourceObjects => false;

        protected IIocContainer Container => container;

        /// <summary>
        /// Resolves the converter from the container once and caches it in nameConverter.
        /// </summary>
        protected ISchemaObjectNameConverter NameConverter
        {
            get
            {
                if (nameConverter == null)
                    nameConverter = Container.Resolve<ISchemaObjectNameConverter>();
                return nameConverter;
            }
        }

        #endregion Properties

        #region Rename Object

        /// <summary>
        /// First rejects a name that collides with a sibling, then normalises quoting. When
        /// refactoring is available it offers Rename, Refactor and Cancel; otherwise it asks a
        /// yes/no question before a plain rename. Rename skips the second question, Refactor runs
        /// the refactoring workflow, and Cancel returns without changes.
        /// </summary>
        public void RenameObject(IDbObject dbObject, string newName, bool askRefactoring, bool allDatabases)
        {
            ISchemaObjectNameConverter converter = Container.Resolve<ISchemaObjectNameConverter>();
            ValidateRenamedObject(dbObject, newName, converter);
            // Quotes may be added here for the confirmation text. Both rename paths strip them
            // again before use.
            newName = converter.Validate(newName, schemaObjectNameValidateOptions | ValidateOptions.QuoteIfNeeded);

            bool skipDialog = false;

            if (ServiceManager.Features.IsAvailable("DbObjectRefactoring"))
            {
                // Refactoring needs support on both the server and the object itself. The cast
                // requires a concrete DbObject.
                if (
                    ((IPropertyProvider)dbObject.ServerInformation).IsPropertySupported("SupportsDbObjectRefactoring")
                    && ((DbObject)dbObject).SupportsRefactoring)
                {
                    ServiceManager.Analytics.TrackFeature("Refactor.RenameServerObject");

                    // The '&' accelerator markers are stripped so the button captions read cleanly
                    // inside the message text.
                    string message = string.Format(CultureInfo.CurrentCulture,
                        DbStringsRes.RenameObjectRefactor,
                        dbObject.Name, newName,
                        DbStringsRes.RenameButtonText.Replace("&", string.Empty),
                        DbStringsRes.RefactorButtonText.Replace("&", string.Empty),
                        GlossaryRes.CancelButton.Replace("&", string.Empty));
                    // Defaults to Refactor. When askRefactoring is false, no dialog appears and
                    // res stays 1, so the refactoring branch runs directly.
                    int res = 1;
                    if (askRefactoring)
                    {
                        // Returns the index of the pressed button in the caption array: 0 Rename,
                        // 1 Refactor, 2 Cancel.
                        res = ServiceManager.Messages.ShowMessage(null, message, Application.SafeTopLevelCaptionFormat, DbHelpKeywords.DbRefactoringAskRenameDbEditorDialog,
                            new[] { DbStringsRes.RenameButtonText, DbStringsRes.RefactorButtonText, GlossaryRes.CancelButton }, 0, 2, MessageIcon.Question);
                    }
                    if (res == 0)
                    {
                        skipDialog = true;
                    }
                    else if (res == 1)
                    {
                        // Refreshes the object's description before the refactoring service looks
                        // for dependents.
                        DescribeObject(dbObject);
                        // actually, refactoring should be performed with a non-quoted object name
                        newName = converter.ClearQuotes(newName);
                        // The returned script is not used here. GetRefactorScript runs or shows it
                        // itself, and throws OperationCanceledException if the user cancels the
                        // preview.
                        GetRefactorScript(dbObject, null, newName, true, true, allDatabases, null);
                        // Clears any pending OldName on a column or index once the refactoring
                        // dialog has finished without a cancel.
                        ClearDbObjectOldName(dbObject);
                        return;
                    }
                    else
                        return;
                }
            }
            // Reached only on Rename, or when refactoring is unavailable. The yes/no question is
            // shown only in the second case.
            if (skipDialog
                || ServiceManager.Messages.AskQuestion(null, string.Format(DbStringsRes.RenameObject, dbObject.Name, newName)))
            {

                // actually, renaming should be performed with a non-quoted object name.
                newName = converter.ClearQuotes(newName);
                RenameObjectSimply(dbObject, newName);
            }
        }

        /// <summary>
        /// The modal rename form does all the work with the injected container. Nothing is
        /// returned.
        /// </summary>
        public void RenameObjectWithRefactoring(IDbObject dbObject)
        {
            ObjectRefactorRenameForm refactorRenameForm = new ObjectRefactorRenameForm(container, dbObject);
            refactorRenameForm.ShowDialog();
        }

        /// <summary>
        /// Only columns and indexes are checked. Every sibling in the owning table is compared, the
        /// object itself included, so a new name that differs from the current one only in case or
        /// quotes is also rejected. A match throws MessageException, and other object types pass
        /// unchecked.
        /// </summary>
        private void ValidateRenamedObject(IDbObject dbObject, string newName, ISchemaObjectNameConverter converter)
        {
            switch (dbObject.ObjectType)
            {
                case "Column":
                    // Assumes the owner of a column or index is a table.
                    foreach (IDbColumn item in ((IDbTable)dbObject.OwnerObject).Columns)
                    {
                        if (converter.Compare(newName, item.Name, schemaObjectNameValidateOptions) == 0)
                            throw new MessageException(string.Format(DbErrorsRes.DbColumnEditorForm_ColumnExists, newName));
                    }
                    break;
                case "Index":
                    foreach (IDbIndex item in ((IDbTable)dbObject.OwnerObject).Indexes)
                    {
                        if (converter.Compare(newName, item.Name, schemaObjectNameValidateOptions) == 0)
                            throw new MessageException(string.Format(DbErrorsRes.DbColumnEditorForm_IndexExists, newName));
                    }
                    break;
            }
        }

        #endregion Rename Object

        #region Save Object

        /// <summary>
        /// Chooses what to compare. With an owner given, the local owner is compared with the
        /// server owner, so a sub-object edit produces a script for its whole table. In edit mode
        /// without an owner, the object itself is compared. A new object is compared with null.
        /// </summary>
        private string GetAlterText(bool isEdit, DbObject ownerDbObject, DbObject dbObject,
            DbObject localOwnerDbObject, DbObject localDbObject, ISchemaComparisonOptions options)
        {
            string sql = string.Empty;
            // The wait indicator is stopped in finally, so it also ends when the comparison
            // throws.
            ServiceManager.Wait.Start();
            try
            {
                if (isEdit || ownerDbObject != null)
                {
                    sql = ownerDbObject != null ? GetAlterText(localOwnerDbObject, ownerDbObject, options) : GetAlterText(localDbObject, dbObject, options);
                }
                else
                {
                    //new object
                    sql = GetAlterText(localDbObject, null, options);
                }
            }
            finally
            {
                ServiceManager.Wait.Stop();
            }
            return sql;
        }

        /// <summary>
        /// The local edited object is the source and the server object the target. A null target
        /// gives a creation script. Without a comparison service dependency, the object builds its
        /// own alter text.
        /// </summary>
        private string GetAlterText(DbObject localDbObject, DbObject dbObject, ISchemaComparisonOptions options)
        {
            if (comparisonService == null)
            {
                return localDbObject.GetAlterText(dbObject);
            }

            return comparisonService.Value.GetAlterScript(localDbObject, dbObject, options, true, false, true);
        }

        /// <summary>
        /// Returns true when the referenced table has no key whose columns match the foreign key's
        /// referenced columns in the same order. The primary key is tried first. Then unique
        /// constraints are searched if the server lacks the SupportsUniqueIndexesForFK property, or
        /// unique indexes if it has it.
        /// </summary>
        public bool NeedToGenerateReferencedKey(IDbForeignKey localForeignKey, IDbTable refTable)
        {
            // True means the server does not support unique indexes for foreign keys, so
            // unique-key constraints are searched instead.
            bool existsRefObject = !((IPropertyProvider)refTable.ServerInformation).IsPropertySupported("SupportsUniqueIndexesForFK");
            var refTableExt = (DbTable)(refTable);

            bool isExists = false;
            if (refTableExt.PrimaryKey != null)
                isExists = EqualsColumns(((DbIndex)refTableExt.PrimaryKey).Columns, localForeignKey.ReferencedColumns);
            if (!isExists)
            {
                if (existsRefObject)
                {
                    foreach (var obj in refTable.Constraints)
                    {
                        // Constraints can hold non-constraint items; those are skipped.
                        if ((obj as IDbConstraint) == null)
                            continue;
                        IDbConstraint uk = (IDbConstraint)obj;
                        if (uk.Type == "UniqueKey")
                        {
                            if (EqualsColumns((DbObjectCollection)uk.Columns, localForeignKey.ReferencedColumns))
                            {
                                isExists = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < refTable.Indexes.Count; i++)
                    {
                        DbIndex index = refTableExt.Indexes[i];
                        if (index.Unique)
                        {
                            if (EqualsColumns(index.Columns, localForeignKey.ReferencedColumns))
                            {
                                isExists = true;
                                break;
                            }
                        }
                    }
                }
            }
            return !isExists;
        }

        /// <summary>
        /// Checks validity, then describes the object without forcing a refresh, so cached metadata
        /// may be reused. The wait indicator always stops.
        /// </summary>
        protected void DescribeObject(IDbObject dbObject)
        {
            ServiceManager.Wait.Start();
            try
            {
                dbObject.CheckObjectValid();
                IDbObjectDescriber describer = container.Resolve<IDbObjectDescriber>();
                describer.ForceRefresh = false;
                describer.DescribeSingleObject(dbObject);
            }
            finally
            {
                ServiceManager.Wait.Stop();
            }
        }

        #endregion Save Object

        /// <summary>
        /// Same as the three-argument overload without a Yes to All button; the out flag is
        /// discarded.
        /// </summary>
        public bool ConfirmForeignKeyIndexCreation(IDbForeignKey foreignKey)
        {
            bool mock;
            return ConfirmForeignKeyIndexCreation(foreignKey, false, out mock);
        }

        /// <summary>
        /// If the AskCreateForeignKeyIndex option is off, it returns the stored
        /// CanCreateForeignKeyIndex answer. Otherwise it asks the user, stores the answer and
        /// returns it.
        /// </summary>
        public bool ConfirmForeignKeyIndexCreation(IDbForeignKey foreignKey, bool yesToAllOption, out bool confirmAllIndexes)
        {
            confirmAllIndexes = false;
            DbForeignKey fkExt = (DbForeignKey)foreignKey;

            bool result;
            // The option stores whether to ask, so it is negated into doNotAsk. The dialog's
            // checkbox writes back through ref.
            bool doNotAsk = !(bool)ServiceManager.Options.GetValue("DbEditor", "AskCreateForeignKeyIndex");

            if (doNotAsk)
            {
                result = (bool)ServiceManager.Options.GetValue("DbEditor", "CanCreateForeignKeyIndex");
            }
            else
            {
                // Builds the qualifier of the referenced table. Database db1 with schema dbo gives
                // db1.dbo, schema only gives dbo, and neither gives an empty string.
                StringBuilder objectSchema = new StringBuilder();
                if (!string.IsNullOrEmpty(foreignKey.ReferencedTableDatabase))
                    objectSchema.Append(foreignKey.ReferencedTableDatabase);
                if (!string.IsNullOrEmpty(foreignKey.ReferencedTableSchema))
                {
                    if (objectSchema.Length > 0)
                        objectSchema.Append('.');
                    objectSchema.Append(foreignKey.ReferencedTableSchema);
                }

                string message = string.Format(CultureInfo.CurrentCulture, DbEditorsSR.AskCreateUk, foreignKey.Name,
                    objectSchema.ToString(), foreignKey.ReferencedTableName);

                // No is always the last button, so its index is options.Length - 1 in both
                // layouts.
                string[] options = yesToAllOption ?
                    new[] { GlossaryRes.YesButton, GlossaryRes.YesToAllButton, GlossaryRes.NoButton } :
                    new[] { GlossaryRes.YesButton, GlossaryRes.NoButton };

                int pressedButtonIndex = ServiceManager.Messages.ShowMessage(null,
                    message,
                    String.Empty,
                    DbHelpKeywords.CreateNewIndexMessage,
                    options,
                    0, options.Length - 1,
                    MessageIcon.Question,
                    StringsRes.DoNotShowMessageAgain, ref doNotAsk);
                // Any button except the last counts as yes. With [Yes, Yes to All, No], pressing
                // index 1 gives result true and confirmAllIndexes true, and index 2 gives false.
                result = pressedButtonIndex != options.Length - 1;
                confirmAllIndexes = yesToAllOption && (pressedButtonIndex == 1);

                // The do-not-ask choice is saved only for a yes answer, so ticking it and pressing
                // No leaves the question on. The answer itself is always saved.
                if (result)
                {
                    ServiceManager.Options.SetValue("DbEditor", "AskCreateForeignKeyIndex", !doNotAsk);
                }

                ServiceManager.Options.SetValue("DbEditor", "CanCreateForeignKeyIndex", result);
            }

            return result;
        }

        #region Sharped Methods

        #region Refactoring Rename

        /// <summary>
        /// With a comparison service, it builds a rename script from a renamed clone, runs it, then
        /// renames the in-memory object and notifies the object manager. Without one, the object
        /// renames itself. Any failure is written to the SQL log and rethrown.
        /// </summary>
        protected virtual void RenameObjectSimply(IDbObject dbObject, string newName)
        {
            string oldName = dbObject.Name;
            try
            {
                if (comparisonService != null)
                {
                    if ((dbObject as DbColumn) != null && dbObject.Name != newName && dbObject.OwnerObject != null)
                    {
                        // Re-reads the owner's General part so the column list matches the server.
                        // A column that no longer exists stops the rename with a message.
                        dbObject.OwnerObject.PartialDescribe(false, new string[] { "General" });
                        if ((dbObject.OwnerObject as IDbTable).Columns.IndexOf(dbObject.Name) < 0)
                            throw new MessageException(string.Format(DbObjectSR.UnknownTableColumn, dbObject.Name, dbObject.OwnerObject.FullName));
                    }

                    IDbObject source;
                    string script = GetRenameScript(dbObject, newName, out source);
                    // An empty script means there is nothing to change, so nothing runs and no
                    // rename message is written.
                    if (string.IsNullOrEmpty(script))
                        return;

                    IDataConnectionSupport connectionSupport = dbObject.ConnectionSupport;

                    QueryHelper.ExecuteScript(connectionSupport, script, null);

                    // The full old name must be taken before Name changes, because the manager
                    // locates the object by it.
                    string fullOldName = dbObject.FullName;
                    dbObject.Name = newName;
                    // The rename is now applied on the server, so no pending old name remains for
                    // the column.
                    if (dbObject is DbColumn)
                        (dbObject as DbColumn).OldName = string.Empty;

                    IDbObjectManager manager = connectionSupport.DbObjectManager;

                    // A sub-object's change is reported on its owner, so the owning table is
                    // refreshed rather than the child.
                    manager.RenameObject(dbObject, fullOldName);
                    if (dbObject.OwnerObject == null)
                        manager.ModifyObject(dbObject);
                    else
                        manager.ModifyObject(dbObject.OwnerObject);
                }
                else
                    dbObject.Rename(newName);

                ServiceManager.Output.OutputString("General", string.Format(CultureInfo.CurrentCulture,
                    DbStringsRes.ObjectRenamed, oldName, newName),
                    /*Do not activate pane if the active pane is SQL Log*/ ServiceManager.Output.ActivePane != "SqlLog");
            }
            catch (Exception x)
            {
                QueryHelper.OutputTextToSqlLog(OutputMessageType.Error, string.Format(CultureInfo.CurrentCulture,
                    DbErrorsRes.ErrorGeneral, x.Message), false, dbObject.ServerInformation);
                throw;
            }
        }

        /// <summary>
        /// Step that GetRenameScript applies to the clone. Subclasses can override how a new name
        /// is assigned.
        /// </summary>
        protected virtual void RenameDbObject(IDbObject dbObject, string newName)
        {
            dbObject.Name = newName;
        }

        /// <summary>
        /// Generates the alter script that renames a database object.
        /// </summary>
        /// <param name="dbObject">a database dbObject being renamed</param>
        /// <param name="newName">new name for dbObject</param>
        /// <returns>script text for renaming</returns>
        private string GetRenameScript(IDbObject dbObject, string newName, out IDbObject inIdbObject)
        {
            // Creates its own dependencies on each call rather than using the fields. The guard
            // checks the dependency object, not its Value.
            IIocDependency<IComparisonService> comparisonService = Container.CreateDependency<IComparisonService>();
            Guard.ArgumentNotNull(comparisonService, "Comparison service");
            IDbObject sobj = null;
            IDbObject inobj = null;
            //will renamed object be dbobject or ownerdbobject?
            if (dbObject.OwnerObject == null)
            {
                // For a top-level object, the renamed clone is the source and the original the
                // target.
                inIdbObject = dbObject.CloneTo(null);
                inobj = inIdbObject;
                sobj = dbObject;
            }
            else
            {
                //if this is subobject, need to rename parent
                inIdbObject = FindSubDbObject(dbObject.OwnerObject.CloneTo(null), dbObject.ObjectType, dbObject.Name);
                // The comparison then runs owner against owner, producing an alter script for the
                // table.
                inobj = inIdbObject.OwnerObject;
                sobj = dbObject.OwnerObject;
            }
            // set new name of the cloned DbObject, it is DbObject to be renamed
            RenameDbObject(inIdbObject, newName);

            // The clone now carries a chosen name, so its system-named flag is cleared.
            IDbSystemNamedObject sysObj = inIdbObject as IDbSystemNamedObject;
            if (sysObj != null && sysObj.IsSystemNamed)
            {
                sysObj.IsSystemNamed = false;
            }

            IIocDependency<IDbObjectScriptGenerationHelper> genHelper = Container.CreateDependency<IDbObjectScriptGenerationHelper>();
            // Source is the renamed clone, target the server object, with the minimal
            // synchronization options from the generation helper.
            string script = comparisonService.Value.GetAlterScript(inobj, sobj, genHelper.Value.CreateMinimalSynchronizationOptions(), true, false, true);

            return script;
        }

        #endregion Refactoring Rename

        /// <summary>
        /// Matches only on the same count and the same order. Referenced [Id, Code] matches columns
        /// [Id, Code] but not [Code, Id], because IndexOf("Id") is 1 at i = 0.
        /// </summary>
        private static bool EqualsColumns(DbObjectCollection foreignColumns, IList<string> referencedColumns)
        {
            if (referencedColumns.Count != foreignColumns.Count)
                return false;
            for (int i = 0; i < referencedColumns.Count; i++)
                if (foreignColumns.IndexOf(referencedColumns[i]) != i)
                    return false;
            return true;
        }

        /// <summary>
        /// Null options fall back to the minimal synchronization options.
        /// </summary>
        public virtual string GetAlterTableScript(IDbTable sourceTable, IDbObject targetTable, ISchemaComparisonOptions options)
        {
            if (options == null)
                options = scriptGenerationHelper.Value.CreateMinimalSynchronizationOptions();
            return comparisonService.Value.GetAlterScript(sourceTable, targetTable, options, true, false, true);
        }


        /// <summary>
        /// Supports table owners only. Columns are looked up by name directly, while indexes and
        /// the listed constraint types are looked up through an IndexOf position. Any other owner
        /// or type throws NotImplementedException naming both objects.
        /// </summary>
        public virtual IDbObject FindSubDbObject(IDbObject ownerDbObject, string objectType, string name)
        {
            if (ownerDbObject is IDbTable)
            {
                IDbTable table = (IDbTable)ownerDbObject;
                switch (objectType)
                {
                    case "Column":
                        return table.Columns[name];
                    case "Index":
                        return table.Indexes[((DbObjectCollection)table.Indexes).IndexOf(name)];
                    case "ForeignKey":
                    case "CheckConstraint":
                    case "DefaultConstraint":
                    case "Primary":
                    case "UniqueKey":
                        return table.Constraints[((DbObjectCollection)table.Constraints).IndexOf(name)];
                }
            }
            throw new NotImplementedException(string.Format(CultureInfo.InvariantCulture, "Can't find '{0}'({1}) in '{2}'({3})", name, objectType, ownerDbObject.Name, ownerDbObject.ObjectType));
        }

        #region Development Manual Mode

        /// <summary>
        /// Clear Old name of DbObject
        /// </summary>
        private static void ClearDbObjectOldName(IDbObject dbObject)
        {
            // Only columns and indexes carry an OldName; other object types are left unchanged.
            if (dbObject is DbColumn)
            {
                ((DbColumn)dbObject).OldName = string.Empty;
            }
            else if (dbObject is DbIndex)
            {
                ((DbIndex)dbObject).OldName = string.Empty;
            }
        }

        #endregion Development Manual Mode

        #endregion Sharped Methods

        #region New stuff

        /// <summary>
        /// Filled from the dependency lookup, then replaced by the form's selection on Apply. After
        /// a successful run it is walked to rename objects in memory.
        /// </summary>
        protected IList<IDbObjectRefactorEntry> Entries { get; set; }
        /// <summary>
        /// Null until script execution starts, and disposed and reset to null when it completes.
        /// </summary>
        protected IAsyncSqlOperation SqlExecutor { get; set; }

        /// <summary>
        /// Document for preview of refactoring script
        /// </summary>
        private ISqlDocument Document
        {
            // On first use, creates a code document with a generated REFACTOR_SCRIPT moniker and
            // caches it in PreviewDocument.
            get
            {
                if (PreviewDocument == null)
                    PreviewDocument = (ISqlDocument)ServiceManager.Documents.CreateDocument(
                        DocumentUtils.GenerateSqlMoniker("REFACTOR_SCRIPT", "Code"), "Code", Guid.Empty, true, null, null, null);
                return PreviewDocument;
            }
        }

        /// <summary>
        /// Returns true only when the user answers Yes to refactoring dependents. Cancel throws
        /// OperationCanceledException. It returns false without asking when refactoring is
        /// unsupported, no rename is found, or both copies are unchanged.
        /// </summary>
        public bool AskRefactorDependentObjects(IDbObject ownerDbObject, IDbObject ownerLocalDbObject)
        {
            if (((IPropertyProvider)ownerDbObject.ServerInformation).IsPropertySupported("SupportsDbObjectRefactoring"))
            {
                // A null collection makes the detection stop at the first rename, which is all
                // this yes/no decision needs.
                if (GetRefactorRenamedObjects(ownerDbObject, ownerLocalDbObject, null, ServiceManager.GetContainer(ownerDbObject.ConnectionSupport.Provider).Resolve<ISchemaObjectNameConverter>()))
                {
                    bool catalogObjectNotChanged = ownerDbObject.ObjectState == DbObjectState.Unchanged && ownerLocalDbObject.ObjectState == DbObjectState.Unchanged;
                    if (catalogObjectNotChanged)
                    {
                        return false;
                    }

                    switch (ServiceManager.Messages.ShowMessage(null, DbEditorsSR.EditorRefactorQuestion, Application.SafeTopLevelCaptionFormat, DbHelpKeywords.DbRefactoringAskRenameDbExplorerDialog,
                        new[] { GlossaryRes.YesButton, GlossaryRes.NoButton, GlossaryRes.CancelButton }, 0, 2, MessageIcon.Question))
                    {
                        case 0:
                            return true;
                        case 1:
                            return false;
                        case 2:
                            throw new OperationCanceledException();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Detects renames between a server object and its local copy. With a null collection it is
        /// a quick test and returns at the first rename found. With a collection it records every
        /// renamed server object mapped to its local counterpart. Only tables go on to check
        /// columns and then indexes.
        /// </summary>
        public bool GetRefactorRenamedObjects(IDbObject dbObject, IDbObject localObject, IDictionary<IDbObject, object> collection, ISchemaObjectNameConverter nameConverter)
        {
            bool ret = ((DbObject)dbObject).SupportsRefactoring && nameConverter.Compare(dbObject.Name, localObject.Name, schemaObjectNameValidateOptions) != 0;
            if (ret && collection != null)
            {
                // Keyed by the server object; a repeated key overwrites the earlier entry.
                collection[dbObject] = localObject;
            }
            if (ret && collection == null)
            {
                return ret;
            }

            if (dbObject.ObjectType != "Table")
            {
                return ret;
            }
            // Assumes both table arguments are concrete DbTable instances.
            DbTable refrObject = (DbTable)dbObject;
            DbTable localObj = (DbTable)localObject;
            ret |= ProcessCollectionRecursed(refrObject.Columns, localObj.Columns, collection, nameConverter);
            if (ret && collection == null)
            {
                return ret;
            }
            ret |= ProcessCollectionRecursed(refrObject.Indexes, localObj.Indexes, collection, nameConverter);
            return ret;
        }

        /// <summary>
        /// For each local child that exists on the server and supports refactoring, its OldName
        /// locates the server child, and a name difference counts as a rename. For example, a local
        /// column CustomerId with OldName CustId, matched to a server column CustId, is recorded.
        /// </summary>
        private static bool ProcessCollectionRecursed(DbObjectCollection dbCollection, DbObjectCollection localCollection, IDictionary<IDbObject, object> collection, ISchemaObjectNameConverter nameConverter)
        {
            bool ret = false;
            foreach (DbObject localObject in localCollection)
            {
                // Not-yet-created objects have no server counterpart to rename.
                if (localObject.IsNotCreated || !localObject.SupportsRefactoring)
                {
                    continue;
                }
                string oldname = null;
                if (localObject is DbColumn)
                {
                    oldname = ((DbColumn)localObject).OldName;
                }
                else if (localObject is DbIndex)
                {
                    oldname = ((DbIndex)localObject).OldName;
                }

                int oldIndex = dbCollection.IndexOf(oldname);
                DbObject refrObject = oldIndex == -1 ? null : dbCollection[oldIndex];
                
                if (refrObject != null && nameConverter.Compare(refrObject.Name, localObject.Name, schemaObjectNameValidateOptions) != 0)
                {
                    ret = true;
                    if (collection != null)
                    {
                        collection[refrObject] = localObject;
                    }
                    else
                    {
                        // Test mode with no collection returns at the first rename found.
                        return true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Starts the asynchronous dependency lookup and blocks on the modal preview form while the
        /// event handlers advance its phases. After the form closes, it writes the done message. It
        /// throws OperationCanceledException if the final phase is Canceled; otherwise it returns
        /// refactorScript.
        /// </summary>
        public string GetRefactorScript(IDbObject dbObject, IDbObject localDbObject, string newName, bool allowChangeScriptAction, bool visualizeForUpdate, bool allDatabases, IDictionary<IDbObject, GetScriptAction> scriptGetters = null)
        {
            if (dbObject == null)
                return string.Empty;
            string itemName = dbObject.FullName;
            string text = string.Format(CultureInfo.CurrentCulture,
                DbStringsRes.RenameWithRefactoringStart,
                itemName, localDbObject == null ? newName : localDbObject.Name);
            ServiceManager.Output.OutputString("General", text, false);
            connection = dbObject.ConnectionSupport;
            scriptGettersCache = scriptGetters;
            // Clears the previous run's error so success is judged on this run only.
            document = null;

            // Subscribed before the lookup starts, so completion is seen even if it is immediate.
            // The handler unsubscribes itself.
            refactor.GetEntriesDone += OnGetEntriesDone;
            ServiceManager.Output.OutputString("General", DbStringsRes.RenameWithRefactoringGetDependentObjectsList, false);
            // The lookup is either by new name or by comparison with a local copy.
            if (localDbObject == null)
                refactor.GetEntriesAsync(dbObject, newName, allDatabases);
            else
                refactor.GetEntriesAsync(dbObject, localDbObject, allDatabases);
            SqlExecutor = null;
            bool cancel = false;

            // The form starts in DependencyCheck. OnGetEntriesDone later moves it to
            // DependenciesReady.
            refactorForm = new ObjectRefactorPreviewForm(ServiceManager.GetService<ILanguageService>(), allowChangeScriptAction, visualizeForUpdate);
            refactorForm.Phase = RefactorPhase.DependencyCheck;
            refactorForm.ApplyRefactor += OnApplyRefactor;
            refactorForm.CancelRefactor += OnCancelRefactor;
            try
            {
                refactorForm.ShowDialog();
            }
            finally
            {
                refactorForm.ApplyRefactor -= OnApplyRefactor;
                refactorForm.CancelRefactor -= OnCancelRefactor;
                // The phase is read before disposal, because disposing and clearing the form lose
                // it.
                cancel = refactorForm.Phase == RefactorPhase.Canceled;
                refactorForm.Dispose();
                refactorForm = null;
            }
            text = string.Format(CultureInfo.CurrentCulture,
                DbStringsRes.RenameWithRefactoringDone,
                itemName);
            ServiceManager.Output.OutputString("General", text, false);
            if (cancel)
                throw new OperationCanceledException();

            return refactorScript;
        }

        /// <summary>
        /// Puts the script into the preview document and opens its window. If execution recorded an
        /// error, it then moves to that error.
        /// </summary>
        private void ShowScript(string script)
        {
            if (Document == null)
                return;
            Document.Sql = script;
            ServiceManager.Windows.CreateDocumentWindow(PreviewDocument);
            PreviewDocument.Window.Show();
            if (document != null) // We have an error to show
            {
                NavigateToError(document);
            }
        }

        /// <summary>
        /// Cancels the script worker, if execution has started, and the refactoring service's
        /// pending operation.
        /// </summary>
        private void OnCancelRefactor(object sender, EventArgs e)
        {
            if (bw != null)
                bw.CancelAsync();
            refactor.CancelAsync();
        }

        /// <summary>
        /// Starts generating the refactoring script for the selected entries
        /// </summary>
        private void OnApplyRefactor(object sender, EventArgs e)
        {
            // The form's entries, meaning the user's selection, replace the lookup result before
            // generation.
            Entries = refactorForm.Entries;
            refactorForm.Phase = RefactorPhase.ScriptGeneration;
            refactor.GenerateScriptDone += OnRefactorScriptGenerated;
            // Each entry gets the cached getter of its top-level object, the owner for a
            // sub-object, or null when none is cached.
            if (scriptGettersCache != null)
            {
                foreach (IDbObjectRefactorEntry entry in Entries)
                {
                    IDbObject item = entry.MainItem.RenamingOriginalObject.OwnerObject == null ? entry.MainItem.RenamingOriginalObject : entry.MainItem.RenamingOriginalObject.OwnerObject;
                    entry.MainObjectScriptGetter = scriptGettersCache.ContainsKey(item) ? scriptGettersCache[item] : null;
                }
            }
            ServiceManager.Output.OutputString("General", DbStringsRes.RenameWithRefactoringGenScript, false);
            refactor.GenerateScriptAsync(Entries);
        }

        private void OnGetEntriesDone(object sender, EntriesDoneEventArgs e)
        {
            // Unsubscribes first, so a later run's lookup does not reach this handler twice.
            refactor.GetEntriesDone -= OnGetEntriesDone;
            // On error the exception is handled and the form is closed as Failed. A cancel only
            // writes a message, and the form stays as it is.
            if (e.Error != null)
            {
                ServiceManager.HandleException(sender, e.Error);
                if (refactorForm != null)
                {
                    refactorForm.Phase = RefactorPhase.Failed;
                    refactorForm.Close();
                }
                return;
            }
            if (e.Cancelled)
            {
                ServiceManager.Output.OutputString("General", DbErrorsRes.RefactorAborted, true);
                return;
            }
            Entries = e.Entries;
            if (refactorForm != null)
            {
                refactorForm.Entries = Entries;
                refactorForm.Phase = RefactorPhase.DependenciesReady;
            }
        }

        private void OnRefactorScriptGenerated(object sender, GenerateScriptDoneEventArgs eventArgs)
        {
            // One-shot subscription made in OnApplyRefactor.
            refactor.GenerateScriptDone -= OnRefactorScriptGenerated;

            if (eventArgs.Error != null)
            {
                ServiceManager.HandleException(this, eventArgs.Error);
                refactorForm.Phase = RefactorPhase.Failed;
                refactorForm.Close();
                return;
            }
            if (eventArgs.Cancelled)
            {
                ServiceManager.Output.OutputString("General", DbErrorsRes.RefactorAborted, true);
                refactorForm.Phase = RefactorPhase.Canceled;
                refactorForm.Close();
                return;
            }
            // Raw script is kept first. Without script getters it is rebuilt from the
            // ProcessScript pieces, separated by a blank line. Pieces A and B give A, an empty
            // line, then B. If B already starts with a newline, only one line break is added.
            refactorScript = eventArgs.Script;

            StringBuilder scriptBuilder = new StringBuilder();

            if (scriptGettersCache == null)
            {
                ProcessScript(eventArgs.Script, tempScript =>
                                            {
                                                if (scriptBuilder.Length > 0)
                                                {
                                                    scriptBuilder.AppendLine();
                                                    if (!tempScript.StartsWith(Environment.NewLine, StringComparison.CurrentCultureIgnoreCase))
                                                        scriptBuilder.AppendLine();
                                                }
                                                scriptBuilder.Append(tempScript);
                                            });
                this.refactorScript = scriptBuilder.ToString();
            }
            // Execution uses an executor that stops on the first error and shows no message boxes.
            // Its errors go to this instance's AddError.
            if (refactorForm.ExecuteScript)
            {
                refactorForm.Phase = RefactorPhase.ScriptExecution;
                SqlExecutor = container.Resolve<ISqlExecutor>();
                SqlExecutor.ConnectionSupport = connection;
                SqlExecutor.ErrorProvider = this;
                ((IPropertyProvider)SqlExecutor).SetProperty("ShowErrorMessages", false);
                ((IPropertyProvider)SqlExecutor).SetProperty("PropertyStopOnError", true);
                SqlExecutor.Moniker = "moniker";

                bw = new BackgroundWorker();
                bw.WorkerSupportsCancellation = true;
                // On the worker thread, the script runs piecewise through ProcessScript, or whole
                // from refactorScript when script getters were supplied.
                bw.DoWork += (tempSender, tempArgs) =>
                                 {
                                     if (scriptGettersCache == null)
                                     {
                                         ProcessScript(eventArgs.Script, tempScript =>
                                                                     {
                                                                         SqlExecutor.Sql = tempScript;
                                                                         ((AsyncOperation)SqlExecutor).Start(true);
                                                                     });
                                     }
                                     else
                                     {
                                         SqlExecutor.Sql = this.refactorScript;
                                         ((AsyncOperation)SqlExecutor).Start(true);
                                     }
                                 };
                bw.RunWorkerCompleted += OnScriptExecutionCompleted;
                ServiceManager.Output.OutputString("General", DbStringsRes.RenameWithRefactoringRunScript, false);
                bw.RunWorkerAsync(this.refactorScript);
            }
            else
            {
                // Without execution, the form closes as Completed and the script is formatted. If
                // requested, it is shown with a refactoring header.
                refactorForm.Phase = RefactorPhase.Completed;
                refactorForm.Close();
                ICodeFormatter formatter = container.Resolve<ICodeFormatter>();
                this.refactorScript = formatter.FormatText(this.refactorScript);
                if (refactorForm.ShowScript)
                    ShowScript(GenerateScriptHeader(connection, ScriptHeaderExtensions.UseDbRefactoring | ScriptHeaderExtensions.UseOnErrorResume) + Environment.NewLine + this.refactorScript);
            }
        }

        /// <summary>
        /// The default passes the whole script in one call. Overrides may call the delegate once
        /// per piece, which both the joining and the executing code handle.
        /// </summary>
        protected virtual void ProcessScript(string script, Action<string> executionDelegate)
        {
            executionDelegate(script);
        }

        private void OnScriptExecutionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On cancel, the executor is stopped if it is still running.
            if (e.Cancelled)
            {
                if (!SqlExecutor.IsDone)
                {
                    ((AsyncOperation)SqlExecutor).Cancel();
                }
            }
            if (refactorForm != null)
            {
                // Success is judged only by whether AddError recorded an error.
                refactorForm.Phase = (document == null) ? RefactorPhase.Completed : RefactorPhase.ScriptExecutionFailed;
                refactorForm.Close();
            }
            if (document == null)
            {
                // On success, each entry's original object takes the unquoted new name, then the
                // manager is told of the rename and the change, including its owner.
                // NotExistedException from objects no longer present is ignored.
                IDbObjectManager manager = connection.DbObjectManager;
                foreach (IDbObjectRefactorEntry entry in Entries)
                {
                    IDbObject irObj = entry.MainItem.RenamingOriginalObject;
                    // The old full name must be taken before Name is changed.
                    string fullOldName = irObj.FullName;
                    irObj.Name = ServiceManager.GetContainer(irObj.ConnectionSupport.Provider).Resolve<ISchemaObjectNameConverter>().ClearQuotes(entry.MainItem.RenameWithNotValidatedText);
                    try
                    {
                        irObj.CheckObjectValid();
                        manager.RenameObject(irObj, fullOldName);
                        manager.ModifyObject(irObj, true);
                        IDbObject irObjOwner = irObj.OwnerObject;
                        if (irObjOwner != null)
                            irObjOwner.ConnectionSupport.DbObjectManager.ModifyObject(irObjOwner);
                    }
                    catch (NotExistedException)
                    {
                        //error won't be shown because it is not important
                    }
                }
            }
            else
            {
                // On failure, the executed SQL is shown with a header and the editor moves to the
                // first error. A SystemException from the worker is also reported.
                ShowScript(GenerateScriptHeader(connection, ScriptHeaderExtensions.UseDbRefactoring | ScriptHeaderExtensions.UseOnErrorResume) + Environment.NewLine + SqlExecutor.Sql);

                AsyncCompletedEventArgs args = e;
                if (args != null && args.Error != null && args.Error is SystemException)
                    ServiceManager.HandleException(this, args.Error);
            }
            
            // The executor is disposed and cleared whatever the outcome.
            SqlExecutor.TryDispose();
            SqlExecutor = null;
        }

        #endregion New stuff

        #region IErrorProvider Members

        /// <summary>
        /// Creates an error tied to the preview document, which requires value to be a TextSpan.
        /// The first error is kept in document, which marks the run as failed.
        /// </summary>
        public IError AddError(ErrorCategory category, string description, string moniker, object value)
        {
            IError error = new Devart.Shell.Common.Error((IErrorProvider)Document, category, description, Document.Moniker, (TextSpan)value);
            ServiceManager.ErrorList.Add(error);
            if (document == null)
                document = error;
            return error;
        }

        /// <summary>
        /// Navigation is possible only once the preview document exists.
        /// </summary>
        public bool CanNavigate(IError error) { return PreviewDocument != null; }

        public void NavigateToError(IError error)
        {
            ((IErrorProvider)Document).NavigateToError(error);
        }

        public void OnRemoveError(IError error)
        {
        }

        #endregion IErrorProvider Members

        /// <summary>
        /// Only the UseDbRefactoring flag affects the header built here; UseOnErrorResume does not
        /// change it in this implementation.
        /// </summary>
        public virtual string GenerateScriptHeader(IDataConnectionSupport connectionSupport, ScriptHeaderExtensions scriptHeaderExtensions = ScriptHeaderExtensions.None)
        {
            return DbForgeUtils.GenerateScriptHeader(connectionSupport, (scriptHeaderExtensions & ScriptHeaderExtensions.UseDbRefactoring) == ScriptHeaderExtensions.UseDbRefactoring);
        }

        public string GetPostScript(bool isEdit, DbObject ownerDbObject, DbObject dbObject, DbObject localOwnerDbObject, DbObject localDbObject, ISchemaComparisonOptions options)
        {
            // Let's generate Post-script.
            string script = GetAlterText(isEdit, ownerDbObject, dbObject, localOwnerDbObject, localDbObject, options);
            return script;
        }

        /// <summary>
        /// The script is run against the local owner when an owner is given, and otherwise against
        /// the local object.
        /// </summary>
        public bool Post(bool isEdit, DbObject ownerDbObject, DbObject dbObject, DbObject localOwnerDbObject, DbObject localDbObject, ISchemaComparisonOptions options)
        {
            string script = GetPostScript(isEdit, ownerDbObject, dbObject, localOwnerDbObject, localDbObject, options);
            return Post(script, ownerDbObject != null ? localOwnerDbObject : localDbObject);
        }

        /// <summary>
        /// Apply the settings of the post script to the database server object.
        /// </summary>
        public bool Post(string text, IDbObject editDbObject)
        {
            // An empty script returns false without running anything.
            if (string.IsNullOrEmpty(text))
                return false;
            ServiceManager.Wait.Start();
            try
            {
                try
                {
                    DbForgeUtils.AddSqlToOutput(editDbObject.ConnectionSupport, editDbObject, "", false);
                    QueryHelper.ExecuteScript(editDbObject.ConnectionSupport, text, null);
                    return true;
                }
                catch (Exception x)
                {
                    QueryHelper.OutputTextToSqlLog(OutputMessageType.Error, string.Format(CultureInfo.CurrentCulture, ErrorsRes.ErrorGeneral, x.Message), false, editDbObject.ServerInformation);
                    throw;
                }
                finally
                {
                    // Logged in finally, so the saving-done line also appears after an error.
                    QueryHelper.OutputTextToSqlLog(OutputMessageType.Info, string.Format(CultureInfo.CurrentCulture, DbStringsRes.DbObjectDocument_SavingObjectDone, editDbObject.FullName), false, editDbObject.ServerInformation);
                }
            }
            finally
            {
                ServiceManager.Wait.Stop();
            }
        }

        /// <summary>
        /// Check the need to rebuild object.
        /// </summary>
        /// <returns>true, if the need for rebuilding obtained, otherwise false.</returns>
        public bool CheckNeedRebuild(IDbObject dbObject, IDbObject localDbObject, ISchemaComparisonOptions options)
        {
            // Null on either side means there is nothing to compare. Principal groups compare
            // their users pairwise by position, and any user needing Recreate makes the result
            // true. Other objects need Recreate in their own difference.
            if (dbObject == null || localDbObject == null)
                return false;
            // check for recreate the database object is needed
            ISchemaComparer comparer = ServiceManager.GetContainer(dbObject.ConnectionSupport.Provider).Resolve<IComparisonService>().Container.Resolve<ISchemaComparer>();
            DbPrincipalGroup databasePrincipalObj = dbObject as DbPrincipalGroup;
            if (databasePrincipalObj != null)
            {
                // Pending modifications are applied on both sides before comparing. The local
                // object is assumed to be a principal group with at least as many users.
                databasePrincipalObj.ApplyModifications();
                DbPrincipalGroup databasePrincipalLocalObj = localDbObject as DbPrincipalGroup;
                databasePrincipalLocalObj.ApplyModifications();
                for (int i = 0; i < databasePrincipalObj.Users.Count; i++)
                {
                    IDbDifference difference2 = comparer.GetDifference(databasePrincipalLocalObj.Users[i], databasePrincipalObj.Users[i], options, null);
                    if (difference2 != null && difference2.RebuildType == RebuildType.Recreate)
                        return true;
                }
            }
            else
            {
                IDbDifference difference = comparer.GetDifference(localDbObject, dbObject, options, null);
                if (difference == null)
                    return false;
                return difference.RebuildType == RebuildType.Recreate;
            }
            return false;
        }

        /// <summary>
        /// Learning if rebuild is required operation object
        /// </summary>
        /// <param name="propertiesLostWarning">warning message, if object properties will be lost</param>
        public void AskCheckNeedRebuild(string propertiesLostWarning)
        {
            // Asks only while the AskIfRebuildRequired option is on. Cancel, at index 1, throws
            // OperationCanceledException. Continue with the do-not-show box ticked turns the
            // option off.
            if ((bool)ServiceManager.Options.GetValue("DbEditor", "AskIfRebuildRequired"))
            {
                bool dontAsk = false;
                if (ServiceManager.Messages.ShowMessage(null, propertiesLostWarning, Application.SafeTopLevelCaptionFormat, null,
                    new[] { /*Continue anyway*/ SR.ContinueAnyWay, GlossaryRes.CancelButton }, 0, 1, MessageIcon.Warning, StringsRes.DoNotShowMessageAgain, ref dontAsk) == 1)
                    throw new OperationCanceledException();
                if (dontAsk)
                    ServiceManager.Options.SetValue("DbEditor", "AskIfRebuildRequired", false);
            }
        }
    }
}
