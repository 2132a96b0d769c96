namespace Devart.DbForge
{
    /// <summary>Flags of the warnings a column change raises (providers add their own bits).</summary>
    public class ColumnWarningTypes
    {
        public const int None = 0;

        public ColumnWarningTypes(int value)
        {
            Value = value;
        }

        public int Value { get; }

        public bool Contains(int flags) => (Value & flags) != 0;
    }
}
