/*
 * Activation result carrying an ActivationErrorCode from bv on top of a Result's severity and
 * description. Default is a shared OK instance with an empty description and code None.
 */
using bv;
using Devart.ComponentModel.Runtime;
using Licensing.ActivationResults;

namespace Trial.Licensing.Results
{
    internal class ActivationErrorResult : Result, IActivationResult
    {
        public static readonly ActivationErrorResult Default = new ActivationErrorResult(Severity.OK, string.Empty, ActivationErrorCode.None);

        private readonly ActivationErrorCode errorCode;

        public ActivationErrorResult(Severity severity, string description, ActivationErrorCode errorCode)
            : base(severity, description, null, true)
        {
            this.errorCode = errorCode;
        }

        /// <summary>
        /// Wraps a ProductActivationException as an Error result that keeps the exception's message
        /// and code.
        /// </summary>
        public ActivationErrorResult(App.Licensing.Errors.ProductActivationException exception)
            : this(Severity.Error, exception.Message, exception.Code)
        {
        }

        /// <summary>
        /// Manual activation is offered only when the activation server could not be found or the
        /// hardware limit was exceeded.
        /// </summary>
        public bool CanActivateManually
        {
            get
            {
                return ErrorCode == ActivationErrorCode.CannotFindActivationServer || ErrorCode == ActivationErrorCode.HardwareLimitExceeded;
            }
        }

        public ActivationErrorCode ErrorCode
        {
            get { return errorCode; }
        }

        /// <summary>
        /// Lists the codes treated as fatal here. Unlike ActivationResult's version, this one does
        /// not include ClientError or ServerError.
        /// </summary>
        private static bool IsFatalError(ActivationErrorCode errCode)
        {
            return errCode == ActivationErrorCode.InvalidActivationKey 
                || errCode == ActivationErrorCode.HardwareLimitExceeded 
                || errCode == ActivationErrorCode.CannotFindActivationServer 
                || errCode == ActivationErrorCode.ErrorLocalFilesManipulations 
                || errCode == ActivationErrorCode.ProductVersionNotSupported 
                || errCode == ActivationErrorCode.InvalidRegistrationPeriod;
        }
    }
}
