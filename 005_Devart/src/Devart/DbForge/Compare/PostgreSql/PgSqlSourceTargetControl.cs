/*
 * Specializes the source/target picker for PostgreSQL connections. It hides the copy buttons and
 * listens for database-name changes on both sides. When a connected side has an empty database
 * name, it fills in "postgres". When a connection node changes and both sides are data connections
 * naming the same database, the other side's database name is reset from that node's connection.
 */
using System.Windows.Forms;
using Devart.DbForge;
using Devart.DbForge.Controls;
using Devart.Shell;
using Devart.DbForge.UI.Interfaces;
using Devart.Shell.UI;

namespace Devart.DbForge.Compare.PostgreSql {
	public class PgSqlSourceTargetControl : SourceTargetControl {

		public PgSqlSourceTargetControl(StorageTypes types, bool allowEditConnections)
			: base(types, ServiceManager.GetContainer(Constants.PgSqlProviderId), allowEditConnections, false) {
			btCopySourceToTarget.Visible = false;
			btCopyTargetToSource.Visible = false;
			SourceDestination.BindablePropertyChanged += PropertyChanged;
			TargetDestination.BindablePropertyChanged += PropertyChanged;
		}

		/// <summary>
		/// Only reacts to DatabaseName changes on a side that already has a connection.
		/// </summary>
		void PropertyChanged(object sender, PropertyChangedEventArgs<DestinationProperty> e) {
			if (e.PropertyId != DestinationProperty.DatabaseName)
				return;

			var dc = (DestinationDatabaseControl)sender;
			IDestinationPresenter presenter = dc.DestinationPresenter;
			if (presenter.Connection == null)
				return;

			if (presenter.DatabaseName == string.Empty) {
				// Detaching the handler before SetProperty keeps the change from re-entering this
				// method, and it is attached again afterwards.
				dc.BindablePropertyChanged -= PropertyChanged;
				dc.SetProperty(DestinationProperty.DatabaseName, "postgres");
				dc.BindablePropertyChanged += PropertyChanged;
			}
		}

		protected override void OnConnectionPropertyChanged(object sender, NodeEventArgs e) {
			// The sender is compared with sourceControl to pick the opposite side.
			IDestination otherDestination = (sender == sourceControl) ? targetControl.CurrentDestination : sourceControl.CurrentDestination;
			IDestination currentDestination = ((DestinationChooseControl)sender).CurrentDestination;

			if (otherDestination.Type != StorageTypes.DataConnection ||
				currentDestination.Type != StorageTypes.DataConnection)
				return;

			// Only runs when the changed node is the other side's connection, and both sides must
			// support a database name.
			if (e.Node == otherDestination.GetProperty(DestinationProperty.Connection)) {
				string otherDatabaseName = null;
				string currentDatabaseName = null;
				if (otherDestination.IsPropertySupported(DestinationProperty.DatabaseName)) {
					otherDatabaseName = (string)otherDestination.GetProperty(DestinationProperty.DatabaseName);
				}
				if (currentDestination.IsPropertySupported(DestinationProperty.DatabaseName)) {
					currentDatabaseName = (string)currentDestination.GetProperty(DestinationProperty.DatabaseName);
				}

				// Both names must be non-empty and equal. The other side then takes the database
				// reported by the node's ConnectionSupport.
				if (!string.IsNullOrEmpty(otherDatabaseName) && !string.IsNullOrEmpty(currentDatabaseName) && otherDatabaseName == currentDatabaseName) {
					IDataConnection node = (IDataConnection)e.Node;
					otherDestination.SetProperty(DestinationProperty.DatabaseName, node.ConnectionSupport.Database);
				}
			}
		}
	}
}
