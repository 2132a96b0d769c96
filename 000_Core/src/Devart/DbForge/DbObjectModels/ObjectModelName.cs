using System.Linq;

namespace Devart.DbForge.DbObjectModels
{
    /// <summary>The qualified name of a model; quoting goes through the provider's name converter.</summary>
    public class ObjectModelName : IObjectModelName
    {
        private const ValidateOptions QuoteOptions = ValidateOptions.QuoteIfNeeded;
        private readonly ObjectModelNameParts parts = new ObjectModelNameParts();

        public ObjectModelName(ISchemaObjectNameConverter converter)
        {
            Converter = converter;
        }

        public ISchemaObjectNameConverter Converter { get; }

        public ObjectModelNameParts Parts => parts;

        public string Name => parts.Count == 0 ? null : parts.Last().Value;

        public string ValidName => Quote(Name);

        public string ValidFullName
        {
            get
            {
                string schema = parts["Schema"];
                if (parts.Count > 1 && schema != null && parts.Last().Key != "Schema")
                    return Quote(schema) + "." + ValidName;
                return ValidName;
            }
        }

        public string ParentUID => string.Join(".", parts.Take(parts.Count - 1).Select(p => p.Key + "[" + p.Value + "]"));

        public void Reset() => parts.Clear();

        private string Quote(string name)
        {
            if (name == null || Converter == null)
                return name;
            return Converter.Validate(name, QuoteOptions);
        }

        public override string ToString() => string.Join(".", parts.Select(p => p.Value));
    }
}
