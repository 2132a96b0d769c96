/*
 * Watches the license file's directory for *.lic events and keeps only those for the exact license
 * file path. Bursts of events are debounced for one second, after which LicenseChanged is raised
 * with the product info and whether the file still exists. Each new event cancels the pending
 * timer and starts a fresh one, so only the last event in a burst raises LicenseChanged.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using App.Licensing.LicenseEvents;
using Licensing.Notifications;
using Licensing.Storage;

namespace App.Licensing.Monitoring
{
  internal class LicenseFileWatcher : ILicenseWatcher, IDisposable
  {
    private readonly LicenseFile licenseFile;
    private FileSystemWatcher watcher;
    private DebounceTimer timer;

    public event EventHandler<LicenseChangedEventArgs> LicenseChanged;

    public LicenseFileWatcher(LicenseFile licenseFile)
    {
      this.licenseFile = licenseFile;

      watcher = new FileSystemWatcher(this.licenseFile.Location, "*.lic");
      // Deletion, creation and change share one handler; after a deletion, File.Exists gives
      // IsValid false.
      watcher.Deleted += WatcherOnCreated;
      watcher.Created += WatcherOnCreated;
      watcher.Changed += WatcherOnCreated;
      // A rename counts if either the old or the new path matches, so renaming to or from the
      // license name triggers.
      watcher.Renamed += WatcherOnRenamed;

      Enabled = true;
    }

    public void Dispose()
    {
      if (watcher != null)
      {
        watcher.Dispose();
        watcher = null;
      }
    }

    public bool Enabled
    {
      get { return watcher.EnableRaisingEvents; }
      set { watcher.EnableRaisingEvents = value; }
    }

    private void StartTimer()
    {
      // Each event gets a new DebounceTimer, so a cancelled flag is never reused; for example,
      // events at 0 ms and 400 ms cancel the first timer, and only the second fires, at 1400 ms.
      if (timer?.IsWaiting ?? false)
        timer.Cancel();

      timer = new DebounceTimer();
      timer.RunDelayed(CreateEventAction, 1000);
    }

    private void WatcherOnRenamed(object sender, RenamedEventArgs e)
    {
      if (licenseFile.GetFilePath() == e.OldFullPath ||
          licenseFile.GetFilePath() == e.FullPath)
      {
        StartTimer();
      }
    }

    private void WatcherOnCreated(object sender, FileSystemEventArgs e)
    {
      if (licenseFile.GetFilePath() == e.FullPath)
      {
        StartTimer();
      }
    }

    private void CreateEventAction()
    {
      LicenseChanged?.Invoke(this,
        new LicenseChangedEventArgs(licenseFile.GetProductInfo(), File.Exists(licenseFile.GetFilePath())));
    }

    private class DebounceTimer
    {
      private bool cancelled;

      public bool IsWaiting { get; private set; }

      /// <summary>
      /// async void, so exceptions from the action do not reach the caller.
      /// </summary>
      public async void RunDelayed(Action action, int delay)
      {
        IsWaiting = true;
        try
        {
          await Task.Delay(delay);
        }
        finally
        {
          // Cleared before the action runs, so StartTimer does not cancel a timer that has already
          // fired.
          IsWaiting = false;
        }

        if (!cancelled)
          action();
      }

      public void Cancel()
      {
        cancelled = true;
      }
    }
  }
}
