using System.ComponentModel;

namespace Devart.Common
{
  /// <summary>
  /// Represents the method that will handle the ComponentAdded event of a ComponentCollection. 
  /// </summary>
  public delegate void ComponentAddedEventHandler(IComponent component);

  /// <summary>
  /// Represents the method that will handle the ComponentRemoved event of a ComponentCollection. 
  /// </summary>
  public delegate void ComponentRemovedEventHandler(IComponent component);

  /// <summary>
  /// Represents the method that will handle the event raised before a transaction state changes.
  /// </summary>
  public delegate void TransactionStateChangingEventHandler(object sender, TransactionStateChangingEventArgs e);

  /// <summary>
  /// Represents the method that will handle the event raised after a transaction state has changed.
  /// </summary>
  public delegate void TransactionStateChangedEventHandler(object sender, TransactionStateChangedEventArgs e);
}
