using Devart.Shell;

namespace Devart.SytaTor.Ad.UI
{
    /// <summary>
    /// Marks a notification that shows only its image.
    /// </summary>
    class NagFormLayout : NotificationLayout
    {
    }
}
