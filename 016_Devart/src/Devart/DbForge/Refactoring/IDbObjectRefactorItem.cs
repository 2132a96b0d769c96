namespace Devart.DbForge
{
    /// <summary>A place in a dependent object's text that renaming an object changes.</summary>
    public interface IDbObjectRefactorItem : IRefactorItem
    {
        IDbObject RenamingOriginalObject { get; }

        /// <summary>The new name as the user typed it.</summary>
        string RenameWithNotValidatedText { get; }

        IDbObject DependentObject { get; }

        string DependentObjectText { get; }
    }
}
