/*
 * Plain holder of one column's metadata in public mutable fields, with no behavior of its own.
 */
using Devart.Common;
using Devart.Data.PostgreSql;

namespace CryptoTransforms
{
	internal class FieldDescriptor
	{
		public string FieldName;
		public int TableOid;
		public short ColumnNumber;
		public int TypeOid;
		public int TypeSize;
		public short TypeModifier;
		public int FormatCode;
		public short ColumnAttribute;
	}
}
