/*
 * Loads built-in declarations from a resource stream through the base provider. It creates data
 * types as ColumnTypeInfo and gives Low priority to loaded types whose names start with an
 * underscore.
 */
namespace App.ForeignKeys
{
    using System.IO;
    using System.Xml.Linq;

    using Devart.DbForge;
    using Devart.DbForge.DeclarationRepository;
    using Devart.DbForge.Repository;
    using Devart.Shell;

    using Devart.Shell.Common;

    internal class PgSqlBuiltInScopeProvider : BuiltInScopeProvider
    {
        public PgSqlBuiltInScopeProvider(IIocContainer container, IScopeSettings settings, Stream resource) :
            base(container, settings, resource)
        {
        }

        protected override DataTypeInfo CreateDataType(string name, int dimension, int precision, int length)
        {
            return new ColumnTypeInfo(name, dimension, precision, length);
        }

        protected override IDeclaration LoadDataType(XElement element, ILocation location)
        {
            IDeclaration result = base.LoadDataType(element, location);
            // For example, a type named "_abc" gets Low priority, while "abc" keeps whatever
            // priority the base loader set.
            if (result.Name[0] == '_')
            {
                result.Priority = DeclarationPriority.Low;
            }
            return result;
        }
    }
}
