/*
 * Two command-line providers, for "activate" and "deactivate", let the shell run product licensing
 * without the UI. Both first initialize licensing for the shell's product and then drive a view
 * model synchronously. Activation reads the key option, runs the activation, prints the outcome
 * and takes its exit code mostly from the resulting license state. Deactivation loads its results,
 * reports each warning or error, and takes its exit code from the first result whose error code is
 * not None. Initialize must be called before DoWork, because both providers write through the
 * stored output. FormatText is shared by both to turn link markup into plain console text.
 */
using App.Activation;
using av;
using Devart.ComponentModel.Runtime;
using Devart.Shell;
using Devart.Shell.Core.CommandLine;
using Licensing.Deactivation2;
using Licensing.Results;
using Licensing.Storage2;
using ServiceLocation;

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Devart.DbForge.Trial.CommandLine
{
    /// <summary>
    /// Registers this provider for the "activate" command-line argument, matching ActivateParam.
    /// </summary>
    [CommandLineProviderAttribute("activate")]
    public class ActivateCommandLineProvider : ICommandLineProvider, ITrialCommandLineProvider
    {
        public const string ActivateParam = "activate";
        public const string KeyOption = "key";

        /// <summary>
        /// Exit codes reported by GetExitCodes. GetExitCode only ever returns 0, 40 or 3. Code 10
        /// is only listed there.
        /// </summary>
        private const int SuccessExitCode = 0;
        private const int UsageErrorExitCode = 10;
        private const int CantConnectActivationServerExitCode = 40;
        private const int ActivationFailedExitCode = 3;

        /// <summary>
        /// Set by ValidateCommamdLine and read by DoWork when it builds the view model. It can be
        /// null if the key option was given without a value.
        /// </summary>
        private string ActivationKey { get; set; }

        /// <summary>
        /// Assigned by Initialize. DoWork writes every message through it, so it must be set first.
        /// </summary>
        private IOutput output;

        public string OperationDescription { get { return LicenseTexts.LookupString("ProductActivationStart"); } }

        public void CancelAsync()
        {
        }

        public void Initialize(IOutput output)
        {
            this.output = output;
        }

        public int DoWork(ICommandLine commandLine)
        {
            // Validation runs before licensing is initialized. A missing key option therefore
            // throws CommandLineUsageException before any licensing work starts.
            ValidateCommamdLine(commandLine);
            IProductInfo product = ServiceLocator.Shell.ProductInfo;
            ProductLicense.InitializeLicensing(product);
            var licenseProfile = ProductLicense.GetLicenseController();
            var productActivationViewModel = new ActivationForm(product, licenseProfile, null, false) { ActivationKey = this.ActivationKey };
            // Blocking on Result makes the command wait for the asynchronous activation to finish.
            // If the task faults, Result rethrows the fault wrapped in an AggregateException.
            var activationResult = productActivationViewModel.ActivateAsync().Result;

            // On a non-OK severity the description is printed after its link markup is flattened.
            // On success, license details are printed only when the view model exposes them.
            if (!activationResult.Severity.IsOK())
            {
                output.WriteError(FormatText(activationResult.Description));
            }
            else if (productActivationViewModel.LicenseInformationVisible)
            {
                output.WriteSuccess(Devart.DbForge.TrialRes.LicenseInformation_lbInfoLine1_Text);
                output.WriteMessage(string.Format(CultureInfo.InvariantCulture, LicenseTexts.LookupString("ProductActivationUserInfo"), productActivationViewModel.LicenseInformationUser, productActivationViewModel.LicenseInformationEmail));
            }

            // The exit code comes from the license state checked in GetExitCode, not from the
            // severity printed above. The error code only picks which failure code to return.
            return GetExitCode(activationResult.ErrorCode);
        }

        public IDictionary<string, string> GetArgumentsDescription()
        {
            return new Dictionary<string, string>
            {
                { ActivateParam, LicenseTexts.LookupString("ProductActivationCLIDescription") }
            };
        }

        public IDictionary<string, string> GetOptionsDescription(string argument, CommandLineOutputFormatType formatType)
        {
            return new Dictionary<string, string>
            {
                { KeyOption, LicenseTexts.LookupString("ProductActivationCLIKeyDescription") },
                { "exitcodes", Devart.Shell.ShellSR.CmdLineListOfPossibleExit }
            };
        }

        public string GetSamples(string argumentName, string optionName, CommandLineOutputFormatType formatType)
        {
            return LicenseTexts.LookupString("ProductActivationCLIExample");
        }

        public List<ExitCodeInfo> GetExitCodes()
        {
            return new List<ExitCodeInfo>
            {
                new ExitCodeInfo(SuccessExitCode, LicenseTexts.LookupString("ExitCodeDescriptionActivationSuccess")),
                new ExitCodeInfo(UsageErrorExitCode, Devart.Shell.ShellSR.ErrorCodesUsageError),
                new ExitCodeInfo(CantConnectActivationServerExitCode, LicenseTexts.LookupString("ExitCodeDescriptionCantConnectActivationServer")),
                new ExitCodeInfo(ActivationFailedExitCode, LicenseTexts.LookupString("ExitCodeDescriptionActivationFailed")),
            };
        }

        /// <summary>
        /// Takes the first option whose name is exactly "key" (case-sensitive). Only a missing
        /// option throws. For example, "/key" given with no value passes validation and leaves
        /// ActivationKey null.
        /// </summary>
        public void ValidateCommamdLine(ICommandLine commandLine)
        {
            var keyOption = commandLine.Options.Where(o => o.Name == KeyOption).FirstOrDefault();
            ActivationKey = keyOption?.Value;
            if (keyOption == null)
            {
                throw new CommandLineUsageException(string.Format(CultureInfo.CurrentCulture, ErrorsRes.CmdLineInvalidSwitch, KeyOption));
            }
        }

        /// <summary>
        /// Replaces each &lt;href=X&gt;T&lt;/href&gt; tag with T, followed by " [U]" when
        /// TransformValue(X) from the resolved ISecureStorage returns a non-empty U. For example,
        /// "Visit &lt;href=X&gt;site&lt;/href&gt;" becomes "Visit site [U]", or "Visit site" when U
        /// is empty. Text without tags is returned unchanged.
        /// </summary>
        internal static string FormatText(string inputText)
        {
            // hrefValue captures everything up to the first '>' and textValue everything up to the
            // next '<', so a tag's text cannot itself contain '<'.
            string regex = @"<href=(?<hrefValue>[^>]*)>(?<textValue>[^<]*)<\/href>";
            MatchCollection matches = Regex.Matches(inputText, regex);
            if (matches.Count > 0)
            {
                var result = new StringBuilder(inputText);
                foreach (Match match in matches)
                {
                    var hrefValue = match.Groups["hrefValue"].Value;
                    var textValue = match.Groups["textValue"].Value;
                    var replaceString = string.Empty;
                    if (!string.IsNullOrEmpty(textValue))
                    {
                        replaceString = textValue;
                    }

                    if (!string.IsNullOrEmpty(hrefValue))
                    {
                        var licensingWebsiteUri = ServiceContainer.Resolve<ISecureStorage>().TransformValue(hrefValue);
                        if (!string.IsNullOrEmpty(licensingWebsiteUri))
                        {
                            replaceString += " [" + licensingWebsiteUri + "]";
                        }
                    }
                    // StringBuilder.Replace swaps every occurrence of this exact tag text. If the
                    // same tag appears twice, the later match finds nothing left to replace.
                    result.Replace(match.Value, replaceString);
                }

                return result.ToString();
            }
            return inputText;
        }

        /// <summary>
        /// Failure is decided by the license state after the attempt, not by errorCode. If the
        /// product is unlicensed or still in evaluation, CannotFindActivationServer gives 40 and
        /// any other code gives 3. A licensed, non-evaluation state gives 0 whatever errorCode
        /// says.
        /// </summary>
        private int GetExitCode(bv.ActivationErrorCode errorCode)
        {
            if (!global::LicenseState.LicenseManager2.IsLicensed() || global::LicenseState.LicenseManager2.IsEvaluationEnabled())
            {
                if (errorCode == bv.ActivationErrorCode.CannotFindActivationServer)
                {
                    return CantConnectActivationServerExitCode;
                }

                return ActivationFailedExitCode;
            }

            return SuccessExitCode;
        }
    }

    /// <summary>
    /// Registers this provider for the "deactivate" command-line argument, matching
    /// DeactivateParam.
    /// </summary>
    [CommandLineProviderAttribute("deactivate")]
    public class DeactivateCommandLineProvider : ICommandLineProvider, ITrialCommandLineProvider
    {
        public const string DeactivateParam = "deactivate";

        /// <summary>
        /// 0 means success, 41 means local license files could not be removed, and 3 means any
        /// other deactivation failure.
        /// </summary>
        private const int SuccessExitCode = 0;
        private const int LicenseFilesCannotBeRemovedExitCode = 41;
        private const int DeactivationFailedExitCode = 3;

        public string OperationDescription { get { return LicenseTexts.LookupString("ProductDeactivationStart"); } }
        private IOutput output;

        public void CancelAsync()
        {
        }

        public int DoWork(ICommandLine commandLine)
        {
            IProductInfo product = ServiceLocator.Shell.ProductInfo;
            ProductLicense.InitializeLicensing(product);
            var licenseProfile = ProductLicense.GetLicenseController();
            var productDeactivationViewModel = new DeactivationViewModel(product, licenseProfile);
            // LoadLicensesAsync yields one IDeactivationResult per outcome. Result blocks until
            // they are all available, and the same array feeds both reporting and the exit code.
            var result = productDeactivationViewModel.LoadLicensesAsync().Result;

            ReportResult(result);

            return GetExitCode(result);
        }

        public IDictionary<string, string> GetArgumentsDescription()
        {
            return new Dictionary<string, string>
            {
                { DeactivateParam, LicenseTexts.LookupString("ProductDeactivationCLIDescription") }
            };
        }

        public System.Collections.Generic.IDictionary<string, string> GetOptionsDescription(string argument, CommandLineOutputFormatType formatType)
        {
            return new Dictionary<string, string>
            {
                { "exitcodes", Devart.Shell.ShellSR.CmdLineListOfPossibleExit }
            };
        }

        public string GetSamples(string argumentName, string optionName, CommandLineOutputFormatType formatType)
        {
            return LicenseTexts.LookupString("ProductDeactivationCLIExample");
        }

        public List<ExitCodeInfo> GetExitCodes()
        {
            return new List<ExitCodeInfo>
            {
                new ExitCodeInfo(SuccessExitCode, LicenseTexts.LookupString("ExitCodeDescriptionDeactivateSuccess")),
                new ExitCodeInfo(LicenseFilesCannotBeRemovedExitCode, LicenseTexts.LookupString("ExitCodeDescriptionCannotDeleteLicensesFile")),
                new ExitCodeInfo(DeactivationFailedExitCode, LicenseTexts.LookupString("ExitCodeDescriptionDeactivationFailed"))
            };
        }

        public void Initialize(IOutput output)
        {
            this.output = output;
        }

        /// <summary>
        /// Deactivate takes no options, so there is nothing to check.
        /// </summary>
        public void ValidateCommamdLine(ICommandLine cmd)
        {

        }

        /// <summary>
        /// Prints each warning or error result after flattening its link markup. The success line
        /// is printed only when no result was a warning or error, which includes an empty array.
        /// </summary>
        private void ReportResult(IDeactivationResult[] results)
        {
            bool erroneous = false;

            foreach (var r in results)
            {
                if (r.Severity.IsWarning())
                {
                    erroneous = true;
                    output.WriteWarning(ActivateCommandLineProvider.FormatText(r.Description));
                }
                else if (!r.Severity.IsOK())
                {
                    erroneous = true;
                    output.WriteError(ActivateCommandLineProvider.FormatText(r.Description));
                }
            }

            if (!erroneous)
            {
                output.WriteSuccess(LicenseTexts.LookupString("ProductDeactivationSuccess"));
            }
        }

        /// <summary>
        /// The first result whose code is not None decides the exit code. ProductLicenseNotFound
        /// and ClientError count as success. For example, [None, ErrorLocalFilesManipulations,
        /// ServerError] returns 41, because the scan stops at the second entry. An empty array, or
        /// one holding only None codes, returns 0.
        /// </summary>
        private static int GetExitCode(IDeactivationResult[] results)
        {
            foreach (var r in results)
            {
                switch (r.ErrorCode)
                {
                    case cu.ActivationErrorCode.None:
                        {
                            continue;
                        }
                    case cu.ActivationErrorCode.ErrorLocalFilesManipulations:
                        {
                            return LicenseFilesCannotBeRemovedExitCode;
                        }
                    case cu.ActivationErrorCode.ProductLicenseNotFound:
                    case cu.ActivationErrorCode.ClientError:
                        {
                            return SuccessExitCode;
                        }
                    default:
                        {
                            return DeactivationFailedExitCode;
                        }
                }
            }

            return SuccessExitCode;
        }
    }
}
