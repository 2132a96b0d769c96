namespace Devart.DbForge
{
    /// <summary>What a generated script holds: CREATE, DROP, both, or the bare body of the object (a constraint clause).</summary>
    public enum GenerateContentType
    {
        Create,
        Drop,
        DropAndCreate,
        Base
    }
}
