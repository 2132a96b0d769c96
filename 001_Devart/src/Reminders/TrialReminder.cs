namespace Reminders
{
    /// <summary>
    /// Reminds of the trial while the product runs without a restart (ProductLicense.RestartAllowed false): keeps
    /// the edition the trial is for.
    /// </summary>
    internal class TrialReminder
    {
        public string Edition { get; private set; }

        public void Initialize(string edition)
        {
            Edition = edition;
        }
    }
}
