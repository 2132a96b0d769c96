/*
 * Represents a PostgreSQL timestamp range over PgSqlTimeStamp bounds, leaving parsing, equality
 * and text layout to PgSqlRangeType<PgSqlTimeStamp>. Finite bounds are formatted as timestamp text
 * inside double quotes and parsed back by trimming the quotes and converting as a timestamp.
 * Values with IsFinite false are written unquoted. PgSqlTimeStamp.MinValue and MaxValue mark the
 * infinite bounds.
 */
using System;
using System.Text;

namespace Devart.Data.PostgreSql
{
	[Serializable]
	public class PgSqlTimeStampRange : PgSqlRangeType<PgSqlTimeStamp>
	{
		public static readonly PgSqlTimeStampRange Null;
		public static readonly PgSqlTimeStampRange Empty;
	
		static PgSqlTimeStampRange()
		{
			Null = new PgSqlTimeStampRange(true);
			// Equal bounds that are not both inclusive make IsEmpty true, so two exclusive
			// PgSqlTimeStamp.Null bounds give the empty range.
			Empty = new PgSqlTimeStampRange(PgSqlTimeStamp.Null, false, PgSqlTimeStamp.Null, false);
		}

		/// <summary>
		/// Unlike the date and integer ranges, both bounds here default to inclusive.
		/// </summary>
		public PgSqlTimeStampRange(PgSqlTimeStamp lowerBound, PgSqlTimeStamp upperBound)
			: this(lowerBound, true, upperBound, true)
		{ }

		/// <summary>
		/// Added around finite bounds on output and trimmed from both ends of the bound text on
		/// input.
		/// </summary>
		protected char quote = '"';

		public PgSqlTimeStampRange(PgSqlTimeStamp lowerBound, bool isLowerBoundInclusive, PgSqlTimeStamp upperBound, bool isUpperBoundInclusive)
			: base(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive)
		{ }

		internal PgSqlTimeStampRange(bool isNull)
			: base(isNull)
		{ }

		/// <summary>
		/// A blank or "NULL" string yields the shared Null, "empty" yields Empty, and other text a
		/// new range.
		/// </summary>
		public static PgSqlTimeStampRange Parse(string val)
		{
			PgSqlTimeStampRange r = new PgSqlTimeStampRange(false);
			return (PgSqlTimeStampRange)r.ParseInternal(val);
		}

		public override bool ContainsElement(PgSqlTimeStamp element)
		{
			if (IsNull || IsEmpty)
				return false;

			// Infinite sides accept every element; finite sides compare with PgSqlTimeStamp
			// operators.
			if ((IsLowerBoundInfinity || (IsLowerBoundInclusive ? (element >= this.LowerBound) : (element > this.LowerBound))) &&
				(IsUpperBoundInfinity || (IsUpperBoundInclusive ? (element <= this.UpperBound) : (element < this.UpperBound))))
				return true;
			return false;
		}

		protected override PgSqlTimeStamp MinBoundValue
		{
			get { return PgSqlTimeStamp.MinValue; }
		}

		protected override PgSqlTimeStamp MaxBoundValue
		{
			get { return PgSqlTimeStamp.MaxValue; }
		}
		protected override PgSqlRangeType<PgSqlTimeStamp> GetNullValue()
		{
			return Null;
		}

		protected override PgSqlRangeType<PgSqlTimeStamp> GetEmptyValue()
		{
			return Empty;
		}
		protected override string FormatBoundValue(PgSqlTimeStamp value)
		{
			// Values with IsFinite false are written without quotes; finite ones are wrapped so
			// ParseBoundValue can trim them off.
			if (!value.IsFinite)
				return PgSqlUtils.ParamValueToStr(Encoding.Unicode, PgSqlType.TimeStamp, value, false, false);
			return quote + PgSqlUtils.ParamValueToStr(Encoding.Unicode, PgSqlType.TimeStamp, value, false, false) + quote;
		}

		protected override PgSqlTimeStamp ParseBoundValue(string value)
		{
			return PgSqlUtils.PgSqlTimeStampConvert(value.Trim(quote), PgSqlType.TimeStamp);
		}

		protected override PgSqlRangeType<PgSqlTimeStamp> CreateRangeInstance(PgSqlTimeStamp lowerBound, bool isLowerBoundInclusive, PgSqlTimeStamp upperBound, bool isUpperBoundInclusive)
		{
			return new PgSqlTimeStampRange(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}
	}
}
