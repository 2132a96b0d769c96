/*
 * Shared base for PostgreSQL catalog readers. It makes every reader depend on the schema reader
 * and holds an optional object-id filter for queries. It also offers helpers that derived readers
 * call from GetQuery and Read. The helpers create schema models on demand, group model references
 * by linked id, step through ordered model collections, quote and unescape literals, and split
 * option arrays or argument lists. Schemas created here go into a name-keyed collection registered
 * with the context, so later lookups by name return the same model.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;
using Devart.DbForge.LanguageService;
using Devart.DbForge.LanguageService.Lexer;
using Devart.Shell.LanguageService;

namespace PostgreSqlMetadata
{
    internal abstract class PgSqlObjectReader : ServerReaderBase
    {
        /// <summary>
        /// Property id under which models keep their database object id; FindModelFromIndex and
        /// derived readers read it.
        /// </summary>
        protected const byte ObjectIdPropertyId = 2;

        private readonly string filter;
        protected PgSqlObjectReader(string role, IList<long> objectIdList)
            : base(role)
        {
            AddDependency("Schema");
            // A null list leaves filter null, so AddFilterParameter adds nothing; e.g. ids 10 and
            // 20 become "10,20".
            if (objectIdList != null)
                filter = String.Join(",", objectIdList);
        }

        protected PgSqlSchemaModel GetOrCreateSchema(string schema)
        {
            var schemaCollection = Context.GetCollection(this, DbObjectType.Schema);

            // A missing collection and an unknown name both lead to creating the schema below.
            var result = (PgSqlSchemaModel)schemaCollection?.Get(schema);
            if (result != null)
                return result;

            result = new PgSqlSchemaModel(new ObjectModelName(Context.NameConverter) { Parts = { { "Schema", schema } } }, GetLocation())
            {
                // New schemas are placed under the context's default database.
                Parent = CreateLocalReference(Context.DefaultDatabase, DbObjectType.Database, null),
            };

            AddModel(result, null);

            // The collection is registered before the schema is added to it; the registered map
            // holds this same instance, so the add below is still seen by later lookups.
            if (schemaCollection == null)
            {
                schemaCollection = new NameKeyedModelCollection();
                var collectionMap = new SortedList<DbObjectType, IDescribeModelCollection>(1)
                {
                    { DbObjectType.Schema, schemaCollection }
                };
                Context.SetCollection("Schema", collectionMap);
            }
            schemaCollection.Add(result);

            return result;
        }

        /// <summary>
        /// Derived readers can override this to build the filter from models instead.
        /// </summary>
        protected virtual void AddFilterParameter(SortedList<string, object> parameters)
        {
            if (!String.IsNullOrEmpty(filter))
                parameters.Add("filter", filter);
        }

        /// <summary>
        /// Groups the references of linkedType found on models of dependedType by the id in each
        /// reference's Data, which must be a boxed long for the cast to succeed. Without a
        /// collection of dependedType, the map is left unchanged.
        /// </summary>
        protected void CollectReferencesByType(SortedList<long, List<IDbObjectReference>> dependencies, DbObjectType dependedType, DbObjectType linkedType)
        {
            var linkedModels = Context.GetCollection(this, dependedType) as ListModelCollection;
            if (linkedModels == null)
                return;

            foreach (var model in linkedModels)
            {
                var modelReferences = model.References.Where(r => r.Type == linkedType);

                foreach (var reference in modelReferences)
                {
                    var linkedId = (long)reference.Data;
                    if (!dependencies.TryGetValue(linkedId, out var references))
                    {
                        references = new List<IDbObjectReference>();
                        dependencies.Add(linkedId, references);
                    }
                    references.Add(reference);
                }
            }
        }

        /// <summary>
        /// Searches forward from index and leaves index on the match, so repeated calls with ids in
        /// collection order resume where the last call stopped; it never moves back.
        /// </summary>
        protected IDbObjectModel FindModelFromIndex(ListModelCollection dbObjects, long id, ref int index)
        {
            var result = dbObjects.Get(index);
            while (result.Properties.GetProperty<long>(ObjectIdPropertyId) != id)
                result = dbObjects.Get(++index);
            return result;
        }

        /// <summary>
        /// Example: input it\'s with unescapeBackslash true becomes it's, then 'it''s'.
        /// </summary>
        protected string QuoteLiteral(string str, bool unescapeBackslash)
        {
            return '\'' + Unquote(str, unescapeBackslash).Replace("'", "''") + '\'';
        }

        /// <summary>
        /// Strips braces and splits on commas, yielding only entries with exactly one '='; e.g.
        /// {a=1,b=x=y} yields (a, 1) and skips b=x=y. Keys and values are not trimmed.
        /// </summary>
        protected IEnumerable<(string, string)> ParseOptionPairs(string optionsText)
        {
            if (String.IsNullOrEmpty(optionsText))
                yield break;
            var options = optionsText?.Trim('{', '}').Split(',');
            foreach (var optionText in options)
            {
                var keyParts = optionText.Split('=');

                if (keyParts == null || keyParts.Length != 2)
                    continue;

                yield return (keyParts[0], keyParts[1]);
            }
        }

        protected void SetSortedProperty(IEnumerable<(string, string)> list, IDbObjectModel dbObjectModel, byte propertyId)
        {
            // SortedList.Add throws ArgumentException on a duplicate key; the property is set only
            // if at least one pair was given.
            var target = new SortedList<string, string>();
            foreach (var (key, value) in list)
                target.Add(key, value);

            if (target.Count > 0)
                dbObjectModel.Properties.SetProperty(propertyId, target);
        }

        /// <summary>
        /// Splits at commas outside parentheses, so "a, f(b,c), d" yields "a", "f(b,c)" and "d".
        /// The last piece is returned only when it is non-empty and the parentheses balance.
        /// </summary>
        protected IEnumerable<string> SplitTopLevelArguments(string expr)
        {
            if (string.IsNullOrEmpty(expr)) yield break;
            
            var bufferedSubstring = new StringBuilder();
            var depth = 0;
            for (int i = 0; i < expr.Length; i++)
            {
                var c = expr[i];
                if (c == '(')
                {
                    ++depth;
                }
                else if (c == ')')
                {
                    --depth;
                }
                else if (c == ',' && depth == 0)
                {
                    var substring = bufferedSubstring.ToString().Trim();
                    bufferedSubstring.Clear();
                    yield return substring;
                    continue;
                }
                bufferedSubstring.Append(c);
            }
            if (bufferedSubstring.Length > 0 && depth == 0)
                yield return bufferedSubstring.ToString().Trim();
        }

        protected IEnumerable<string> TokenizeList(string expr)
        {
            if (string.IsNullOrEmpty(expr))
                return Array.Empty<string>();

            var container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
            // The comma's token number from the syntax schema lets commas be dropped while every
            // other token's text is kept in order.
            Int32 type = container.Resolve<ISyntaxSchema>().GetTokenNumber(",", 0);
            List<String> values = new List<String>();

            ISqlTokenSource tokenSource = container.Resolve<ITokenSourceProvider>().GetTokens(expr, true);
            while (tokenSource.NextToken())
            {
                IToken token = tokenSource.CurrentToken;
                if(token.Type != type)
                    values.Add(token.Text);
            }
            return values;
        }

        /// <summary>
        /// Drops each backslash and copies the next character literally; a trailing lone backslash
        /// is dropped. With backslash false, the input is returned unchanged.
        /// </summary>
        private string Unquote(string str, bool backslash)
        {
            if (!backslash)
                return str;
            var escaping = false;
            var result = new StringBuilder(str.Length);
            foreach (var c in str)
            {
                if (escaping)
                {
                    result.Append(c);
                    escaping = false;
                    continue;
                }
                if (c == '\\')
                {
                    escaping = true;
                    continue;
                }
                result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>
        /// Schema collection keyed by model name. Add throws on a duplicate name, and Get converts
        /// its key with ToString and returns null when the name is absent.
        /// </summary>
        private class NameKeyedModelCollection : IDescribeModelCollection
        {
            private readonly SortedList<string, IDbObjectModel> _schemaByName = new SortedList<string, IDbObjectModel>();

            public int Count => _schemaByName.Count;

            public void Add(IDbObjectModel model)
            {
                _schemaByName.Add(model.Name, model);
            }

            public IDbObjectModel Get<T>(T key) where T : IConvertible
            {
                return _schemaByName.TryGetValue(key.ToString(), out var value) ? value : null;
            }
        }
    }
}
