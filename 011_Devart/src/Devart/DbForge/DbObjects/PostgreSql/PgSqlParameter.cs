/*
 * Models a parameter of a PostgreSQL routine. It is Input unless GetDirection maps the mode code
 * read from metadata to another direction.
 */
using System.Data;
using Devart.Shell;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	/// <summary>
	/// Represents parameter of method
	/// </summary>
	public class PgSqlParameter : DbParameter
	{
		#region Constructors

		public PgSqlParameter(IIocContainer container, string name, DbObject ownerObject, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, name, ownerObject, connectionSupport, serverInformation)
		{
			this.Direction = ParameterDirection.Input;
			OwnerObject = ownerObject;
		}

		public PgSqlParameter(IIocContainer container, string name, DbObject ownerObject)
			: this(container, name, ownerObject, ownerObject.ConnectionSupport, ownerObject.ServerInformation)
		{
		}

		/// <summary>
		/// Starts with an empty name, and InitializeFromReader then fills the parameter from the
		/// current row.
		/// </summary>
		public PgSqlParameter(IIocContainer container, IDataReader reader, DbObject ownerObject)
			: this(container, string.Empty, ownerObject, ownerObject.ConnectionSupport, ownerObject.ServerInformation)
		{
			this.InitializeFromReader(reader);
		}

		#endregion

		#region Methods

		/// <summary>
		/// "b" gives InputOutput; "o" and "t" give Output; any other code, null included, falls to
		/// Input.
		/// </summary>
		protected override ParameterDirection GetDirection(string direction)
		{
			switch (direction)
			{
				case "b":
					return ParameterDirection.InputOutput;
				case "o":
				case "t":
					return ParameterDirection.Output;
				default:
					return ParameterDirection.Input;
			}
		}
		#endregion
	}
}
