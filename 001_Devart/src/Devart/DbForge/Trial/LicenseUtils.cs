/*
 * Static licensing helpers for the product: read-only properties that pass state through from
 * LicenseEngine, license validation, purchase and activation dialogs, and publishing of owner or
 * evaluation details to the events service. ValidateLicense blocks re-entry, hands a settings path
 * to LicenseFileGuard and then runs ValidateLicenseCore, which prepares the shared dialog model
 * and path builder before asking the engine and the host what to do. The host, dialog model, path
 * builder and last published event args are created lazily and kept in static fields. Because of
 * that caching, the first IProductInfo passed in fixes the path builder for the rest of the
 * process.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Devart.DbForge.Resources;
using Devart.Shell;
using DevExpress.Utils.Drawing;

namespace Devart.DbForge.Trial
{
    public static class LicenseUtils
    {
        private static Type resourceType = typeof (SR);
        private static string requiredFileName = StringTable.vfuGVmhmZc(27390);

        /// <summary>
        /// Both switches default to true before any other member runs. ShowEvaluationForm is read
        /// only when GetDialogModel first builds the model, so changing it after that does not
        /// affect the cached model.
        /// </summary>
        static LicenseUtils()
        {
            TerminateProcess = true;
            ShowEvaluationForm = true;
        }

        #region Public Properties

        public static bool CanActivate
        {
            get { return EvaluationEnabled; }
        }

        public static bool CanDeactivate
        {
            // Deactivation is offered only outside evaluation mode and only when the engine check
            // at tcNe1ZZaiW returns false.
            get { return !EvaluationEnabled && !LicenseEngine.tcNe1ZZaiW(); }
        }

        public static int EvaluationCurrent
        {
            get { return LicenseEngine.STsePXKbDn(); }
        }

        public static int EvaluationDaysLeft
        {
            // Derived from two engine counts rather than read directly; see CalculateDaysRemaining
            // for the arithmetic and clamping.
            get { return CalculateDaysRemaining(); }
        }

        public static int EvaluationDays
        {
            get { return LicenseEngine.ylHeNi9EWl(); }
        }

        public static bool EvaluationEnabled
        {
            get { return LicenseEngine.la4eVQaAeu(); }
        }

        public static bool EvaluationExpired
        {
            get { return LicenseEngine.OgMeqqkjyC(); }
        }

        public static bool Licensed
        {
            get { return LicenseEngine.iZLe4rBNC8(); }
        }

        public static ILicenseOwner Owner
        {
            get { return LicenseEngine.vahesPBEq1(); }
        }

        public static string HardwareId
        {
            get { return LicenseEngine.iPeeRorMvg(); }
        }

        public static bool TerminateProcess { get; set; }

        public static bool ShowEvaluationForm { get; set; }

        #endregion

        #region Private Fields

        private static bool licensedCheckDone;
        private static bool firstValidationDone;
        private static LicenseDialogModel dialogModel;
        private static ILicenseHost host;
        private static bool validating;
        private static LicenseInfoEventArgs lastLicenseInfo;
        private static ProductPathBuilder pathBuilder;

        #endregion

        #region Private Properties

        /// <summary>
        /// The host is chosen once, on first access, from the shell's IDE type, and then cached.
        /// IdeLicenseHost is used inside Visual Studio and ShellLicenseHost everywhere else.
        /// </summary>
        private static ILicenseHost Host
        {
            get
            {
                if (host == null)
                {
                    if (ServiceManager.Shell.IdeType == IdeType.VisualStudio)
                    {
                        host = new IdeLicenseHost();
                    }
                    else
                    {
                        host = new ShellLicenseHost();
                    }
                }
                return host;
            }
        }

        #endregion


        /// <summary>
        /// A call made while another validation is still running returns immediately. The finally
        /// block clears the flag even when the core throws, for example the
        /// OperationCanceledException raised when the required file is missing.
        /// </summary>
        public static void ValidateLicense(IProductInfo product, bool canShowEvaluationForm = true)
        {
            if (validating)
                return;
            // Path.Combine over a one-element array just returns its element, so the result is the
            // user's ApplicationData folder joined with the product's SettingsFolder and
            // RegistryCustomization strings.
            string str =
                Path.Combine(
                    new string[1]
                    {
                        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                            product.GetString(ProductInfoString.SettingsFolder), product.GetString(ProductInfoString.RegistryCustomization))
                    });
            // Runs before the flag is set. If it throws, validating is still false and the core is
            // not reached.
            LicenseFileGuard.AJSdSL65Om(str, product.GetString(ProductInfoString.Name));
            validating = true;
            try
            {
                ValidateLicenseCore(product, canShowEvaluationForm);
            }
            finally
            {
                validating = false;
            }
        }

        internal static void RefreshLicenseHost()
        {
            Host.aik1Eabc3J();
        }

        internal static DialogResult ShowPurchaseDialog(IProductInfo product)
        {
            return new PurchaseForm(new PurchaseViewModel(product, GetDialogModel(product))).ShowDialog(
                ServiceManager.MainWindow);
        }

        internal static void ShowActivationDialog(IProductInfo product)
        {
            new ActivationForm(new ActivationViewModel(product, GetDialogModel(product))).ShowDialog(
                ServiceManager.MainWindow);
        }

        /// <summary>
        /// Builds the event args and publishes them, returning silently when no events service is
        /// registered. In evaluation mode, the evaluation message stands in for the first name and
        /// the owner fields are ignored. Otherwise the owner's details are used when an owner
        /// exists.
        /// </summary>
        internal static void PublishLicenseInfo(IProductInfo product)
        {
            var eventsService = ServiceManager.GetService<IEventsService>();
            if (eventsService == null)
                return;
            string firstName = string.Empty;
            string lastName = string.Empty;
            string email = string.Empty;
            string expirationDate = string.Empty;
            bool subscriptionExpired = false;
            Image largeImage = null;
            Image smallImage = null;
            LicenseInfoEventArgs args;
            if (LicenseEngine.la4eVQaAeu())
            {
                firstName = GetEvaluationMessage();
            }
            else if (Owner != null)
            {
                firstName = Owner.FirstName;
                lastName = Owner.LastName;
                email = Owner.Email;
                expirationDate = Owner.SubscriptionExpirationDate.ToShortDateString();
                subscriptionExpired = Owner.SubscriptionExpired;
            }
            // User text is the first and last name joined by a separator string. In evaluation
            // mode the last name stays empty.
            string user = firstName + StringTable.vfuGVmhmZc(154) + lastName;
            string subscriptionText = string.Empty;
            // An expired subscription takes priority over the expiration-date text. With neither,
            // the subscription text stays empty.
            if (subscriptionExpired)
                subscriptionText = GetResourceString(StringTable.vfuGVmhmZc(27418));
            else if (!string.IsNullOrEmpty(expirationDate))
                subscriptionText = string.Format(CultureInfo.InvariantCulture, GetResourceString(StringTable.vfuGVmhmZc(27494)), expirationDate);
            // Cached args are reused when user, email, subscription text and the expiry flag all
            // match, so the initials images are not redrawn on every publish. The licensed flag is
            // not compared, so a change in it alone keeps the old args.
            if (lastLicenseInfo != null && lastLicenseInfo.User == user && lastLicenseInfo.Email == email &&
                lastLicenseInfo.SubscriptionText == subscriptionText && lastLicenseInfo.SubscriptionExpired == subscriptionExpired)
            {
                args = lastLicenseInfo;
            }
            else
            {
                if (LicenseEngine.la4eVQaAeu())
                {
                    // Evaluation mode uses a stock small image only, and largeImage stays null.
                    smallImage = ServiceManager.Images.GetImage(21);
                }
                else
                {
                    largeImage = CreateInitialsImage(firstName, lastName, product, 48);
                    smallImage = CreateInitialsImage(firstName, lastName, product, 16);
                }
                args = new LicenseInfoEventArgs(user, email, subscriptionText, subscriptionExpired,
                    LicenseEngine.iZLe4rBNC8(), largeImage, smallImage);
                lastLicenseInfo = args;
            }
            // The args are captured by the lambda and published on the UI thread when the caller
            // is on another thread.
            if (ServiceManager.SyncInvoke.InvokeRequired)
                ServiceManager.SyncInvoke.Invoke(new Action(() =>
                    eventsService.GetEvent<LicenseInfoEvent>().Publish(args)),
                    null);
            else
                eventsService.GetEvent<LicenseInfoEvent>().Publish(args);
        }

        /// <summary>
        /// On any lookup failure the exception message is shown in a message box and an empty
        /// string is returned, so callers format against an empty template.
        /// </summary>
        internal static string GetResourceString(string name)
        {
            try
            {
                return new StringResourceAttribute(resourceType, name).GetValue();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes the first letter of each word of the lowercased name, skipping empty words and
        /// words equal to the separator string. It then appends the edition, major version and
        /// minor version, each preceded by a fixed separator, and ends with a fixed suffix.
        /// Example: name "Alpha Beta Gamma", edition "Pro", version 2.5 gives "abg", separator,
        /// "pro", separator, "2", separator, "5", then the suffix.
        /// </summary>
        internal static string BuildProductCode(IProductInfo product)
        {
            string lower = product.GetString(ProductInfoString.Name).ToLowerInvariant();
            StringBuilder stringBuilder = new StringBuilder(20);
            foreach (string word in lower.Split(' '))
            {
                if (word.Length > 0 && word != StringTable.vfuGVmhmZc(154))
                    stringBuilder.Append(word[0]);
            }
            stringBuilder.Append(StringTable.vfuGVmhmZc(27556))
                .Append(product.GetString(ProductInfoString.Edition).ToLower());
            stringBuilder.Append(StringTable.vfuGVmhmZc(27556))
                .Append(product.Version.Major);
            stringBuilder.Append(StringTable.vfuGVmhmZc(27556))
                .Append(product.Version.Minor);
            stringBuilder.Append(StringTable.vfuGVmhmZc(27562));
            return stringBuilder.ToString();
        }

        internal static string GetProductDataPath(IProductInfo product)
        {
            return GetPathBuilder(product).lnJ0QnivSg();
        }

        /// <summary>
        /// With a null product, the path points to a file beside the executing assembly;
        /// ValidateLicenseCore uses this form to check the required file. With a product, the file
        /// is named by the product code inside the product data folder.
        /// </summary>
        internal static string GetLicenseFilePath(IProductInfo product)
        {
            if (product == null)
                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), requiredFileName);
            return Path.Combine(GetProductDataPath(product), BuildProductCode(product));
        }

        /// <summary>
        /// Accepts the first two-letter result, trying first-then-last before last-then-first.
        /// Otherwise the longer one wins, and ties go to the reversed order. Example: first "" and
        /// last "smith" give forward "" and backward "SM", so the result is "SM".
        /// </summary>
        internal static string PickBestInitials(string firstName, string lastName)
        {
            string firstUpper = firstName.ToUpper();
            string lastUpper = lastName.ToUpper();
            string forward = GetInitials(firstUpper, lastUpper);
            if (forward.Length == 2)
                return forward;
            string backward = GetInitials(lastUpper, firstUpper);
            if (backward.Length == 2)
                return backward;
            if (forward.Length > backward.Length)
                return forward;
            return backward;
        }

        internal static string GetEvaluationMessage()
        {
            // The same engine call that backs Licensed decides which message is used. When it is
            // true, the message includes the remaining days; otherwise a fixed message is
            // returned.
            if (LicenseEngine.iZLe4rBNC8())
                return string.Format(ServiceManager.CultureInfo, GetResourceString(StringTable.vfuGVmhmZc(27574)), CalculateDaysRemaining());
            return GetResourceString(StringTable.vfuGVmhmZc(27604));
        }

        /// <summary>
        /// The count includes the current day and is clamped at zero. Example: with 30 total days,
        /// day 30 gives 1, day 31 gives 0, and day 35 gives -4, which is clamped to 0.
        /// </summary>
        internal static int CalculateDaysRemaining()
        {
            int days = LicenseEngine.ylHeNi9EWl() -
                      LicenseEngine.STsePXKbDn() + 1;
            if (days < 0)
                days = 0;
            return days;
        }

        /// <summary>
        /// The builder is created from the first product seen; later calls reuse it whatever
        /// product they pass.
        /// </summary>
        private static ProductPathBuilder GetPathBuilder(IProductInfo product)
        {
            if (pathBuilder == null)
                pathBuilder = new ProductPathBuilder(product);
            return pathBuilder;
        }

        /// <summary>
        /// The model is built once and shares the cached path builder as its Parameters.
        /// ShowEvaluationForm is passed in at construction time only.
        /// </summary>
        private static LicenseDialogModel GetDialogModel(IProductInfo product)
        {
            if (dialogModel == null)
            {
                dialogModel = new LicenseDialogModel();
                dialogModel.Parameters = GetPathBuilder(product);
                dialogModel.WRCfTTTQyy(ShowEvaluationForm);
            }
            return dialogModel;
        }

        /// <summary>
        /// Fills a square bitmap with the product's brand color and centers the initials on it in
        /// white. The font starts at size/2.5, which is 19.2 for 48 pixels and 6.4 for 16 pixels.
        /// It shrinks by 0.5 until the measured text fits strictly inside the square, and each
        /// rejected font is disposed. The caller owns the returned bitmap.
        /// </summary>
        private static Image CreateInitialsImage(string firstName, string lastName, IProductInfo product, int size)
        {
            var bitmap = new Bitmap(size, size);
            var graphics = new GraphicsCache(Graphics.FromImage(bitmap));
            graphics.Graphics.CompositingQuality = CompositingQuality.Default;
            graphics.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.Graphics.SmoothingMode = SmoothingMode.Default;
            graphics.Graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
            var format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.None;
            format.FormatFlags = StringFormatFlags.NoWrap;
            string initials = PickBestInitials(firstName, lastName);
            var solidBrush = new SolidBrush(BrandColors.RwRT89pKgh(product));
            graphics.Graphics.FillRectangle(solidBrush,
                new RectangleF(0.0f, 0.0f, bitmap.Width, bitmap.Height));
            Font font = null;
            float emSize = size/2.5f;
            float step = 0.5f;
            while (true)
            {
                font = new Font(VisualStyleConstants.FontUI.FontFamily, emSize);
                // NoWrap with a layout width of 100 keeps the initials on one line while they are
                // measured.
                SizeF sizeF = graphics.Graphics.MeasureString(initials, font, 100, format);
                if (sizeF.Width >= size || sizeF.Height >= size)
                {
                    emSize -= step;
                    font.Dispose();
                }
                else
                    break;
            }
            var rect = new Rectangle(0, 0, size, size);
            graphics.Graphics.DrawString(initials, font, Brushes.White, rect, format);
            solidBrush.Dispose();
            graphics.Dispose();
            font.Dispose();
            return bitmap;
        }

        /// <summary>
        /// The steps run in a fixed order: preparation, the shared dialog model, caching of its
        /// parameters, and setting Edition on the engine. Only after that is the required file
        /// checked. Its absence aborts validation with OperationCanceledException before any
        /// per-product dialog step runs.
        /// </summary>
        private static void ValidateLicenseCore(IProductInfo product, bool canShowEvaluationForm)
        {
            ActivationPreparer.jOOdHo9mWt().QOifzCAnpw(product);
            LicenseDialogModel parameters = GetDialogModel(product);
            ParameterCache.V110C7VEqg().Dov0s7u0nW(parameters.Parameters);
            LicenseEngine.Edition = product.GetString(ProductInfoString.Edition);
            LicenseEngine.xBee3kkly8(parameters.Parameters.o5C0e7swaI());
            if (!File.Exists(GetLicenseFilePath(null)))
                throw new OperationCanceledException(GetResourceString(StringTable.vfuGVmhmZc(27666)));

            parameters.q70fKm947j(product);
            // The flag is set before the call, so a throw from MD1fvV1VvS does not make the
            // one-time step run again.
            if (!firstValidationDone)
            {
                firstValidationDone = true;
                parameters.MD1fvV1VvS(product);
            }
            if (LicenseEngine.la4eVQaAeu())
                Host.GIT1o1yaaK(product, canShowEvaluationForm);
            if (!LicenseEngine.iZLe4rBNC8())
            {
                // The message is empty in evaluation mode and a fixed string otherwise. The host
                // call is marshalled to the UI thread when needed, and SyncInvoke is null-checked
                // here.
                string message = LicenseEngine.la4eVQaAeu() ? string.Empty : StringTable.vfuGVmhmZc(27742);
                if (ServiceManager.SyncInvoke != null && ServiceManager.SyncInvoke.InvokeRequired)
                    ServiceManager.SyncInvoke.Invoke(new Action(() => Host.iZi1cY16JB(message)), null);
                else
                    Host.iZi1cY16JB(message);
            }
            else
            {
                // This one-time step runs only when licensed, outside evaluation mode, and when
                // the check that CanDeactivate also negates returns false.
                if (!LicenseEngine.tcNe1ZZaiW() && !LicenseEngine.la4eVQaAeu() && !licensedCheckDone)
                {
                    licensedCheckDone = true;
                    parameters.hC00z76KfC(product);
                }
            }
        }

        /// <summary>
        /// Returns at most two characters: the first of first, then the first of last. When last is
        /// empty, the second character comes from the first letter of the second space-separated
        /// word, or else from the second letter of first. Example: "JOHN PAUL" and "" give "JP". An
        /// empty first gives "".
        /// </summary>
        private static string GetInitials(string first, string last)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(first))
            {
                result += first[0];
                if (!string.IsNullOrEmpty(last))
                {
                    result += last[0];
                }
                else
                {
                    string[] parts = first.Split(' ');
                    if (parts.Length > 1)
                        result += parts[1][0];
                    else
                    {
                        if (first.Length > 1)
                            result += first[1];
                    }
                }
            }
            return result;
        }
    }
}
