namespace Devart.DbForge.DeclarationRepository
{
    public static class DeclarationExtensions
    {
        /// <summary>System columns (tableoid, ctid, xmin...) are read with their attnum as id, which is negative.</summary>
        public static bool IsSystemColumn(this IDeclaration declaration)
        {
            return declaration != null && declaration.Type == DeclarationType.Column && declaration.Id < 0;
        }
    }
}
