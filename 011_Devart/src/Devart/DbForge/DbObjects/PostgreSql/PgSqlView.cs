/*
 * Models a PostgreSQL view, built from an XML reader, a view model or a metadata row. Child groups
 * load lazily. Columns are always available, and on servers with version number 9010000 or higher
 * so are rules and triggers, read from pg_rewrite and pg_trigger by the view's ObjectId. The
 * isLoad flag is raised only while CreateSchemaObjects runs, and setting IsEncrypted outside that
 * window empties DefinitionText. CopyTo gives the target its own arrays and cloned child items,
 * and CloneTo builds on it.
 */
namespace Devart.DbForge.DbObjects.PostgreSql
{
	using System;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using Devart.Shell;
	using DbForge;
	using DbForge.Data;
	using DbForge.DbObjectModels;
	using DbForge.DbObjectModels.PostgreSql;
	using DbForge.PostgreSql;
	using SchemaType = Devart.DbForge.SchemaType;

	public class PgSqlView : DbView
	{
		/// <summary>
		/// Column XML is read by PgSqlTable's static helper, so views and tables read columns the
		/// same way.
		/// </summary>
		protected override void DeserializeColumn(IIocContainer container, System.Xml.XmlReader reader, IList list, DbObject owner)
		{
			PgSqlTable.DeserializeColumnObject(container, reader, list, owner);
		}

		/// <summary>
		/// The owner's name goes into the base owner argument, and Database is assigned before
		/// ReadXml runs.
		/// </summary>
		public PgSqlView(IIocContainer container, System.Xml.XmlReader reader, DbObject owner)
			: base(container, string.Empty, owner.Name,
				string.Empty, null, owner.ServerInformation)
		{
			this.Database = owner as IDatabase;
			((SerializableBase)this).ReadXml(reader);
		}

		/// <summary>
		/// Writing XML and reading metadata both throw NotSupportedException.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			throw new NotSupportedException();
		}

		protected override void ReadMetaData(System.Xml.XmlReader reader)
		{
			throw new NotSupportedException();
		}
		public PgSqlView(IIocContainer container, string viewName, string owner,
			string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, viewName, owner, schema, connectionSupport, serverInformation)
		{}

		/// <summary>
		/// Only the name is taken up front; owner and schema start empty, and the rest comes from
		/// InitializeFromModel.
		/// </summary>
		public PgSqlView(IIocContainer container, ViewModel tableModel, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, tableModel.Name, string.Empty, string.Empty, connectionSupport, serverInformation)
		{
			InitializeFromModel(tableModel);
		}

		/// <summary>
		/// The reader must sit on a row in the column layout that InitializeFromReader expects.
		/// </summary>
		public PgSqlView(IIocContainer container, IDataReader reader, IDataConnectionSupport connectionSupport)
			: this(container, string.Empty, string.Empty, string.Empty, connectionSupport, connectionSupport.ServerInformation)
		{
			InitializeFromReader(reader);
		}

		[Browsable(true)]
		public override string Comment
		{
			get { return base.Comment;	}
			set { base.Comment = value;	}
		}

		private DateTime createDate;
		private DateTime modifyDate;

		[ReadOnly(true)]
		[Browsable(false)]
		public DateTime CreateDate
		{
			get { return createDate; }
			set { createDate = value; }
		}

		[Browsable(false)]
		[ReadOnly(true)]
		public DateTime ModifyDate
		{
			get { return modifyDate; }
			set { modifyDate = value; }
		}

		/// <summary>
		/// The value is stored in the field create; each set calls CheckDefinitionText, which
		/// empties DefinitionText unless schema objects are being created.
		/// </summary>
		private bool create;
		[Browsable(false)]
		public bool IsEncrypted
		{
			get { return create; }
			set
			{
				create = value;
				CheckDefinitionText();
			}
		}

		private string definitionText;

		[Browsable(false)]
		public string DefinitionText
		{
			get { return definitionText; }
			private set { definitionText = value; }
		}

		[Browsable(false)]
		public override bool IsNotCreated
		{
			// Only an actual change is applied, and the new value is pushed to every index so that
			// the view and its indexes agree.
			set
			{
				if (IsNotCreated != value)
				{
					base.IsNotCreated = value;
					foreach (DbIndex index in Indexes)
						index.IsNotCreated = value;
				}
			}
		}

