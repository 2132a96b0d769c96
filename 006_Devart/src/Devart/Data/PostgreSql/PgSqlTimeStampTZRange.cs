/*
 * Represents a PostgreSQL timestamp-with-time-zone range over PgSqlTimeStamp bounds, with
 * PgSqlRangeType<PgSqlTimeStamp> doing the parsing, equality and layout. Finite bounds are written
 * in the TimeStampTZ text form inside double quotes and read back by stripping the quotes and
 * converting as TimeStampTZ. Values with IsFinite false use plain timestamp text without quotes.
 * PgSqlTimeStamp.MinValue and MaxValue stand for infinite bounds, as in the timestamp range.
 */
using System;
using System.Text;

namespace Devart.Data.PostgreSql
{
	[Serializable]
	public class PgSqlTimeStampTZRange : PgSqlRangeType<PgSqlTimeStamp>
	{
		public static readonly PgSqlTimeStampTZRange Null;
		public static readonly PgSqlTimeStampTZRange Empty;
	
		static PgSqlTimeStampTZRange()
		{
			Null = new PgSqlTimeStampTZRange(true);
			// Equal bounds that are not both inclusive make IsEmpty true, so two exclusive
			// PgSqlTimeStamp.Null bounds give the empty range.
			Empty = new PgSqlTimeStampTZRange(PgSqlTimeStamp.Null, false, PgSqlTimeStamp.Null, false);
		}

		/// <summary>
		/// Both bounds default to inclusive, as in the timestamp range.
		/// </summary>
		public PgSqlTimeStampTZRange(PgSqlTimeStamp lowerBound, PgSqlTimeStamp upperBound)
			: this(lowerBound, true, upperBound, true)
		{ }

		/// <summary>
		/// Added around finite bounds on output and trimmed from both ends of the bound text on
		/// input.
		/// </summary>
		protected char quote = '"';

		public PgSqlTimeStampTZRange(PgSqlTimeStamp lowerBound, bool isLowerBoundInclusive, PgSqlTimeStamp upperBound, bool isUpperBoundInclusive)
			: base(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive)
		{ }

		internal PgSqlTimeStampTZRange(bool isNull)
			: base(isNull)
		{ }

		public static PgSqlTimeStampTZRange Parse(string val)
		{
			PgSqlTimeStampTZRange r = new PgSqlTimeStampTZRange(false);
			return (PgSqlTimeStampTZRange)r.ParseInternal(val);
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
			// Non-finite values use the TimeStamp form rather than TimeStampTZ and get no quotes.
			if (!value.IsFinite)
				return PgSqlUtils.ParamValueToStr(Encoding.Unicode, PgSqlType.TimeStamp, value, false, false);
			return quote + PgSqlUtils.ParamValueToStr(Encoding.Unicode, PgSqlType.TimeStampTZ, value, false, false) + quote;
		}

		protected override PgSqlTimeStamp ParseBoundValue(string value)
		{
			// The quotes are trimmed before conversion so the quoted text that FormatBoundValue
			// writes can be read back.
			return PgSqlUtils.PgSqlTimeStampConvert(value.Trim(quote), PgSqlType.TimeStampTZ);
		}

		protected override PgSqlRangeType<PgSqlTimeStamp> CreateRangeInstance(PgSqlTimeStamp lowerBound, bool isLowerBoundInclusive, PgSqlTimeStamp upperBound, bool isUpperBoundInclusive)
		{
			return new PgSqlTimeStampTZRange(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}
	}
}
