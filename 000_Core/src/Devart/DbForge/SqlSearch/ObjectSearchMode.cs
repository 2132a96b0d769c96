namespace Devart.DbForge.SqlSearch
{
    /// <summary>
    /// What an object search looks at. The code names each of the three searches in several ways;
    /// the names of one search share one value.
    /// </summary>
    public enum ObjectSearchMode
    {
        Objects = 0,
        Name = Objects,
        ByName = Objects,
        WholeObject = Objects,
        WholeWord = Objects,
        Source = 1,
        Body = Source,
        BySource = Source,
        Data = 2,
        Both = Data,
        ByData = Data,
        Tables = Data
    }
}
