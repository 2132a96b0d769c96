/*
 * Turns activation failures into an exception that carries an ActivationErrorCode and a
 * user-facing message. FromHttpException sorts an HttpRequestException by its inner WebException
 * or by the server message's wording, then hands the result to Create. Create chooses a localized
 * message for each code, but network-type exceptions always become ServerNotFound whatever code
 * was passed.
 */
using System;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using bv;
using Devart.Shell;

namespace App.Licensing.Errors
{
    /// <summary>
    /// Represents an error raised while activating or deactivating the product.
    /// </summary>
    [Serializable]
    internal class ProductActivationException : Exception
    {
        private readonly ActivationErrorCode _code;

        /// <summary>
        /// Private, so instances come only from the two factory methods.
        /// </summary>
        private ProductActivationException(ActivationErrorCode code, string message, Exception innerException)
            : base(message, innerException)
        {
            _code = code;
        }

        public ActivationErrorCode Code => _code;

        public static ProductActivationException FromHttpException(HttpRequestException exception, IProductInfo product)
        {
            // The inner WebException, not the HTTP exception, becomes the inner exception.
            if (exception.InnerException is WebException webException)
                return Create(ActivationErrorCode.ServerNotFound, webException, product);

            string message = exception.Message;

            // Checks run in order and the first match wins; for example, a message starting
            // "Couldn't find license for X" gives LicenseNotFound.
            if (message.StartsWith("Couldn't find license for") || message.StartsWith("Bundle product license"))
                return Create(ActivationErrorCode.LicenseNotFound, exception, product);

            if (message.StartsWith("Cannot parse activation key"))
                return Create(ActivationErrorCode.InvalidActivationKey, exception, product);

            if (message.StartsWith("There are no available slots for"))
                return Create(ActivationErrorCode.NoAvailableSlots, exception, product);

            if (message.StartsWith("Couldn't find master key for"))
                return Create(ActivationErrorCode.MasterKeyNotFound, exception, product);

            // The first phrase is matched with Contains, so it may appear anywhere in the message.
            if (message.Contains("license is expired for the") || message.StartsWith("The support and upgrade period for the"))
                return Create(ActivationErrorCode.LicenseExpired, exception, product);

            if (message.StartsWith("Couldn't find build for"))
                return Create(ActivationErrorCode.BuildNotFound, exception, product);

            if (message.StartsWith("There is no such product license"))
                return Create(ActivationErrorCode.NoSuchLicense, exception, product);

            // Unmatched text falls to Create's default branch, which gives the message "Unknown
            // error. Error code: Unknown.".
            return Create(ActivationErrorCode.Unknown, exception, product);
        }

        public static ProductActivationException Create(ActivationErrorCode code, Exception exception, IProductInfo product)
        {
            // The exception type is checked as well as the code, so a ProtocolException passed
            // with LicenseExpired still yields ServerNotFound.
            if (exception is ProtocolException || exception is WebException || code == ActivationErrorCode.ServerNotFound)
                return new ProductActivationException(ActivationErrorCode.ServerNotFound, LicenseTexts.LookupString("ProductActivationCannotFindServer"), exception);

            string message;
            switch (code)
            {
                // A missing master key and a missing build share one generic message.
                case ActivationErrorCode.MasterKeyNotFound:
                case ActivationErrorCode.BuildNotFound:
                    message = "Internal Error.";
                    break;
                case ActivationErrorCode.LicenseExpired:
                    message = LicenseTexts.LookupString("ProductActivationInvalidExpired");
                    break;
                case ActivationErrorCode.InvalidLicense:
                    message = LicenseTexts.LookupString("ProductActivationInvalidLicense");
                    break;
                case ActivationErrorCode.NoSuchLicense:
                    message = LicenseTexts.LookupString("ProductDeactivationNoLicenseToDeactivate");
                    break;
                case ActivationErrorCode.LicenseFileNotCreated:
                    message = LicenseTexts.LookupString("ProductActivationLicenseFileNotCreated");
                    break;
                case ActivationErrorCode.NoAvailableSlots:
                    message = LicenseTexts.LookupString("ProductActivationNoAvailableSlots");
                    break;
                case ActivationErrorCode.LicenseNotFound:
                case ActivationErrorCode.InvalidActivationKey:
                    message = LicenseTexts.LookupString("ProductActivationInvalidLicenseNumber");
                    break;
                case ActivationErrorCode.InvalidVersion:
                    // This is the only branch that reads product.
                    message = string.Format(LicenseTexts.LookupString("ProductActivationInvalidVersion"), product.Version);
                    break;
                default:
                    message = string.Format("Unknown error. Error code: {0}.", code);
                    break;
            }

            return new ProductActivationException(code, message, exception);
        }
    }
}
