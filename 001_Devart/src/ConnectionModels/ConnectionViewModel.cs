/*
 * Wraps a data connection for display, pairing it with a name and an image that notify listeners
 * through the base class only when their value changes. The connection is set once in the
 * constructor.
 */
using Devart.DbForge;

namespace ConnectionModels
{
    internal class ConnectionViewModel : Devart.Shell.Common.ViewModelBase
    {
        private string _name;
        private System.Windows.Media.Imaging.BitmapSource _image;

        public System.Windows.Media.Imaging.BitmapSource Image
        {
            get
            {
                return _image;
            }
            set
            {
                // The casts force a reference comparison, so an equal but distinct bitmap instance
                // still counts as a change and raises a notification.
                if ((object)_image != (object)value)
                {
                    _image = value;
                    OnPropertyChanged("Image");
                }
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // String inequality compares text, so assigning the same text again raises no
                // notification.
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// The constructor is the only place that sets this, and it accepts null without a check.
        /// </summary>
        public IDataConnection Connection { get; private set; }

        public ConnectionViewModel(IDataConnection connection)
        {
            Connection = connection;
        }
    }
}
