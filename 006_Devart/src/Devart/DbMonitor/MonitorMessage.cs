/*
 * Base for monitor messages that pack and unpack their payload through a packer.
 */
namespace Devart.DbMonitor {

   internal abstract class MonitorMessage {
      private MessageType messageType;
      private int processId;

      /// <summary>
      /// MessageType comes only from the constructor; Write and Read never pack or restore it.
      /// </summary>
      public MonitorMessage(MessageType messageType) {
        this.messageType = messageType;
      }

      /// <summary>
      /// Writes only the process id, so a subclass's Read must mirror its Write order.
      /// </summary>
      public virtual void Write(IMessagePacker packer) {
        packer.WriteInteger(processId);
      }

      public virtual void Read(IMessageUnPacker packer) {
        processId = packer.ReadInteger();
      }

      internal MessageType MessageType {
        get { return messageType; }
        set { messageType = value; }
      }

      public int ProcessId {
        get { return processId; }
        set { processId = value; }
      }
   }
}
