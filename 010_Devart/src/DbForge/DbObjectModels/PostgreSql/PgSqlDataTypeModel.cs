/*
 * Models a PostgreSQL column data type for comparison and for turning back into SQL type text.
 * Equals and ToString branch on the same type-name families: numeric, character/bit,
 * text/varchar/bit varying, the time and timestamp types, and interval. In each family, a missing
 * size and that family's default size count as the same thing. Equals then treats the two types as
 * equal, and ToString leaves the size out of the text. ToString also spells serial integer types
 * out through TryGetSerial and adds one "[]" per array dimension.
 */
using System;
using System.Text;

namespace Devart.DbForge.DbObjectModels.PostgreSql
{
	public class PgSqlDataTypeModel : DataTypeModel, IEquatable<IDataTypeModel>
	{
		/// <summary>
		/// Key under which IsSerial is kept in the inherited Properties bag; IsComposite and IsEnum
		/// use plain fields instead.
		/// </summary>
		public const byte IsSerialProperty = 20;

		/// <summary>
		/// Builds the name from a null name converter; callers that need a real name use the other
		/// constructor.
		/// </summary>
		public PgSqlDataTypeModel(Devart.DbForge.DbObjectType type, Devart.DbForge.ILocation location)
			: base(new ObjectModelName((Devart.DbForge.ISchemaObjectNameConverter)null), type, location)
		{
		}

		public PgSqlDataTypeModel(ObjectModelName name, Devart.DbForge.DbObjectType type, Devart.DbForge.ILocation location)
			: base(name, type, location)
		{
		}

		[Devart.DbForge.DbObjectModels.Serialize.SnapshotSerializable]
		public bool IsSerial
		{
			get { return Properties.GetProperty<bool>(IsSerialProperty); }
			set { Properties.SetProperty<bool>(IsSerialProperty, value); }
		}

		private bool _isComposite;

		public bool IsComposite
		{
			get => _isComposite;
            protected set => _isComposite = value;
        }

		private bool _isEnum;

		public bool IsEnum
		{
			get => _isEnum;
            protected set => _isEnum = value;
        }

		/// <summary>
		/// Only Name and, per family, one or two size fields are compared. IsSerial, IsComposite,
		/// IsEnum and Dimension play no part, and names outside the known families are equal once
		/// their names match case-insensitively.
		/// </summary>
		public bool Equals(IDataTypeModel other)
		{
			if ((object)other == null)
				return false;

			if (!this.Name.Equals(other.Name, StringComparison.OrdinalIgnoreCase))
				return false;

			//numeric, decimal
			if (this.Name.Equals("numeric", StringComparison.OrdinalIgnoreCase))
			{
				// Null precision and 147455 are treated alike: numeric(null) equals
				// numeric(147455), but numeric(10) does not equal numeric(12).
				if ((this.Precision == null || this.Precision == 147455) && (other.Precision == null || other.Precision == 147455))
					return true;

				if (this.Precision != other.Precision)
					return false;

				// Scale is only reached when the precisions already match, so numeric(10) with
				// scale null equals numeric(10) with scale 0.
				if ((this.Scale == null || this.Scale == 0) && (other.Scale == null || other.Scale == 0))
					return true;

				if (this.Scale != other.Scale)
					return false;

				return true;
			}
			//char, bit
			if (this.Name.Equals("character", StringComparison.OrdinalIgnoreCase) ||
				this.Name.Equals("bit", StringComparison.OrdinalIgnoreCase))
			{
				// For character and bit, a missing length counts as length 1, so "character"
				// equals "character(1)".
				if ((this.Length == null || this.Length == 1) && (other.Length == null || other.Length == 1))
					return true;

				if (this.Length != other.Length)
					return false;

				return true;
			}

			if (this.Name.Equals("text", StringComparison.OrdinalIgnoreCase) ||
				this.Name.Equals("varchar", StringComparison.OrdinalIgnoreCase) ||
				this.Name.Equals("bit varying", StringComparison.OrdinalIgnoreCase))
			{
				// For the variable-length types, null and -1 both mean unbounded; varchar(-1)
				// equals varchar with no length.
				if ((this.Length == null || this.Length == -1) && (other.Length == null || other.Length == -1))
					return true;

				if (this.Length != other.Length)
					return false;

				return true;
			}

			if (this.Name.Equals("time without time zone", StringComparison.OrdinalIgnoreCase) ||
				this.Name.Equals("time with time zone", StringComparison.OrdinalIgnoreCase) ||
				this.Name.Equals("timestamp without time zone", StringComparison.OrdinalIgnoreCase) ||
				this.Name.Equals("timestamp with time zone", StringComparison.OrdinalIgnoreCase) ||
				this.Name.StartsWith("interval", StringComparison.OrdinalIgnoreCase))
			{
				// Precision 0 counts as no precision, so "time with time zone" with precision 0
				// equals the same type with precision null.
				if ((this.Precision == null || this.Precision == 0) && (other.Precision == null || other.Precision == 0))
					return true;

				if (this.Precision != other.Precision)
					return false;

				return true;
			}

			return true;
		}

