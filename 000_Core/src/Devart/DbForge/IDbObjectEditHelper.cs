namespace Devart.DbForge
{
    /// <summary>Renames and saves the objects of a connection through the alter scripts of the comparison service.</summary>
    public interface IDbObjectEditHelper
    {
        void RenameObject(IDbObject dbObject, string newName, bool askRefactoring, bool allDatabases);
    }
}
