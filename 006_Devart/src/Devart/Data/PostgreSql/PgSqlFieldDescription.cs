namespace Devart.Data.PostgreSql
{
	/// <summary>
	/// Metadata for one result column, as read from a row description message.
	/// </summary>
	internal class PgSqlFieldDescription
	{
		public string FieldName;
		public int TableOid;
		public short ColumnOid;
		public int TypeOid; //OID of field type
		public int DataTypeOid; //OID of object data type
		public short TypeSize; //Pg_Type.typlen
		public int TypeModifier; //type specific data supplied at table creation time
		public short FormatCode; //Text = 0 or Binary = 1
			
		public PgSqlFieldDescription()
		{
		}
	}
}
