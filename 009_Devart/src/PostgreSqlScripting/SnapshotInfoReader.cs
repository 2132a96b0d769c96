/*
 * Reads a snapshot header from XML. It moves to ServerName, reads five elements in a fixed order,
 * tries an optional CategoryId and builds SnapshotInfo from the values.
 */
using System;
using System.Globalization;
using System.Xml;
using Devart.DbForge.Snapshot;

namespace PostgreSqlScripting
{
	/// <summary>
	/// Deserializes snapshot objects.
	/// </summary>
	internal partial class SnapshotInfoReader : ISnapshotObjectReader
	{

		#region ISnapshotObjectReader Members

		public ISnapshotInfo ReadSnapshotInfo(XmlReader reader)
		{
			// ReadElementString expects these elements in exactly this sequence; a missing or
			// reordered element throws XmlException.
			reader.ReadToFollowing("ServerName");

			string serverName = reader.ReadElementString("ServerName");
			string serverVersion = reader.ReadElementString("ServerVersion");
			// Invariant culture makes stored dates and numbers parse the same on any machine
			// locale, so "1.5" is read as one and a half.
			DateTime date = DateTime.Parse(reader.ReadElementString("Date"), CultureInfo.InvariantCulture);
			string databaseName = reader.ReadElementString("DatabaseName");
			float snapshotVersion = float.Parse(reader.ReadElementString("SnapshotVersion"), CultureInfo.InvariantCulture);
			Guid categoryId = Guid.Empty;

			// Any failure here, whether CategoryId is absent or is not a valid GUID, falls back to
			// Guid.Empty, so such a header still loads.
			try
			{
				string categoryIdStr = reader.ReadElementString("CategoryId");
				if (!string.IsNullOrEmpty(categoryIdStr))
				{
					categoryId = new Guid(categoryIdStr);
				}
			}
			catch
			{
				categoryId = Guid.Empty;
			}

			return new SnapshotInfo(
				serverName, serverVersion, date, databaseName, snapshotVersion, categoryId);
		}

		#endregion
	}
}
