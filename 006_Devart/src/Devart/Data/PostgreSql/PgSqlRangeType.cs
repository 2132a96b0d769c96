/*
 * Holds the shared state and logic of the PostgreSQL range types: two bounds, two inclusivity
 * flags and a null flag, with subclasses supplying only type-specific pieces through the abstract
 * members. Text comes in through ParseInternal, which splits a range literal and hands each bound
 * to ParseBoundValue before calling CreateRangeInstance. Text goes out through ToString and
 * FormatBoundValue, and the XML and IConvertible members both route through these two. Infinity is
 * not stored; it is derived by comparing a bound with MinBoundValue or MaxBoundValue, and IsEmpty,
 * the inclusivity getters, Equals, GetHashCode and ToString all read that derived value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.Data.SqlTypes;

namespace Devart.Data.PostgreSql
{
	/// <summary>
	/// Base for the range types. A bound equal to MinBoundValue or MaxBoundValue is infinite and
	/// never inclusive; equal bounds mean empty unless both are inclusive; isNull marks the SQL NULL
	/// range.
	/// </summary>
	[Serializable]
	public abstract class PgSqlRangeType<T> : INullable, IXmlSerializable, IConvertible
	{
		/// <summary>
		/// Gets a minimum possible value for range lower bound.
		/// </summary>
		protected abstract T MinBoundValue
		{
			get;
		}

		/// <summary>
		/// Gets a maximum possible value for range upper bound.
		/// </summary>
		protected abstract T MaxBoundValue
		{
			get;
		}

		public abstract bool ContainsElement(T element);

		protected abstract PgSqlRangeType<T> GetNullValue();

		protected abstract PgSqlRangeType<T> GetEmptyValue();

		protected abstract T ParseBoundValue(string value);

		protected abstract PgSqlRangeType<T> CreateRangeInstance(T lowerBound, bool isLowerBoundInclusive, T upperBound, bool isUpperBoundInclusive);
		/// <summary>
		/// The text of the empty range: ToString writes it, ParseInternal matches it
		/// case-insensitively, and its hash is the hash of every empty range.
		/// </summary>
		protected const string Empty = "empty";

		private T lowerBound;

		private T upperBound;

		private bool isNull;
		
		private bool isUpperBoundInclusive;
		
		private bool isLowerBoundInclusive;

		/// <summary>
		/// Both bounds are inclusive here; the subclasses' two-argument constructors choose their
		/// own defaults and call the four-argument form instead.
		/// </summary>
		public PgSqlRangeType(T lowerBound, T upperBound)
			: this(lowerBound, true, upperBound, true)
		{ }

		public PgSqlRangeType(T lowerBound, bool isLowerBoundInclusive, T upperBound, bool isUpperBoundInclusive)
		{
			this.lowerBound = lowerBound;
			this.isLowerBoundInclusive = isLowerBoundInclusive;
			this.upperBound = upperBound;
			this.isUpperBoundInclusive = isUpperBoundInclusive;
			this.isNull = false;
		}

		internal PgSqlRangeType(bool isNull)
		{
			this.isNull = true;
		}

		public T LowerBound
		{
			get { return lowerBound; }
		}

		public T UpperBound
		{
			get { return upperBound; }
		}

		public bool IsLowerBoundInclusive
		{
			get
			{
				// The stored flag is kept but reads as false while the bound is infinite, so a
				// parsed "[,5)" reports an exclusive lower bound.
				if (IsLowerBoundInfinity)
					return false;
				return isLowerBoundInclusive;
			}
			set
			{
				isLowerBoundInclusive = value;
			}
		}

		public bool IsUpperBoundInclusive
		{
			get
			{
				if (IsUpperBoundInfinity)
					return false;
				return isUpperBoundInclusive;
			}
			set
			{
				isUpperBoundInclusive = value;
			}
		}

		public bool IsLowerBoundInfinity
		{
			// Object.Equals boxes both values and uses T's Equals, so for long only exactly
			// long.MinValue counts as infinite; a NULL range never has infinite bounds.
			get { return (!IsNull && Object.Equals(LowerBound, MinBoundValue)); }
		}

		public bool IsUpperBoundInfinity
		{
			get { return (!IsNull && Object.Equals(UpperBound, MaxBoundValue)); }
		}

		public bool IsNull
		{
			get { return isNull; }
		}

		public bool IsEmpty
		{
			// A range whose bounds are equal is empty unless both are inclusive, so [3, 3) is empty
			// and [3, 3] holds the single element 3.
			get { return !isNull && Object.Equals(LowerBound, UpperBound) && !(IsLowerBoundInclusive && IsUpperBoundInclusive); }
		}

		/// <summary>
		/// Object.Equals is used for the null tests so the overloaded operator is not entered
		/// again; a non-null left side defers to Equals, so Null == null is true because
		/// Equals(null) returns IsNull.
		/// </summary>
		public static bool operator ==(PgSqlRangeType<T> value1, PgSqlRangeType<T> value2)
		{
			if (!Object.Equals(value1, null))
				return value1.Equals(value2);
			else if (!Object.Equals(value2, null))
				return false;
			else
				return true;
		}

		public static bool operator !=(PgSqlRangeType<T> value1, PgSqlRangeType<T> value2)
		{
			if (!Object.Equals(value1, null))
				return !value1.Equals(value2);
			else if (!Object.Equals(value2, null))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Checks run in order: null or DBNull, then type, then the NULL flag, then emptiness, and
		/// only then the bounds and the flags read through their getters. So every empty range
		/// equals every other, [3, 3) equals (0, 0), and an infinite bound's stored inclusivity is
		/// ignored.
		/// </summary>
		public override bool Equals(object value)
		{
			if (value == null
				|| value is DBNull)
				return IsNull;

			PgSqlRangeType<T> range = value as PgSqlRangeType<T>;
			if (Object.Equals(range, null))
				return false;
			if (this.IsNull != range.IsNull)
				return false;
			if (this.IsNull && range.IsNull)
				return true;
			if (this.IsEmpty != range.IsEmpty)
				return false;
			if (this.IsEmpty && range.IsEmpty)
				return true;
			return Object.Equals(LowerBound, range.LowerBound)
				&& Object.Equals(UpperBound, range.UpperBound)
				&& IsLowerBoundInclusive == range.IsLowerBoundInclusive
				&& IsUpperBoundInclusive == range.IsUpperBoundInclusive;
		}

		/// <summary>
		/// Matches Equals: NULL ranges hash to 0 and all empty ranges share the hash of the "empty"
		/// text, so ranges that compare equal get equal hashes; for other ranges the bound hashes
		/// and flag hashes are summed.
		/// </summary>
		public override int GetHashCode()
		{
			if (IsNull)
				return 0;
			if (IsEmpty)
				return Empty.GetHashCode();
			int result = 0;
			if (LowerBound != null)
				result += LowerBound.GetHashCode() + IsLowerBoundInclusive.GetHashCode();
			if (UpperBound != null)
				result += UpperBound.GetHashCode() + IsUpperBoundInclusive.GetHashCode();
			return result;
		}

		public override string ToString()
		{
			if (IsNull)
				return String.Empty;
			if (IsEmpty)
				return Empty;
			// Infinite bounds are written blank with a round bracket, e.g. an infinite lower bound
			// and an exclusive upper bound of 10 give "(, 10)", which ParseInternal reads back to
			// an equal range.
			return String.Format((IsLowerBoundInclusive ? "[" : "(") + "{0}, {1}" + (IsUpperBoundInclusive ? "]" : ")"),
				IsLowerBoundInfinity ? "" : FormatBoundValue(LowerBound),
				IsUpperBoundInfinity ? "" : FormatBoundValue(UpperBound));
		}

		protected virtual string FormatBoundValue(T value)
		{
			if (value == null)
				return "";
			return value.ToString();
		}

		/// <summary>
		/// Trace for "[1,5)": '[' is found at 0 so the lower bound is inclusive, the text becomes
		/// "1,5)", ')' is at 3 so the upper bound is exclusive, the text becomes "1,5", and the
		/// split gives "1" and "5" for ParseBoundValue. A missing opening or closing bracket or a
		/// missing comma throws FormatException carrying the type name.
		/// </summary>
		internal PgSqlRangeType<T> ParseInternal(string val)
		{
			if (String.IsNullOrEmpty(val))
				return GetNullValue();
			val = val.Trim();
			if (String.Equals(val, "NULL", StringComparison.OrdinalIgnoreCase))
				return GetNullValue();
			if (String.Equals(val, Empty, StringComparison.OrdinalIgnoreCase))
				return GetEmptyValue();

			int leftBracketsPos = val.IndexOf('[');
			bool isLowerBoundInclusive = true;
			if (leftBracketsPos < 0)
			{
				leftBracketsPos = val.IndexOf('(');
				if (leftBracketsPos < 0)
					throw new FormatException(GetType().Name);
				isLowerBoundInclusive = false;
			}
			val = val.Substring(leftBracketsPos + 1);
			int rightBracketsPos = val.IndexOf(']');
			bool isUpperBoundInclusive = true;
			if (rightBracketsPos < 0)
			{
				rightBracketsPos = val.IndexOf(')');
				if (rightBracketsPos < 0)
					throw new FormatException(GetType().Name);
				isUpperBoundInclusive = false;
			}
			val = val.Remove(rightBracketsPos, val.Length - rightBracketsPos);

			string[] bounds = val.Split(',');
			if (bounds.Length < 2)
				throw new FormatException(GetType().Name);
			string lowerBoundStr = bounds[0].Trim();
			// A bound wrapped in backslash-escaped quotes loses the two characters at each end
			// before it is parsed.
			if (lowerBoundStr.StartsWith("\\\"") && lowerBoundStr.EndsWith("\\\""))
			{
				lowerBoundStr = lowerBoundStr.Substring(2, lowerBoundStr.Length - 4);
			}

			string upperBoundStr = bounds[1].Trim();
			if (upperBoundStr.StartsWith("\\\"") && upperBoundStr.EndsWith("\\\""))
			{
				upperBoundStr = upperBoundStr.Substring(2, upperBoundStr.Length - 4);
			}

			// A blank or "NULL" bound becomes MinBoundValue or MaxBoundValue, which the Infinity
			// properties then report as infinite.
			T lowerBound = String.IsNullOrEmpty(lowerBoundStr) || String.Equals(lowerBoundStr, "NULL", StringComparison.OrdinalIgnoreCase) ? this.MinBoundValue : ParseBoundValue(lowerBoundStr);
			T upperBound = String.IsNullOrEmpty(upperBoundStr) || String.Equals(upperBoundStr, "NULL", StringComparison.OrdinalIgnoreCase) ? this.MaxBoundValue : ParseBoundValue(upperBoundStr);

			return CreateRangeInstance(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}

		#region IXmlSerializable Members

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Fills this existing instance instead of returning a new one; inclusivity is copied
		/// through the getters, so an infinite bound arrives as exclusive.
		/// </summary>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			if (PgSqlUtils.ReadNullValueFromXml(reader))
			{
				isNull = true;
				return;
			}
			PgSqlRangeType<T> range = ParseInternal(reader.ReadElementString());
			this.lowerBound = range.lowerBound;
			this.IsLowerBoundInclusive = range.IsLowerBoundInclusive;
			this.upperBound = range.upperBound;
			this.IsUpperBoundInclusive = range.IsUpperBoundInclusive;
			this.isNull = range.isNull;
		}

		/// <summary>
		/// A NULL range is marked through PgSqlUtils; any other range is written as its ToString
		/// text, which ReadXml parses back.
		/// </summary>
		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			if (IsNull)
			{
				PgSqlUtils.WriteNullValueToXml(writer);
				return;
			}
			writer.WriteString(ToString());
		}

		#endregion

		#region IConvertible members

		/// <summary>
		/// The conversions below all go through the ToString text, so they succeed only where
		/// Convert can read that text as the target type; a NULL range gives an empty string.
		/// </summary>
		public TypeCode GetTypeCode()
		{
			if (IsNull)
				return TypeCode.DBNull;
			return TypeCode.String;
		}

		bool IConvertible.ToBoolean(IFormatProvider provider)
		{
			return Convert.ToBoolean(ToString());
		}

		char IConvertible.ToChar(IFormatProvider provider)
		{
			return Convert.ToChar(ToString());
		}

		sbyte IConvertible.ToSByte(IFormatProvider provider)
		{
			return Convert.ToSByte(ToString());
		}

		byte IConvertible.ToByte(IFormatProvider provider)
		{
			return Convert.ToByte(ToString());
		}

		short IConvertible.ToInt16(IFormatProvider provider)
		{
			return Convert.ToInt16(ToString());
		}

		ushort IConvertible.ToUInt16(IFormatProvider provider)
		{
			return Convert.ToUInt16(ToString());
		}

		int IConvertible.ToInt32(IFormatProvider provider)
		{
			return Convert.ToInt32(ToString());
		}

		uint IConvertible.ToUInt32(IFormatProvider provider)
		{
			return Convert.ToUInt32(ToString());
		}

		long IConvertible.ToInt64(IFormatProvider provider)
		{
			return Convert.ToInt64(ToString());
		}

		ulong IConvertible.ToUInt64(IFormatProvider provider)
		{
			return Convert.ToUInt64(ToString());
		}

		float IConvertible.ToSingle(IFormatProvider provider)
		{
			return Convert.ToSingle(ToString());
		}

		double IConvertible.ToDouble(IFormatProvider provider)
		{
			return Convert.ToDouble(ToString());
		}

		decimal IConvertible.ToDecimal(IFormatProvider provider)
		{
			return Convert.ToDecimal(ToString());
		}

		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			return Convert.ToDateTime(ToString());
		}

		object IConvertible.ToType(Type type, IFormatProvider provider)
		{
			return ((IConvertible)ToString()).ToType(type, provider);
		}

		string IConvertible.ToString(IFormatProvider provider)
		{
			return this.ToString();
		}

		#endregion
	}
}
