using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Devart.DbForge.Controls
{
    /// <summary>The settings of a ConnectionComboBox.</summary>
    public class RepositoryItemConnectionComboBox : RepositoryItemComboBox
    {
        public RepositoryItemConnectionComboBox(ComboBox owner)
            : base(owner)
        {
        }

        /// <summary>The list of connections has been filled.</summary>
        public bool Initialized { get; set; }
    }
}
