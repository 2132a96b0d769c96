namespace Devart.Data.PostgreSql
{
  /// <summary>
  /// flags values and the structure of the range type flags, 1 byte can accommodate 8 flags
  /// flag         |  value
  ///-------------------------
  /// empty        |  1
  /// inclusive    |  2
  /// upper        |  4
  /// inf          |  8
  /// upper inf    |  16
  /// lower null   |  32
  /// upper null   |  64
  /// </summary>
  internal class RangeTypeFlags
  {
    /// <summary>
    /// Flags combine with OR in one byte. For example, an inclusive lower bound with an exclusive
    /// upper bound gives 0x02, and both bounds inclusive give 0x06.
    /// </summary>
    public const byte IsEmpty               =   0x01; //isEmpty      - 1
    public const byte LowerBoundInclusive   =   0x02; //lowerBound   - 2
    public const byte UpperBoundInclusive   =   0x04; //upperBound   - 4
    public const byte LowerBoundInfinity    =   0x08; //lowerInfinity - 8
    public const byte UpperBoundInfinity    =   0x10; //upperInfinity - 16
    public const byte LowerBoundNULL        =   0x20; //lowerNull     - 32
    public const byte UpperBoundNULL        =   0x40; //upperNull     - 64

  }
}
