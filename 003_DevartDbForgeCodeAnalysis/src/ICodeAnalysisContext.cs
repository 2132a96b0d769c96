namespace Devart.DbForge.CodeAnalysis
{
  /// <summary>
  /// Receives the results of one analysis run: called once before, once per issue found, and once after.
  /// </summary>
  public interface ICodeAnalysisContext
  {
    void BeforeAnalysis();

    void AddAnalysisUnit(AnalysisUnit unit);

    void AfterAnalysis();
  }
}
