using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Devart.DbForge.UI.Interfaces;
using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge.Controls
{
    /// <summary>
    /// Picks a database of a connection. The list is read when the box drops down (or its "Refresh" item is chosen)
    /// and it is not yet read: through ObjectsGetter when set, else through the presenter's connection.
    /// </summary>
    public class DatabaseComboBox : ImageComboBoxWithActiveItem
    {
        private readonly ToolTip toolTip = new ToolTip();
        private bool initialized;

        public DatabaseComboBox()
        {
            ActiveItemClick += (sender, e) =>
            {
                Initialized = false;
                FillDatabases();
            };
        }

        public IDatabaseComboBoxPresenter Presenter { get; set; }

        /// <summary>Reads the database names (the argument is the text in the box).</summary>
        public Func<string, IEnumerable<string>> ObjectsGetter { get; set; }

        public bool CanBeEmpty { get; set; } = true;

        /// <summary>The list is read again on every drop-down.</summary>
        public bool ForceRefresh { get; set; }

        public bool AllowAddNewDatabase { get; set; }

        public bool ShowToolTips { get; set; }

        public string ToolTip
        {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, ShowToolTips ? value : null); }
        }

        /// <summary>Whether the list of the current settings has been read.</summary>
        public bool Initialized
        {
            get { return initialized; }
            set
            {
                initialized = value;
                Properties.Initialized = value;
            }
        }

        /// <summary>The database names in the list.</summary>
        public IList<string> Databases => Properties.Items.OfType<ImageComboBoxItem>().Where(i => i.Value is string).Select(i => (string)i.Value).ToList();

        protected override void OnDropDown(EventArgs e)
        {
            if (!Initialized || ForceRefresh)
                FillDatabases();
            base.OnDropDown(e);
        }

        /// <summary>Reads the database list and shows it, keeping the text; an error is shown to the user.</summary>
        public void FillDatabases()
        {
            string text = Text;
            IEnumerable<string> names;
            try
            {
                names = ObjectsGetter != null ? ObjectsGetter(text) : Presenter?.GetDatabases() ?? Enumerable.Empty<string>();
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                ServiceManager.Messages.ShowError(FindForm(), ex.Message);
                return;
            }
            BeginUpdate();
            try
            {
                Properties.Items.Clear();
                foreach (string name in names)
                    Properties.Items.Add(new ImageComboBoxItem(name, name));
                if (!string.IsNullOrEmpty(Properties.ActiveItem))
                    Properties.Items.Add(new ImageComboBoxItem(Properties.ActiveItem, null));
            }
            finally
            {
                EndUpdate();
            }
            Initialized = true;
            Text = text;
        }

        /// <summary>Forgets the list (it is read again on the next drop-down).</summary>
        public void Clear()
        {
            Properties.Items.Clear();
            Initialized = false;
            Text = string.Empty;
        }

        public void SetValue(object value)
        {
            EditValue = value ?? string.Empty;
        }
    }
}
