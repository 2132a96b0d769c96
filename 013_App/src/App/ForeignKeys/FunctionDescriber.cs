/*
 * Builds routine declarations from PostgreSQL catalog rows. RoutineSimpleReader groups consecutive
 * rows that share the same schema, kind and name into one declaration, with overloads held as
 * members, and attaches it to its schema. Each row's arguments become parameter or column
 * declarations, indexed by argument type id in a ParameterCollection that is published as the
 * Parameter declarations after the fetch. ColumnDetailsReader later reads type-name rows and gives
 * every parameter registered under a type id the parsed ColumnTypeInfo. The routine reader's
 * AfterFetch must therefore run before the details reader's BeforeFetch.
 */
namespace App.ForeignKeys
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using Devart.DbForge.DeclarationRepository;
    using Devart.Shell.Common;

    #region Function describers

    internal class RoutineSimpleReader : ObjectsReaderBase
    {
        /// <summary>
        /// Parent (schema) id of the previous row. It detects group boundaries and is the parent
        /// used when a group is committed.
        /// </summary>
        private int prevTypeId;
        /// <summary>
        /// Overloads of the current group in row order; the first one is the group's head.
        /// </summary>
        private readonly List<FunctionDeclaration> declarations = new List<FunctionDeclaration>();
        /// <summary>
        /// Collects the parameters of all routines read, keyed by argument type id.
        /// </summary>
        private readonly ParameterCollection parameters = new ParameterCollection();

        public override void AfterFetch()
        {
            // Commits the final group, which no later row would trigger, before the parameters are
            // published.
            CommitMembers();
            Context.SetDeclarations(DeclarationType.Parameter, parameters);
            base.AfterFetch();
        }

        public override string GetQuery(string p)
        {
            // Redshift takes precedence over the version. Otherwise a version below 8040000 gets
            // the legacy query, one below 11000000 gets RoutinesQuery, and anything higher gets
            // the by-kind query.
            int version = Context.ServerInfo.ServerVersionNumber;
            if ((bool)Context.ServerInfo.GetProperty("IsAmazonRedshift"))
            {
                return CatalogQueries.RoutinesNoModesQuery;
            }
            if (version < 8040000)
            {
                return CatalogQueries.RoutinesLegacyQuery;
            }
            if (version < 11000000)
            {
                return CatalogQueries.RoutinesQuery;
            }
            return CatalogQueries.RoutinesByKindQuery;
        }

        public override void Read(IDataReader reader)
        {
            int id = reader.GetInt32(0);
            string name = reader.GetString(1);
            int parentId = reader.GetInt32(2);
            var returnTypeName = reader.GetString(3);
            // Column 10 is passed as the isDatabase flag of ParseReturnType and also lowers the
            // declaration's priority below.
            bool noparams = reader.GetBoolean(10);
            BitSet type = this.ParseReturnType(
                returnTypeName,
                reader.GetBoolean(9),
                noparams);

            // Rows are compared with the group's first declaration. Overloads therefore merge only
            // when their rows arrive next to each other.
            FunctionDeclaration prevDeclr = this.declarations.Count > 0 ? this.declarations[0] : null;
            if (this.prevTypeId != parentId || prevDeclr?.Type != type || prevDeclr?.Name != name)
            {
                this.CommitMembers();
            }

            var imageIndex = Renderer.GetImageIndex(type);

            // The return type is parsed from its name and is null when parsing yields nothing.
            DataTypeInfo dataType = ColumnTypeInfo.LoadFromScript(returnTypeName);
            FunctionDeclaration declaration = new FunctionDeclaration(id, name, type, imageIndex, Location)
            {
                Category = reader.GetString(11),
                DataTypeInfo = dataType,
                Description = reader.GetString(4),
                Priority = noparams ? DeclarationPriority.Low : DeclarationPriority.High
            };

            this.declarations.Add(declaration);

            ReadArguments(declaration, reader);

            // Updated last, so that the check above and the commit of the previous group both see
            // the previous row's parent.
            this.prevTypeId = parentId;
        }

        private void CommitMembers()
        {
            if (this.declarations.Count == 0)
            {
                return;
            }
            FunctionDeclaration declaration = this.declarations[0];
            // A single routine is attached as is. With several, a clone of the head receives the
            // head's own members plus every overload, the head included; three overloads give a
            // clone with the head's parameters and three overload members.
            if (this.declarations.Count > 1)
            {
                FunctionDeclaration destination = (FunctionDeclaration)declaration.Clone();
                destination.Members.CopyFrom(declaration.Members);
                foreach (FunctionDeclaration d in this.declarations)
                {
                    destination.Members.Add(d);
                }
                declaration = destination;
            }
            this.declarations.Clear();
            // prevTypeId still holds this group's parent here, because Read updates it only after
            // committing.
            this.AddToParent(this.prevTypeId, declaration);
        }

        /// <summary>
        /// Function and table-valued function both become BuiltInFunction, Procedure becomes
        /// BuiltInProcedure, and other kinds pass through unchanged.
        /// </summary>
        private BitSet ApplyDatabase(BitSet p)
        {
            if (p == DeclarationType.Function)
            {
                return DeclarationType.BuiltInFunction;
            }
            if (p == DeclarationType.TableValuedFunction)
            {
                return DeclarationType.BuiltInFunction;
            }
            if (p == DeclarationType.Procedure)
            {
                return DeclarationType.BuiltInProcedure;
            }
            return p;
        }

        private BitSet ParseReturnType(string source, bool returnsset, bool isDatabase)
        {
            BitSet result;
            switch (source)
            {
                case "event_trigger":
                    result = DeclarationType.EventTriggerFunction;
                    break;
                case "record":
                    // A "record" result maps to Procedure when returnsset is true, otherwise to
                    // TableValuedFunction. Any other type name maps to Procedure or Function by
                    // the same flag.
                    result = returnsset ? DeclarationType.Procedure : DeclarationType.TableValuedFunction;
                    break;
                case "trigger":
                    result = DeclarationType.TriggerFunction;
                    break;
                default:
                    result = returnsset ? DeclarationType.Procedure : DeclarationType.Function;
                    break;
            }

            return isDatabase ? ApplyDatabase(result) : result;
        }

        private ParameterDirection ParseParamDirection(string source)
        {
            switch (source)
            {
                // "o" and "t" map to Output. Any other value, null included, falls through to
                // Input.
                case "b":
                    return ParameterDirection.InputOutput;
                case "o":
                case "t":
                    return ParameterDirection.Output;
                default:
                    return ParameterDirection.Input;
            }
        }

        private string FixEmptyParamName(string[] items, int index)
        {
            // Without a names array the name is positional; an element that is just a pair of
            // quotes is replaced the same way, so index 2 becomes "$3".
            string paranName = items != null ? items[index] : string.Format("${0}", index + 1);
            if (paranName == "\"\"")
            {
                paranName = string.Format("${0}", index + 1);
            }
            return paranName;
        }

        private void ReadArguments(FunctionDeclaration declaration, IDataReader reader)
        {
            // Column 5 is the argument count, and routines with no arguments add no members.
            short nargs = reader.GetInt16(5);
            if (nargs == 0)
            {
                return;
            }

            int[] types = reader.GetValue(6) as int[];
            // Modes and names arrive as array text such as "{i,o}", which is stripped of its
            // braces and split on commas.
            string[] modes = reader.IsDBNull(7) ? null : reader.GetString(7).Trim('{', '}').Split(',');
            string[] names = reader.IsDBNull(8) ? null : reader.GetString(8).Trim('{', '}').Split(',');
            int imageIndex = Renderer.GetImageIndex(DeclarationType.Parameter);

            for (int index = 0; index < nargs; index++)
            {
                TypedDeclaration parameter;
                // Mode "t" marks a result column of a table-returning routine, which becomes a
                // column declaration named straight from the names array.
                if (modes?[index] == "t")
                {
                    parameter = new ColumnDeclaration(names[index], null, Location);
                }
                else
                {
                    parameter = new ParameterDeclaration(
                        FixEmptyParamName(names, index),
                        null,
                        imageIndex,
                        Location,
                        this.ParseParamDirection(modes?[index]));
                }

                declaration.Members.Add(parameter);

                // Registered under the argument's type id so that ColumnDetailsReader can assign
                // its data type later.
                this.parameters.AddByKey(parameter, types[index]);
            }
        }

        public class ParameterCollection : IDescribeCollection
        {
            /// <summary>
            /// Each key holds every parameter of that type across all routines; the SortedList
            /// keeps the keys ordered.
            /// </summary>
            private readonly SortedList<int, List<TypedDeclaration>> items = new SortedList<int, List<TypedDeclaration>>();

            public int Count
            {
                // Counts distinct type ids, not parameters.
                get
                {
                    return items.Count;
                }
            }

            public void AddByKey(TypedDeclaration declaration, int key)
            {
                List<TypedDeclaration> list;
                if (!items.TryGetValue(key, out list))
                {
                    list = new List<TypedDeclaration>();
                    items.Add(key, list);
                }
                list.Add(declaration);
            }

            /// <summary>
            /// Returns null for a type id with no parameters.
            /// </summary>
            public List<TypedDeclaration> GetByKey(int key)
            {
                List<TypedDeclaration> list;
                if (!items.TryGetValue(key, out list))
                {
                    return null;
                }
                return list;
            }

            /// <summary>
            /// Only the keyed members are supported; the IDescribeCollection members throw
            /// NotSupportedException.
            /// </summary>
            public void Add(IDeclaration declaration)
            {
                throw new NotSupportedException();
            }

            public void Clear()
            {
                throw new NotSupportedException();
            }

            public IDeclaration Get<T>(T key) where T : IConvertible
            {
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// Reads type names in order to assign a data type to each parameter.
    /// </summary>
    internal class ColumnDetailsReader : ServerScopeReader
    {
        private RoutineSimpleReader.ParameterCollection _parameters;

        public override void BeforeFetch()
        {
            base.BeforeFetch();

            // The cast relies on RoutineSimpleReader having published its ParameterCollection
            // under the Parameter type.
            _parameters = (RoutineSimpleReader.ParameterCollection)Context.GetDeclarations(DeclarationType.Parameter);
        }

        public override string GetQuery(string p)
        {
            return CatalogQueries.TypeNamesQuery;
        }

        public override void Read(IDataReader reader)
        {
            int typeId = reader.GetInt32(0);
            // Type ids that no parameter uses are skipped.
            var parameters = _parameters.GetByKey(typeId);
            if (parameters == null)
            {
                return;
            }

            // One parsed instance is shared by every parameter of this type.
            var dataType = ColumnTypeInfo.LoadFromScript(reader.GetString(1));
            foreach (var parameter in parameters)
            {
                parameter.DataTypeInfo = dataType;
            }
        }
    }

    #endregion Function describers
}
