using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Devart.DbForge.DbObjectModels;
using Devart.Shell;

namespace Devart.DbForge.Repository
{
    /// <summary>
    /// The "ScriptMapper" for data-type text ("integer", "character varying(20)", "numeric(10,2)",
    /// "s.t[]", "timestamp(3) without time zone"): one data type model with its schema as parent,
    /// its parameters and its array dimension. Text that is no data type gives an empty list.
    /// </summary>
    public class ScriptDataTypeMapper : IObjectMapper
    {
        private readonly IIocContainer container;

        public ScriptDataTypeMapper(IIocContainer container)
        {
            this.container = container;
        }

        public bool IsAsync => false;

        public IList<IDbObjectModel> Load(IPropertiesCache cache, RepositoryOptions options, IProgress progress = null)
        {
            var result = new List<IDbObjectModel>();
            var source = options?.Connection as IScriptSourceConnection;
            IDataTypeModel model = source == null ? null : Parse(source.Text, source.Location);
            if (model != null)
                result.Add(model);
            return result;
        }

        public IList<IDbObjectModel> LoadUp(IList<ModelLoadUpInfo> loadUpList, IPropertiesCache cache, RepositoryOptions options, IProgress progress = null)
        {
            return new List<IDbObjectModel>();
        }

        public void Save(IList<IDbObjectModel> originalObjects, IList<IDbObjectModel> modifiedObjects = null)
        {
            throw new NotSupportedException();
        }

        public bool Cancel() => false;

        private IDataTypeModel Parse(string text, ILocation location)
        {
            List<string> tokens = Tokenize(text);
            if (tokens == null || tokens.Count == 0)
                return null;
            var nameParts = new List<string>();
            var words = new List<string>();
            var arguments = new List<int>();
            int dimension = 0;
            int i = 0;
            while (i < tokens.Count)
            {
                string token = tokens[i];
                if (token == "(")
                {
                    for (i++; i < tokens.Count && tokens[i] != ")"; i++)
                        if (tokens[i] != "," && int.TryParse(tokens[i], out int value))
                            arguments.Add(value);
                    if (i == tokens.Count)
                        return null;
                    i++;
                }
                else if (token == "[")
                {
                    while (i < tokens.Count && tokens[i] != "]")
                        i++;
                    if (i == tokens.Count)
                        return null;
                    dimension++;
                    i++;
                }
                else if (token == ".")
                {
                    if (words.Count != 1)
                        return null;
                    nameParts.Add(words[0]);
                    words.Clear();
                    i++;
                }
                else if (IsWord(token))
                {
                    words.Add(Unquote(token));
                    i++;
                }
                else
                    return null;
            }
            if (words.Count == 0)
                return null;
            string name = string.Join(" ", words);
            bool isSystem = nameParts.Count == 0 || string.Equals(nameParts[nameParts.Count - 1], "pg_catalog", StringComparison.OrdinalIgnoreCase);
            if (isSystem && container.IsRegistered<IDataTypeHelper>())
                isSystem = container.Resolve<IDataTypeHelper>().IsSystemType(name.ToLowerInvariant());
            DbObjectType type = isSystem ? DbObjectType.SystemDataType : DbObjectType.UserDataType;
            // The provider's own data type model when it registers one.
            IDataTypeModel model = container.IsRegistered<IDataTypeModel>() ? container.Resolve<IDataTypeModel>(type, location) : new DataTypeModel(type, location);
            model.Name = name;
            if (nameParts.Count > 0)
                model.Parent = new DbObjectReference { Name = nameParts[nameParts.Count - 1], Type = DbObjectType.Schema, Location = location };
            // The type the text names, as the describers read it ("DataType" reference: name, schema, kind).
            (model as DbObjectModel)?.AddReference(new DbObjectReference { Name = name, Type = type, Parent = model.Parent, Description = "DataType", Location = location });
            model.Dimension = dimension;
            SetArguments(model, name.ToLowerInvariant(), arguments);
            return model;
        }

        /// <summary>numeric/decimal take precision and scale; time, timestamp and interval a precision; the rest a length.</summary>
        private static void SetArguments(IDataTypeModel model, string name, List<int> arguments)
        {
            if (arguments.Count == 0)
                return;
            if (name == "numeric" || name == "decimal")
            {
                model.Precision = arguments[0];
                if (arguments.Count > 1)
                    model.Scale = arguments[1];
            }
            else if (name.StartsWith("time") || name.StartsWith("interval"))
                model.Precision = arguments[0];
            else
                model.Length = arguments[0];
        }

        private static bool IsWord(string token) => token.Length > 0 && (token[0] == '"' || char.IsLetter(token[0]) || token[0] == '_');

        private static string Unquote(string token) => token[0] == '"' ? token.Substring(1, token.Length - 2).Replace("\"\"", "\"") : token;

        private static List<string> Tokenize(string text)
        {
            var tokens = new List<string>();
            if (string.IsNullOrWhiteSpace(text))
                return tokens;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '"')
                {
                    var quoted = new StringBuilder("\"");
                    for (i++; i < text.Length; i++)
                    {
                        if (text[i] == '"' && i + 1 < text.Length && text[i + 1] == '"')
                        {
                            quoted.Append("\"\"");
                            i++;
                        }
                        else if (text[i] == '"')
                            break;
                        else
                            quoted.Append(text[i]);
                    }
                    if (i >= text.Length)
                        return null;
                    tokens.Add(quoted.Append('"').ToString());
                    i++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '$')
                {
                    int start = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '$'))
                        i++;
                    tokens.Add(text.Substring(start, i - start));
                }
                else if ("().,[]".IndexOf(c) >= 0)
                {
                    tokens.Add(c.ToString());
                    i++;
                }
                else
                    return null;
            }
            return tokens;
        }
    }
}
