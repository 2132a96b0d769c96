namespace Devart.DbMonitor
{
  internal interface IMessagePacker
  {
  }
}
