namespace Devart.DbForge
{
  /// <summary>
  /// Captions of the profile edit dialog (the designer's default texts).
  /// </summary>
  internal static class CodeAnalysisRes
  {
    public static string CodeAnalysisProfileEditDialog_tabDescriptioPage_Text => "Description";

    public static string CodeAnalysisProfileEditDialog_tabParametersPage_Text => "Parameters";

    public static string CodeAnalysisProfileEditDialog_btCancel_Text => "&Cancel";

    public static string CodeAnalysisProfileEditDialog_btOk_Text => "&OK";

    public static string CodeAnalysisProfileEditDialog_chbSelectAll_Properties_Caption => "Select All";
  }
}
