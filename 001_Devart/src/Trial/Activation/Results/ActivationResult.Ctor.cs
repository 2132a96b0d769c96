using System;
using Devart.ComponentModel.Runtime;
using Devart.Shell;

namespace Trial.Activation.Results
{
    internal partial class ActivationResult
    {
        public ActivationResult(Severity severity, IProductInfo productInfo, string hardwareId, cu.ActivationErrorCode errorCode, string description, Exception exception)
            : base(severity, description, exception, !IsFatalError(errorCode))
        {
            this.productInfo = productInfo;
            this.hardwareId = hardwareId;
            this.errorCode = errorCode;
        }
    }
}
