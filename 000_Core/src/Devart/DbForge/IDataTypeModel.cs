namespace Devart.DbForge
{
    public interface IDataTypeModel : IDbObjectModel
    {
        int? Length { get; set; }

        int? Precision { get; set; }

        int? Scale { get; set; }

        decimal? MinValue { get; set; }

        decimal? MaxValue { get; set; }

        int Dimension { get; set; }

        bool IsSystem { get; }
    }
}