		/// <summary>
		/// Builds SQL type text, for example numeric with precision 10 and scale 2 gives
		/// "numeric(10, 2)", and a two-dimensional array adds "[][]".
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();

			string name;
			// Serial is only spelled out for the integer names handled by TryGetSerial; any
			// other name falls through to the normal spelling.
			if (this.IsSerial && TryGetSerial(out name))
				sb.Append(name);
			else
			{
				//numeric, decimal
				if (this.Name.Equals("numeric", StringComparison.OrdinalIgnoreCase))
				{
					// Without a usable precision, scale is ignored entirely, so precision null
					// with scale 4 still prints plain "numeric".
					if (this.Precision == null || this.Precision == 147455)
						sb.Append(this.Name);
					else
						if (this.Scale == null || this.Scale == 0)
							sb.Append(this.Name).Append('(').Append(this.Precision.Value).Append(')');
					else
					{
						sb.Append(this.Name).Append('(').Append(this.Precision.Value).Append(',').Append(' ').Append(this.Scale.Value).Append(')');
					}
				}

				//char, bit
				else
					if (this.Name.Equals("character", StringComparison.OrdinalIgnoreCase) ||
						this.Name.Equals("bit", StringComparison.OrdinalIgnoreCase))
				{
					if (this.Length == null || this.Length == 1)
						sb.Append(this.Name);
					else
					{
						sb.Append(this.Name).Append('(').Append(this.Length.Value).Append(')');
					}
				}

				else
						if (this.Name.Equals("text", StringComparison.OrdinalIgnoreCase) ||
						this.Name.Equals("varchar", StringComparison.OrdinalIgnoreCase) ||
						this.Name.Equals("bit varying", StringComparison.OrdinalIgnoreCase))
				{
					if (this.Length == null || this.Length == -1)
						sb.Append(this.Name);
					else
						sb.Append(this.Name).Append('(').Append(this.Length.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(')');
				}

				else
						if (this.Name.Equals("time without time zone", StringComparison.OrdinalIgnoreCase))
				{
					if (this.Precision == null || this.Precision == 0)
						sb.Append(this.Name);
					else
						sb.Append("time").Append('(').Append(this.Precision.Value).Append(')').Append(" without time zone");
				}

				else
							if (this.Name.Equals("time with time zone", StringComparison.OrdinalIgnoreCase))
				{
					if (this.Precision == null || this.Precision == 0)
						sb.Append(this.Name);
					else
						sb.Append("time").Append('(').Append(this.Precision.Value).Append(')').Append(" with time zone");
				}

				else
								if (this.Name.Equals("timestamp without time zone", StringComparison.OrdinalIgnoreCase))
				{
					if (this.Precision == null || this.Precision == 0)
						sb.Append(this.Name);
					else
						sb.Append("timestamp").Append('(').Append(this.Precision.Value).Append(')').Append(" without time zone");
				}

				else
									if (this.Name.Equals("timestamp with time zone", StringComparison.OrdinalIgnoreCase))
				{
					if (this.Precision == null || this.Precision == 0)
						sb.Append(this.Name);
					else
						sb.Append("timestamp").Append('(').Append(this.Precision.Value).Append(')').Append(" with time zone");
				}

				else
						if (this.Name.StartsWith("interval", StringComparison.OrdinalIgnoreCase))
				{
					// Interval names can carry a field qualifier, which is why the family is
					// matched with StartsWith; the precision is then appended after the whole
					// name.
					if (this.Precision == null || this.Precision == 0)
						sb.Append(this.Name);
					else
						sb.Append(this.Name).Append('(').Append(this.Precision.Value).Append(')');
				}
				else
				{
					sb.Append(this.Name);
				}
			}

			// Array brackets are added after every branch, serial names included, so a
			// one-dimensional serial bigint prints "bigserial[]".
			for (int i = 0; i < this.Dimension; i++)
			{
				sb.Append("[]");
			}
			return sb.ToString();
		}

		/// <summary>
		/// Gives the serial spelling for smallint, int/integer and bigint; for any other name it
		/// returns false with a null name.
		/// </summary>
		private bool TryGetSerial(out string name)
		{
			// Matching is ordinal and case-sensitive, so "INT" gives no serial name.
			if (string.Equals(this.Name, "smallint", StringComparison.Ordinal))
			{
				name = "smallserial";
				return true;
			}

			if (string.Equals(this.Name, "int", StringComparison.Ordinal) ||
				string.Equals(this.Name, "integer", StringComparison.Ordinal))
			{
				name = "serial";
				return true;
			}

			if (string.Equals(this.Name, "bigint", StringComparison.Ordinal))
			{
				name = "bigserial";
				return true;
			}

			name = null;
			return false;
		}

		private string Format(string name, int? isInt)
		{
			return (isInt == null || isInt == 0) ? this.Name : Format(name, this.Precision.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		private static string Format(string name, params string[] args)
		{
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < args.Length; i++)
				sb.Append(args[i]);

			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}({1})", name, sb);
        }
	}
}
