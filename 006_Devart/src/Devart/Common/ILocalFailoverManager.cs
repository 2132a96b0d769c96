namespace Devart.Common
{
  public interface ILocalFailoverManager
  {
  }
}
