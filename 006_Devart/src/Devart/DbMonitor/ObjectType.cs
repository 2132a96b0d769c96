namespace Devart.DbMonitor
{
  internal enum ObjectType
  {
  }
}
