namespace Devart.Common
{
  public class DataSetToolboxItem : System.Drawing.Design.ToolboxItem
  {
  }
}
