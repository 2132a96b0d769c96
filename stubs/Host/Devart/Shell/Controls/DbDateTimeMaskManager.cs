// Stand-in for the host IDE framework (Devart.Shell.Controls.DbDateTimeMaskManager): the editor-facing mask manager over a DbDateTimeMaskManagerCore.
using DevExpress.Data.Mask;

namespace Devart.Shell.Controls
{
    public class DbDateTimeMaskManager<T> : MaskManager where T : struct
    {
        public DbDateTimeMaskManager(DbDateTimeMaskManagerCore<T> core)
        {
            Core = core;
        }

        public DbDateTimeMaskManagerCore<T> Core { get; }

        public void SetInitialEditValue(object value) => Core.SetValue(value);

        public override string DisplayText => Core.DisplayText;
    }
}
