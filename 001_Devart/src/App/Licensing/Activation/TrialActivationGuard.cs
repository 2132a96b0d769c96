/*
 * Tracks trial and offline flags and enforces the license state. ResetOptions acts only when
 * ShouldCheckLicense passes, no license is present and no restart has happened; then it either
 * publishes a license-info event and ends the process, or throws OperationCanceledException. Lock
 * marks the product as licensed, then either restarts the shell through Unlock or checks the
 * license again. The restarted flag limits restarts to one and turns off later ResetOptions
 * enforcement.
 */
using System;
using av;
using Devart.Common;
using Devart.DbForge.Trial;
using Devart.Shell;
using Licensing.Options;
using LicenseStateManager = LicenseState.LicenseManager2;

namespace App.Licensing.Activation
{
  /// <summary>
  /// Handles product activation status
  /// </summary>
  internal class TrialActivationGuard : ILicenseOptions
  {
    private bool isTrial;
    private readonly IProductInfo product;
    private readonly LicenseManager2 licenseManager;
    private readonly bool terminateOnInvalid;
    private bool restarted;
    private bool offlineRequested;
    private readonly bool isOffline;

    public TrialActivationGuard(IProductInfo product, LicenseManager2 licenseManager, bool terminateOnInvalid, bool isOffline)
    {
      this.product = product;
      this.licenseManager = licenseManager;
      this.terminateOnInvalid = terminateOnInvalid;
      this.isOffline = isOffline;
    }

    public bool HasWindowHandle => ServiceLocator.GetMainWindow().Handle != IntPtr.Zero;

    /// <summary>
    /// A license alone is not enough; the license must also have an owner.
    /// </summary>
    public bool ProductIsActivatedAndValid => LicenseStateManager.IsLicensed() && LicenseStateManager.GetLicenseOwner() != null;

    public bool GetIsOffline()
    {
      // Returns the constructor value, not the flag set by SetIsOffline.
      return isOffline;
    }

    public bool GetIsTrial() => isTrial;

    #region - Activation and deactivation -

    public void ResetOptions()
    {
      if (ShouldCheckLicense() && !LicenseStateManager.IsLicensed() && !restarted)
      {
        if (terminateOnInvalid)
        {
          ServiceLocator.GetEventsService().GetEvent<LicenseInfoEvent>().Publish(
            new LicenseInfoEventArgs(string.Empty, string.Empty, string.Empty, false, false, null, null, null, true, false, false));
          // The process ends here, so the return below only covers a failed termination call.
          UnsafeNativeMethods.TerminateProcess(UnsafeNativeMethods.GetCurrentProcess(), 20);
          return;
        }

        throw new OperationCanceledException(LicenseTexts.LookupString("ProductActivationLicenseIsInvalid"));
      }
    }

    public void Lock()
    {
      licenseManager.MarkLicensed(product);
      if (ProductLicense.RestartAllowed)
      {
        Unlock();
        return;
      }

      licenseManager.CheckLicense(product);
    }

    public void Unlock()
    {
      // Shell.Restart runs at most once for each instance.
      if (!restarted)
      {
        ServiceLocator.Shell.Restart();
        restarted = true;
      }
    }

    public void SetIsTrial(bool value)
    {
      isTrial = value;
    }

    public void SetIsOffline(bool value)
    {
      // Uses OR-assignment, so once the flag is true it stays true and a later false has no
      // effect.
      offlineRequested |= value;
    }

    #endregion

    #region - Private methods -

    private bool ShouldCheckLicense()
    {
      // No check happens until offline was requested and the main window has a native handle.
      if (!offlineRequested || ServiceLocator.GetMainWindow().Handle == IntPtr.Zero)
        return false;

      if (isTrial)
        return !LicenseStateManager.IsLicensed();

      if (!LicenseStateManager.IsLicensed())
      {
        // An unlicensed non-trial product runs the activation command; on success isTrial is set,
        // so the next call takes the trial branch above.
        bool activated = new ActivateCommand().Execute(product, true);
        if (activated)
          isTrial = true;
        return activated;
      }

      return true;
    }

    #endregion
  }
}
