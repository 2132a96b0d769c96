/*
 * Deactivation result that records the product, the hardware id and an ActivationErrorCode from cu
 * on top of a Result's severity and description. CreateFromException turns a
 * ProductActivationException, which carries a code from bv, into one of three fixed severity and
 * code pairs. The deactivator uses it when the licensing service call fails.
 */
using App.Licensing.Errors;
using Devart.ComponentModel.Runtime;
using Devart.Shell;
using Licensing.Results;

namespace Trial.Activation.Results
{
    internal partial class ActivationResult : Result, IDeactivationResult
    {
        /// <summary>
        /// All three fields are readonly and exposed through getter-only properties, so a result
        /// cannot change after it is constructed.
        /// </summary>
        private readonly IProductInfo productInfo;
        private readonly cu.ActivationErrorCode errorCode;
        private readonly string hardwareId;

        public IProductInfo Product
        {
            get { return productInfo; }
        }

        public cu.ActivationErrorCode ErrorCode
        {
            get { return errorCode; }
        }

        public string HardwareId
        {
            get { return hardwareId; }
        }

        /// <summary>
        /// Only ClientError and ServerError count as fatal here.
        /// </summary>
        private static bool IsFatalError(cu.ActivationErrorCode errCode)
        {
            return errCode == cu.ActivationErrorCode.ClientError || errCode == cu.ActivationErrorCode.ServerError;
        }

        /// <summary>
        /// ProductLicenseNotFound becomes an OK result that keeps the exception's message.
        /// CannotFindActivationServer becomes a Warning with ClientError and two joined localized
        /// texts, and the exception is not attached. Every other code becomes an Error with
        /// ServerError and the exception's message.
        /// </summary>
        public static ActivationResult CreateFromException(ProductActivationException ex, IProductInfo product, string hardwareId)
        {
            switch (ex.Code)
            {
                case bv.ActivationErrorCode.ProductLicenseNotFound:
                    return new ActivationResult(Severity.OK, product, hardwareId, cu.ActivationErrorCode.ProductLicenseNotFound, ex.Message, ex);
                case bv.ActivationErrorCode.CannotFindActivationServer:
                    return new ActivationResult(Severity.Warning, product, hardwareId, cu.ActivationErrorCode.ClientError, LicenseTexts.LookupString("ProductActivationCannotFindServer") + " " + LicenseTexts.LookupString("ProductActivationSlotStillInUse"), null);
                default:
                    return new ActivationResult(Severity.Error, product, hardwareId, cu.ActivationErrorCode.ServerError, ex.Message, ex);
            }
        }
    }
}