		[Browsable(true)]
		public long OID
		{
			get
			{
				return this.ObjectId;
			}
		}

        /// <summary>
        /// The field stays null until Rules is first read; IsGroupDescribed and GetSubObject test
        /// the field so that they do not create the collection.
        /// </summary>
        private DbObjectCollection rules;
		[Browsable(false)]
		public DbObjectCollection Rules
		{
			get
			{
				if (rules == null)
				{
					rules = new DbObjectCollection(this, GlossaryRes.Rules, LoadRules);
					rules.ItemType = "Rule";
				}
				return rules;
			}
		}


		[Browsable(true)]
		public override string SchemaName
		{
			get { return base.SchemaName; }
			set { base.SchemaName = value; }
		}

		[Browsable(false)]
		public short SubObjectId
		{
			get { return 0; }
		}

		private int[] replaceParts;
		[Browsable(false)]
		internal int[] IdentifierRanges
		{
			get { return replaceParts; }
			private set { replaceParts = value; }
		}

		/// <summary>
		/// Holds start and end offsets into DefinitionText, read in pairs by GetTriggersSql; a pair
		/// of 0 and 0 ends the list.
		/// </summary>
		private int[] sourceBeginEndPairs;
		private bool isLoaded;

		private DbObjectCollection triggers;
		[Browsable(false)]
		public override DbObjectCollection Triggers
		{
			get
			{
				if (triggers == null)
				{
					triggers = new DbObjectCollection(this, GlossaryRes.Triggers, LoadTriggers, null);
					triggers.ItemType = "Trigger";
				}
				return triggers;
			}
		}
		/// <summary>
		/// Column and Rule map onto the Filled flag of their collection; every other group, Trigger
		/// included, is handled by the base.
		/// </summary>
		public override void SetGroupDescribed(string groupName, bool value)
		{
			switch (groupName)
			{
				case "Column":
					Columns.Filled = value;
					break;
				case "Rule":
					Rules.Filled = value;
					break;
				default:
					base.SetGroupDescribed(groupName, value);
					break;
			}
		}

		/// <summary>
		/// IndexColumn counts as described only when the Index group is described and every index
		/// has its columns filled; with two indexes where one is unfilled, the result is false.
		/// </summary>
		public override bool IsGroupDescribed(string groupName)
		{
			switch (groupName)
			{
				case "Column":
					return Columns.Filled;
				case "IndexColumn":
					if (!IsGroupDescribed("Index"))
						return false;
					else
					{
						foreach (DbIndex index in Indexes)
							if (!index.Columns.Filled)
								return false;
						return true;
					}
				case "Rule":
					// A rules collection that was never created reports false.
					if (rules != null)
						return rules.Filled;
					else
						return false;

				default:
					return base.IsGroupDescribed(groupName);
			}
		}

		private static string[] optionGroups = new string[] { "Column", "Rule", "Trigger" };
		private static string[] optionGroupsForOldVersion = new string[] { "Column"};

		public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
		{
			// Below 9010000 only columns are offered, which matches the gate in CreateChildren.
			if (this.ServerInformation.ServerVersionNumber < 9010000)
				return optionGroupsForOldVersion;
			return optionGroups;
		}

		public override string GetPath(SchemaType schemaType)
		{
			return PgSqlSchema.GetSchemaLevelPath(this, GlossaryRes.Views, schemaType);
		}

		public override DbObject GetSubObject(string objectName, string objectType)
		{
			// Only rules that are already loaded are searched, by exact name.
			if (objectType == "Rule" && rules != null)
			{
				foreach (PgSqlRule rule in rules)
					if (rule.Name == objectName)
						return rule;
			}
			return base.GetSubObject(objectName, objectType);
		}

		private void CheckDefinitionText()
		{
			// isLoad is true only inside CreateSchemaObjects.
			if (!isLoad)
				DefinitionText = string.Empty;
		}

