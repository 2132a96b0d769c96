using System.Collections.Generic;

namespace Devart.DbForge
{
    /// <summary>Quotes, splits, joins and compares the names of schema objects in a provider's syntax.</summary>
    public interface ISchemaObjectNameConverter
    {
        string Validate(string name, ValidateOptions options);

        /// <summary>Trims a (possibly multi-part) name typed by a user.</summary>
        string Validate(string name, bool fullName);

        /// <summary>Splits a dotted name into its parts; quotes are removed when <paramref name="clearQuotes"/> is set.</summary>
        string[] Split(string fullName, bool clearQuotes = true);

        string Build(SchemaObjectNameFormat format, params string[] parts);

        string Build(SchemaObjectNameFormat format, IEnumerable<string> parts);

        string Build(params string[] parts);

        string ClearQuotes(string name);

        int Compare(string name1, string name2, ValidateOptions options);

        /// <summary>Doubles the quote characters of a string literal's text.</summary>
        string DoubleStringQuote(string value);
    }
}
