/*
 * Converts a PgSqlParameter into an InstanceDescriptor, the form that design-time code
 * serialization uses to emit a constructor call that rebuilds an object. ConvertTo tests the
 * parameter's state in a fixed order and picks the shortest PgSqlParameter constructor overload
 * that still carries every non-default setting. Each overload is looked up by reflection. If the
 * lookup fails, or the value is not a PgSqlParameter, the call falls through to the
 * ExpandableObjectConverter base.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Globalization;
using System.Reflection;


namespace CryptoTransforms
{
	internal class PgSqlParameterConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Adds InstanceDescriptor to the targets the base converter already supports, so
		/// serializers will call ConvertTo for it.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// A null destination type is rejected here, before any branch compares against it.
			if (destinationType == null)
			{
				throw new ArgumentException(ErrorMessages.GetString("Invalid_Dest_Type"));
			}
			// Only a PgSqlParameter bound for InstanceDescriptor goes down the branches below;
			// every other combination goes to the base converter at the end.
			if (destinationType == typeof(InstanceDescriptor) && value is Devart.Data.PostgreSql.PgSqlParameter)
			{
				Devart.Data.PostgreSql.PgSqlParameter pgSqlParameter = (Devart.Data.PostgreSql.PgSqlParameter)value;
				// A row type name takes precedence over every other setting. Its overload passes
				// RowTypeName in place of PgSqlType, Size, Precision and Scale, so those are not
				// emitted in this case.
				if (pgSqlParameter.RowTypeName != null)
				{
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(string),
						typeof(ParameterDirection),
						typeof(bool),
						typeof(string),
						typeof(DataRowVersion),
						typeof(object)
					});
					if (constructor != null)
					{
						// Output and ReturnValue parameters pass null for the value here and in
						// the other full overloads, so their current Value is never written into
						// the generated call.
						return new InstanceDescriptor(constructor, new object[]
						{
							pgSqlParameter.ParameterName,
							pgSqlParameter.RowTypeName,
							pgSqlParameter.Direction,
							pgSqlParameter.IsNullable,
							pgSqlParameter.SourceColumn,
							pgSqlParameter.SourceVersion,
							(pgSqlParameter.Direction == ParameterDirection.Output || pgSqlParameter.Direction == ParameterDirection.ReturnValue) ? null : pgSqlParameter.Value
						});
					}
				}
				else if (pgSqlParameter.SourceColumnNullMapping)
				{
					// Only this eleven-argument overload has a slot for SourceColumnNullMapping,
					// so the flag forces the longest form whatever the other settings are.
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(Devart.Data.PostgreSql.PgSqlType),
						typeof(int),
						typeof(ParameterDirection),
						typeof(bool),
						typeof(byte),
						typeof(byte),
						typeof(string),
						typeof(DataRowVersion),
						typeof(bool),
						typeof(object)
					});
					if (constructor != null)
					{
						// The array starts all null. Slot 10 therefore stays null for Output and
						// ReturnValue directions.
						object[] array = new object[11];
						array[0] = pgSqlParameter.ParameterName;
						array[1] = pgSqlParameter.PgSqlType;
						array[2] = pgSqlParameter.Size;
						array[3] = pgSqlParameter.Direction;
						array[4] = pgSqlParameter.IsNullable;
						array[5] = (byte)pgSqlParameter.Precision;
						array[6] = (byte)pgSqlParameter.Scale;
						array[7] = pgSqlParameter.SourceColumn;
						array[8] = pgSqlParameter.SourceVersion;
						array[9] = pgSqlParameter.SourceColumnNullMapping;
						if (pgSqlParameter.Direction != ParameterDirection.Output && pgSqlParameter.Direction != ParameterDirection.ReturnValue)
						{
							array[10] = pgSqlParameter.Value;
						}
						return new InstanceDescriptor(constructor, array);
					}
				}
				else if (pgSqlParameter.SourceVersion != DataRowVersion.Current || pgSqlParameter.Scale != 0 || pgSqlParameter.Precision != 0 || !pgSqlParameter.IsNullable || pgSqlParameter.Direction != ParameterDirection.Input || (pgSqlParameter.Value != null && pgSqlParameter.PgSqlType != Devart.Data.PostgreSql.PgSqlType.VarChar) || (pgSqlParameter.SourceColumn != string.Empty && pgSqlParameter.Value != null) || (pgSqlParameter.Size != 0 && pgSqlParameter.Value != null))
				{
					// Any non-default SourceVersion, Scale, Precision, nullability or direction
					// needs the ten-argument form. So does a non-null Value combined with a
					// non-VarChar type, a SourceColumn or a nonzero Size. Example: an Input,
					// nullable VarChar with Size 20 and Value "x" lands here because Size and
					// Value are both set.
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(Devart.Data.PostgreSql.PgSqlType),
						typeof(int),
						typeof(ParameterDirection),
						typeof(bool),
						typeof(byte),
						typeof(byte),
						typeof(string),
						typeof(DataRowVersion),
						typeof(object)
					});
					if (constructor != null)
					{
						object[] array = new object[10];
						array[0] = pgSqlParameter.ParameterName;
						array[1] = pgSqlParameter.PgSqlType;
						array[2] = pgSqlParameter.Size;
						array[3] = pgSqlParameter.Direction;
						array[4] = pgSqlParameter.IsNullable;
						array[5] = (byte)pgSqlParameter.Precision;
						array[6] = (byte)pgSqlParameter.Scale;
						array[7] = pgSqlParameter.SourceColumn;
						array[8] = pgSqlParameter.SourceVersion;
						array[9] = (pgSqlParameter.Direction == ParameterDirection.Output || pgSqlParameter.Direction == ParameterDirection.ReturnValue) ? null : pgSqlParameter.Value;
						return new InstanceDescriptor(constructor, array);
					}
				}
				else if (pgSqlParameter.SourceColumn != string.Empty)
				{
					// To reach this branch with a non-empty SourceColumn, the previous condition
					// must have failed. That means Value is null, so leaving the value out of this
					// overload loses nothing.
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(Devart.Data.PostgreSql.PgSqlType),
						typeof(int),
						typeof(string)
					});
					if (constructor != null)
					{
						return new InstanceDescriptor(constructor, new object[]
						{
							pgSqlParameter.ParameterName,
							pgSqlParameter.PgSqlType,
							pgSqlParameter.Size,
							pgSqlParameter.SourceColumn
						});
					}
				}
				else if (pgSqlParameter.Size != 0)
				{
					// Here SourceColumn is empty and Size is nonzero, which again implies Value is
					// null. Name, type and size are enough.
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(Devart.Data.PostgreSql.PgSqlType),
						typeof(int)
					});
					if (constructor != null)
					{
						return new InstanceDescriptor(constructor, new object[]
						{
							pgSqlParameter.ParameterName,
							pgSqlParameter.PgSqlType,
							pgSqlParameter.Size
						});
					}
				}
				else if (pgSqlParameter.PgSqlType != Devart.Data.PostgreSql.PgSqlType.VarChar)
				{
					// A non-VarChar type can only get this far with a null Value, so name and type
					// rebuild the parameter.
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(Devart.Data.PostgreSql.PgSqlType)
					});
					if (constructor != null)
					{
						return new InstanceDescriptor(constructor, new object[]
						{
							pgSqlParameter.ParameterName,
							pgSqlParameter.PgSqlType
						});
					}
				}
				else
				{
					// The remaining case is an all-default VarChar with no size or source column,
					// and Value may hold anything. A null Value is passed as string.Empty, not as
					// null.
					ConstructorInfo constructor = typeof(Devart.Data.PostgreSql.PgSqlParameter).GetConstructor(new Type[]
					{
						typeof(string),
						typeof(object)
					});
					if (constructor != null)
					{
						return new InstanceDescriptor(constructor, new object[]
						{
							pgSqlParameter.ParameterName,
							(pgSqlParameter.Value == null) ? string.Empty : pgSqlParameter.Value
						});
					}
				}
			}
			// Also reached when the chosen constructor lookup returns null.
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
