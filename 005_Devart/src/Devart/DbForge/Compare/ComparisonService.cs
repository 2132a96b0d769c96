using System.Text.RegularExpressions;
using Devart.DbForge.DbObjects;
using Devart.Shell;

namespace Devart.DbForge.Compare
{
    /// <summary>
    /// The comparison service of a provider. Its container is the child of the provider's container keyed by the
    /// service type's GUID, where the provider registers its compare engine.
    /// </summary>
    public class ComparisonService : IComparisonService
    {
        public ComparisonService(IIocContainer iocContainer)
        {
            Container = iocContainer[GetType().GUID];
        }

        public IIocContainer Container { get; }

        /// <summary>
        /// The script that turns the target object (on the server) into the source one (an edited copy, scripted from
        /// its own definition): its CREATE script when there is no target; a rename when only the name differs;
        /// nothing when both agree; for a table, the rename and the in-place alter of its columns, constraints and
        /// indexes; else the target's DROP and the source's CREATE.
        /// </summary>
        public string GetAlterScript(IDbObject sourceObject, IDbObject targetObject, ISchemaComparisonOptions options, bool includeDependencies, bool includeHeader, bool includeComments)
        {
            var generator = Container.Resolve<ISqlScriptGenerator>();
            var source = (DbObject)sourceObject;
            string create = source.GetDdlText(options, source.ServerInformation) ?? generator.Generate(new[] { sourceObject }, GenerateContentType.Create);
            if (targetObject == null)
                return create;
            // The target under the source's name, so a rename alone leaves both scripts alike.
            var target = (DbObject)targetObject.CloneTo(null);
            target.Name = source.Name;
            string existing = target.GetDdlText(options, target.ServerInformation) ?? generator.Generate(new[] { targetObject }, GenerateContentType.Create);
            string rename = source.Name == targetObject.Name ? string.Empty
                : "ALTER " + Regex.Replace(targetObject.ObjectType, "(?<=[a-z])(?=[A-Z])", " ").ToUpperInvariant() + " " + targetObject.FullName + " RENAME TO " + source.ValidName + ";" + System.Environment.NewLine;
            if (string.Equals(Regex.Replace(create, @"\s+", " ").Trim(), Regex.Replace(existing, @"\s+", " ").Trim()))
                return rename;
            // A table is altered in place (renamed first), so it keeps its rows; from its own definition, as a clone lacks
            // the columns read.
            if (targetObject.ObjectType == "Table")
            {
                existing = ((DbObject)targetObject).GetDdlText(options, targetObject.ServerInformation) ?? generator.Generate(new[] { targetObject }, GenerateContentType.Create);
                return rename + SchemaComparison.GetAlterTableScript(create, existing, true) + SchemaComparison.GetAlterTableScript(create, existing, false);
            }
            string drop = targetObject.Model != null ? Container.Resolve<IModelScriptBuilder>(targetObject.ServerInformation).GetDdlText(targetObject.Model, GenerateContentType.Drop) + System.Environment.NewLine
                : generator.Generate(new[] { targetObject }, GenerateContentType.Drop);
            return drop + create;
        }
    }
}
