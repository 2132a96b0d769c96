/*
 * Shows the PostgreSQL connect dialog on top of ConnectFormBase, with one authentication group
 * keyed "General" holding user and password. FillControls copies the user name from the connection
 * string into that group, and BuildConnectionString copies user and password back. GetInfoLines
 * summarizes host and port.
 */
using System.ComponentModel;
using Devart.Shell;
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.PostgreSql;
using Devart.Shell.Common;
using Devart.Shell.Common.Utils;
using System.Data.Common;
using Devart.Data.PostgreSql;


namespace Devart.DbForge.PostgreSql
{
    public class PgSqlConnectForm : ConnectFormBase
    {
        private Container components;

        public PgSqlConnectForm()
        {
            // InitializeComponent sets a fixed caption that InitializeStrings then replaces with
            // the resource text, so the order of these two calls decides which caption shows.
            InitializeComponent();
            InitializeStrings();

            AddAuthenticationGroup("General", string.Empty, PgSqlRes.PgSqlConnectForm_lbUser_Text, PgSqlRes.PgSqlConnectForm_lbPassword_Text, string.Empty);
        }

        private void InitializeComponent()
        {
            this.Name = "PgSqlConnectForm";
            this.Text = "Connect to PostgreSQL Database";

            panelSize.Width = 320;
        }

        private void InitializeStrings()
        {
            Text = PgSqlRes.PgSqlConnectForm_this_Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override string[] GetInfoLines(IDataConnectionSupport connectionSupport)
        {
            var csb = new PgSqlConnectionStringBuilder(connectionSupport.ConnectionString);
            return new string[] {
                string.Format(PgSqlSR.ConnectForm_InfoLine1, csb.Host),
                string.Format(PgSqlSR.ConnectForm_InfoLine2, csb.Port)
            };
        }

        protected override void FillControls(IDataConnectionSupport connectionSupport, DbConnectionStringBuilder connectionStringBuilder)
        {
            var csBuilder = (PgSqlConnectionStringBuilder)connectionStringBuilder;
            // Only the user name is set here, before the base fill runs.
            AuthenticationGroups["General"].User = csBuilder.UserId;

            base.FillControls(connectionSupport, connectionStringBuilder);
        }

        protected override void BuildConnectionString(DbConnectionStringBuilder connectionStringBuilder)
        {
            var csb = (PgSqlConnectionStringBuilder)connectionStringBuilder;
            AuthenticationControl authentication;
            // If no "General" group exists, the builder keeps its existing user and password. The
            // base method is not called, so only these two keys are written here.
            if (AuthenticationGroups.TryGetValue("General", out authentication))
            {
                csb.UserId = authentication.User;
                csb.Password = authentication.Password;
            }
        }

        protected override void OnHelpRequested(HelpEventArgs e)
        {
            // Handled reflects whether help for the connection-prompt keyword was shown, and the
            // base handler still runs afterwards.
            e.Handled = MiscUtils.ShowHelpFromF1Keyword("Devart.DbForge.PostgreSql.ConnectionPrompt");
            base.OnHelpRequested(e);
        }
    }
}
