namespace Devart.DbForge.Compare.Wizards
{
    /// <summary>The wizard that sets up a data comparison.</summary>
    public interface IDataComparisonWizard
    {
        DataComparison Comparison { get; }

        System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner);
    }

    /// <summary>The wizard that sets up a schema comparison.</summary>
    public interface ISchemaComparisonWizard
    {
        SchemaComparison SchemaComparison { get; }
    }
}
