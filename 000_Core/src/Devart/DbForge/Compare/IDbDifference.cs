namespace Devart.DbForge.Compare
{
    /// <summary>How two definitions of an object differ.</summary>
    public interface IDbDifference
    {
        RebuildType RebuildType { get; }
    }
}
