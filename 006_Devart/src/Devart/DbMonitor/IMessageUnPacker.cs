namespace Devart.DbMonitor
{
  /// <summary>Reads the monitor wire messages' integers and strings.</summary>
  internal interface IMessageUnPacker
  {
    int ReadInteger();

    string ReadString();
  }
}
