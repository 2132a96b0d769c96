namespace Devart.DbMonitor
{
  /// <summary>Writes the monitor wire messages' integers and strings.</summary>
  internal interface IMessagePacker
  {
    void WriteInteger(int value);

    void WriteString(string value);
  }
}