		/// <summary>
		/// Row layout: 0 is the object id as Int32, 1 the name, 2 the schema, 3 the comment; these
		/// are set after the base has run, so they overwrite what it set.
		/// </summary>
		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			this.ObjectId = reader.GetInt32(0);
			this.Name = reader.GetString(1);
			SchemaName = reader.GetString(2);
			Comment = reader.GetString(3);
		}

		public override void CopyTo(DbObject o, bool copyOwner)
		{
			base.CopyTo(o, copyOwner);
			// The target must be a PgSqlView, or this cast throws InvalidCastException.
			PgSqlView v = (PgSqlView)o;
			v.ModifyDate = ModifyDate;
			v.CreateDate = CreateDate;
			v.create = create;
			v.DefinitionText = DefinitionText;
			v.isLoaded = isLoaded;
			if(IdentifierRanges != null)
			{
				// New arrays are made, so the copy does not share offset arrays with this view.
				v.IdentifierRanges = new int[IdentifierRanges.Length];
				IdentifierRanges.CopyTo(v.IdentifierRanges, 0);
			}
			if (sourceBeginEndPairs != null)
			{
				v.sourceBeginEndPairs = new int[sourceBeginEndPairs.Length];
				sourceBeginEndPairs.CopyTo(v.sourceBeginEndPairs, 0);
			}
			if(Columns != null)
				DbObject.CopyToColumns(Columns, v, this);

            // Reading v.Rules and v.Triggers creates the copy's own collections; these are filled
            // with clones and marked Filled.
            if (rules != null)
            {
                foreach (ICloneable rule in rules)
                    v.Rules.Add((IDbObject)rule.Clone());
                v.Rules.Filled = true;
            }
            if (triggers != null)
            {
                foreach (ICloneable trigger in triggers)
                    v.Triggers.Add((IDbObject)trigger.Clone());
                v.Triggers.Filled = true;
            }            
		}
		public override string GetDdlText(IOptionGroup options, IServerInformation serverInformation)
		{
			var s = new StringBuilder();

			// Sql is appended right after AS with no space inserted; options and serverInformation
			// are not used.
			s.Append("CREATE VIEW ").Append(this.FullName).Append(" AS").Append(Sql);

			return s.ToString();
		}

		private string GetTriggersSql(IOptionGroup options)
		{
			string sourceText = DefinitionText;

			// When IgnoreCase is true, each range is lowercased in place; with pairs {7,11,0,0} on
			// "SELECT ABCD FROM", positions 7 to 10 become "abcd" and the 0,0 pair stops the loop.
			if ((bool)DbObject.GetOptionValue(options, "IgnoreCase", false) && sourceBeginEndPairs != null)
			{
				int i = 0;
				while (i < sourceBeginEndPairs.Length)
				{
					int start = sourceBeginEndPairs[i++];
					int end = sourceBeginEndPairs[i++];
					if (start == 0 && end == 0)
						break;

					string s = sourceText.Substring(start, end - start);
					sourceText = sourceText.Remove(start, end - start).Insert(start, s.ToLower());
				}
			}

			return sourceText;
		}

		public override IDbConstraint CreateConstraint(string type)
		{
			throw new NotSupportedException();
		}

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			// The new view gets the same name, owner, schema and connection, then CopyTo copies
			// the rest.
			PgSqlView view = new PgSqlView(Container, Name, Owner, SchemaName, ConnectionSupport, ServerInformation);
			CopyTo(view, true);

			return view;
		}
        
        bool isLoad;
		/// <summary>
		/// For one group, turns reader rows into objects in createParams.List. If that list is not
		/// the view's own collection, the collection is cleared and refilled from the list; a rules
		/// or triggers field that is still null is left alone. Unknown groups throw
		/// NotSupportedException. The finally block lowers isLoad again, even on cancellation.
		/// </summary>
		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{
			isLoad = true;
			try
			{
				DbObjectCollection collection = null;
				switch (createParams.GroupName)
				{
					case "Column":
						if (createParams.List != Columns)
							collection = Columns;

						CreateColumns(createParams.DataReader, createParams.List, createParams.AsyncOperation);
						break;
					case "Rule":
                        CreateRules(createParams.DataReader, createParams.List, createParams.AsyncOperation);
						if (createParams.List != this.rules)
							collection = this.rules;
						break;
					case "Trigger":
                        CreateTriggers(createParams.DataReader, createParams.List, createParams.AsyncOperation);
						if (createParams.List != this.triggers)
							collection = this.triggers;
						break;
					default:
						throw new NotSupportedException();
				}

				if (collection != null)
				{
					collection.Clear(true);
					collection.AddRange(createParams.List);
				}
			}
			finally
			{
				isLoad = false;
			}

		}

        protected override string GetColumnsSql(SchemaType schemaType, object[] criteria)
        {
            return MetadataSql.GetColumnsQuery(this.ServerInformation, criteria);
        }

		private void CreateColumns(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
            PgSqlTable.CreateColumns(this, reader, list, asyncOperation);
		}

        private void LoadRules(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            string sql = GetRulesQuery(GetSchemaType(schemaType, false), new object[] { this });
            // Each row of the pg_rewrite query is passed to CreateSchemaObjects under the group
            // name Rule.
            ReadObjectsInfo(sql, command, reader => CreateSchemaObjects(reader, "Rule", list, force, asyncOperation, true, (ITextCache)null), asyncOperation);
        }

        private void LoadTriggers(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            // The view name goes in as criteria, but the trigger query is keyed only by ObjectId.
            object[] criteria = new string[] { Name };
            string sql = GetTriggersQuery(GetSchemaType(schemaType, false), criteria, false);
            ReadObjectsInfo(sql, command, reader => CreateSchemaObjects(reader, "Trigger", list, force, asyncOperation, true, (ITextCache)null), asyncOperation);
        }

        private void CreateRules(IDataReader reader, IList list, IAsyncOperation asyncOperation)
        {
            // The reader already sits on the first row; cancellation is checked before each row,
            // and each row becomes a PgSqlRule owned by this view.
            do
            {
                if (asyncOperation != null && asyncOperation.CancelRequested)
                    throw new OperationCanceledException();                

                var rule = new PgSqlRule(this.Container, reader, this);

                list.Add(rule);
            } while (reader.Read());
        }


        private void CreateTriggers(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
					throw new OperationCanceledException();

				var trigger = new PgSqlTrigger(Container, reader, this);
				// Each trigger takes the view's schema name.
				trigger.SchemaName = SchemaName;
				list.Add(trigger);
			} while (reader.Read());
		}

		public void SetSourceText(string sourceText)
		{
			// Keeps DefinitionText and Sql the same.
			DefinitionText = sourceText;
			Sql = DefinitionText;
		}

		#region GetObjectsQuery

		private string GetRulesQuery(SchemaType schemaType, object[] criteria)
		{
			// schemaType and criteria are not used; the query is keyed only by ObjectId.
			return string.Format(@"
SELECT rulename FROM pg_rewrite WHERE ev_class = {0}", ObjectId);
		}

		private string GetTriggersQuery(SchemaType schemaType, object[] criteria, bool needFullDescribe)
		{
			// Timing comes from the tgtype bits: 64 is instead of, 2 is before, otherwise after;
			// events masks bits 4 to 32. For tgtype 21 the timing is after and the events value is
			// 20. Internal triggers are excluded.
			return string.Format(@"
SELECT
  oid,
  tgname,
  tgfoid,
  CASE WHEN (tgtype & b'1000000'::INT)::BOOL THEN 'instead of' WHEN (tgtype & b'10'::INT)::BOOL THEN 'before' ELSE 'after' END AS timing,
  tgtype & b'111100'::INT AS events,
  tgconstraint <> 0 AS isconstraint,
  tgdeferrable,
  tginitdeferred
FROM pg_trigger
WHERE tgrelid = {0} AND NOT tgisinternal", this.ObjectId);
		}

		protected override string GetObjectsQuery(string groupName, SchemaType schemaType, object[] criteria, string schemaCriteria, bool needFullDescribe)
		{
			// Only Trigger is overridden here; other groups go to the base.
			switch (groupName)
			{
				case "Trigger":
					return GetTriggersQuery(GetSchemaType(schemaType, false), criteria, needFullDescribe);

				default:
					return base.GetObjectsQuery(groupName, schemaType, criteria, schemaCriteria, needFullDescribe);
			}
		}

		#endregion

		protected override void InitializeFromModelInternal(IDbObjectModel model)
		{
			base.InitializeFromModelInternal(model);
			// The model must be a PgSqlViewModel, or tableModel is null and the next line throws.
			PgSqlViewModel tableModel = model as PgSqlViewModel;
			CheckOption = tableModel.CheckOption;
			SetSourceText(tableModel.DefinitionText);
		}

		public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Group collections are added, not their items; rules and triggers appear only on
			// servers with version number 9010000 or higher.
			list.Add(base.Columns);
			if (this.ServerInformation.ServerVersionNumber >= 9010000)
			{
				list.Add(this.Rules);
				list.Add(this.Triggers);
			}
		}
	}
}
