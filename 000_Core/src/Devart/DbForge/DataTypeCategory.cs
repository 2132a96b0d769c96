namespace Devart.DbForge
{
    /// <summary>Names of the type categories the type catalogues use.</summary>
    public class DataTypeCategory
    {
        public const string IntegerCategory = "IntegerCategory";
        public const string FloatCategory = "FloatCategory";
        public const string MoneyCategory = "MoneyCategory";
        public const string StringCategory = "StringCategory";
        public const string SizableCategory = "SizableCategory";
        public const string TextAssignedCategory = "TextAssignedCategory";
        public const string TextCategory = "TextCategory";
        public const string BlobCategory = "BlobCategory";
        public const string BinaryCategory = "BinaryCategory";
        public const string HexAssignableCategory = "HexAssignableCategory";
        public const string DateTimeCategory = "DateTimeCategory";
        public const string OtherCategory = "OtherCategory";
    }
}
