/*
 * Holds an activation request for the activation form and exposes it as an XML string that the
 * form can show, save or copy. SetActivationRequest stores the object and serializes it through
 * SerializeRequest into the ActivationRequest string property. That property's setter raises a
 * change notification only when the text actually differs. SaveRequestToFile and
 * CopyRequestToClipboard both export that string, so they see whatever was last set, either by
 * serialization or by assigning the property directly.
 */
namespace Licensing.Activation
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Windows.Forms;
    using Devart.ComponentModel.MVVM;
    using Devart.LicensingService;

    /// <summary>
    /// Activation request view model. 
    /// </summary>
    internal class ActivationRequestViewModel : ViewModelBase
    {
        /// <summary>
        /// Serialized text shown to the user; assigning ActivationRequest directly changes it
        /// without touching request.
        /// </summary>
        private string activationRequest;
        private ActivationRequest request;

        /// <summary>
        /// Creates an instance of ActivationRequestViewModel class.
        /// </summary>
        public ActivationRequestViewModel() 
        {
        }

        /// <summary>
        /// Gets activation request.
        /// </summary>
        public ActivationRequest GetActivationRequest()
        {
            return request;
        }

        /// <summary>
        /// Sets activation request.
        /// </summary>
        public void SetActivationRequest(ActivationRequest value)
        {
            // Assigning the same instance again skips reserialization and the change notification.
            if (request != value)
            {
                request = value;
                ActivationRequest = SerializeRequest(request);
            }
        }

        /// <summary>
        /// Gets/sets activation request in string representation.
        /// </summary>
        public string ActivationRequest
        {
            get => activationRequest;

            set
            {
                if (activationRequest != value)
                {
                    activationRequest = value;
                    OnPropertyChanged("ActivationRequest");
                }
            }
        }

        /// <summary>
        /// Saves activation request into file.
        /// </summary>
        public void SaveRequestToFile()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = Devart.Shell.GlossaryRes.TextFileFilter;
            saveFileDialog.FileName = "activation.txt";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Written as UTF-16 (Encoding.Unicode); any failure is rethrown as a
                    // MessageException carrying only the original message, and cancelling the
                    // dialog writes nothing.
                    System.IO.File.WriteAllText(saveFileDialog.FileName, ActivationRequest, Encoding.Unicode);
                }
                catch (Exception ex)
                {
                    throw new Devart.Shell.MessageException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies activation request into clipboard.
        /// </summary>
        public void CopyRequestToClipboard()
        {
            try
            {
                // Clipboard.SetText throws on a null or empty string or a busy clipboard; those
                // failures are swallowed, so the call then does nothing.
                Clipboard.SetText(activationRequest);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Serializes ActivationRequest object into XML string.
        /// </summary>
        public static string SerializeRequest(ActivationRequest r)
        {
            var sr = new DataContractSerializer(typeof(ActivationRequest));
            MemoryStream ms = null;

            try
            {
                ms = new MemoryStream();
                sr.WriteObject(ms, r);
                // Rewinds after writing; without this the reader would start at the end and return
                // an empty string. Disposing the reader also closes ms, and the second Dispose in
                // finally is harmless for a MemoryStream.
                ms.Seek(0, SeekOrigin.Begin);
                using (var sri = new StreamReader(ms))
                {
                    return sri.ReadToEnd();
                }
            }
            finally
            {
                if (ms != null)
                    ms.Dispose();
            }
        }
    }
}
