/*
 * A type converter for ConnectionState that offers only Open and Closed as standard values, so a
 * drop-down list built from them shows those two states and not every member of the enum.
 */
using Devart.DbForge.Data;
using System.Data;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;

namespace Devart.Common
{
	internal class ConnectionStateConverter : EnumConverter
	{
		public ConnectionStateConverter()
			: base(typeof(ConnectionState))
		{
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new TypeConverter.StandardValuesCollection(new ConnectionState[] { ConnectionState.Open, ConnectionState.Closed });
		}
	}
}
