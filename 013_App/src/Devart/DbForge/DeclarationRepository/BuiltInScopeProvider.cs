using System;
using System.IO;
using System.Xml.Linq;
using Devart.Shell;

namespace Devart.DbForge.DeclarationRepository
{
    /// <summary>
    /// The built-in declarations of a provider, read from its XML resource: one element per data type
    /// with the attributes Name, Dimension, Precision, Length and Description.
    /// </summary>
    public abstract class BuiltInScopeProvider : ScopeProvider
    {
        private readonly Stream resource;

        protected BuiltInScopeProvider(IIocContainer container, IScopeSettings settings, Stream resource)
            : base(container, settings)
        {
            this.resource = resource;
        }

        protected override void LoadDeclarations()
        {
            if (resource == null)
                return;
            XDocument document = XDocument.Load(resource);
            foreach (XElement element in document.Root.Elements())
                AddDeclaration(LoadDataType(element, Location));
        }

        protected abstract DataTypeInfo CreateDataType(string name, int dimension, int precision, int length);

        protected virtual IDeclaration LoadDataType(XElement element, ILocation location)
        {
            string name = (string)element.Attribute("Name");
            DataTypeInfo dataType = CreateDataType(name, GetInt(element, "Dimension"), GetInt(element, "Precision"), GetInt(element, "Length"));
            return new TypedDeclaration(name, DeclarationType.SystemDataType, dataType, -1, location)
            {
                Description = (string)element.Attribute("Description"),
                Priority = DeclarationPriority.Normal
            };
        }

        private static int GetInt(XElement element, string attribute)
        {
            string value = (string)element.Attribute(attribute);
            return string.IsNullOrEmpty(value) ? 0 : Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
