namespace Devart.DbForge.Compare
{
    /// <summary>Compares one column of two rows: the value index in Record.Values and the byte offset in Record.Data.</summary>
    public delegate int CompareFunction(ComparingRecords row, int valueIndex, int dataOffset);
}
