// Stand-in for DevExpress DevExpress.XtraEditors.Repository.RepositoryItem: a thin WinForms class with only the members the parts call.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An in-place editor setting of a grid; the grid stand-in shows cells as text.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
