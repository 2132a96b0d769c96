namespace Devart.DbMonitor
{
  internal interface IMessageUnPacker
  {
  }
}
