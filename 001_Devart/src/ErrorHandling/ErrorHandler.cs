/*
 * Implements IErrorHandler but returns false or null from every query method, so it never claims,
 * classifies or reshapes an exception. Its only contribution is connection information added to
 * error reports.
 */
using Devart.Shell;
using System;
using System.Text;
using System.Windows.Forms;

namespace ErrorHandling
{
    sealed class ErrorHandler : IErrorHandler
    {
        public bool ShouldHandleControl(Control control)
        {
            return false;
        }

        public bool HandleException(object sender, Exception exception)
        {
            return false;
        }

        public bool IsMessageException(object sender, Exception exception)
        {
            return false;
        }

        public bool ShouldShowMessageException(object sender, Exception exception)
        {
            return false;
        }

        public string GetCustomMessage(Exception exception)
        {
            return null;
        }

        public bool IsFatalException(object sender, Exception exception)
        {
            return false;
        }

        public IProductInfo GetProductInfo(object sender, Exception exception)
        {
            return null;
        }

        public void AddErrorReportText(ErrorReportInfoType infoType, StringBuilder builder, object sender, IProductInfo productInfo, ErrorReportData data)
        {
            // Only the Connections section gets text, which DbForgeUtils.GenerateConnectionsInfo
            // writes into the supplied builder. Every other info type leaves the builder
            // untouched.
            if (infoType == ErrorReportInfoType.Connections)
                Devart.DbForge.DbForgeUtils.GenerateConnectionsInfo(builder);
        }
    }
}
