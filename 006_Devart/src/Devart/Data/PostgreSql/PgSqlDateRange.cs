/*
 * Represents a PostgreSQL date range whose bounds are PgSqlTimeStamp values, with
 * PgSqlRangeType<PgSqlTimeStamp> doing the parsing, equality and text layout. Finite bounds are
 * written as date text inside double quotes and read back by stripping those quotes and converting
 * as a date. Values with IsFinite false are written unquoted as timestamp text.
 * PgSqlTimeStamp.MinValue and MaxValue act as the infinite bounds.
 */
using System;
using System.Text;

namespace Devart.Data.PostgreSql
{
	[Serializable]
	public class PgSqlDateRange : PgSqlRangeType<PgSqlTimeStamp>
	{
		public static readonly PgSqlDateRange Null;
		public static readonly PgSqlDateRange Empty;
	
		static PgSqlDateRange()
		{
			Null = new PgSqlDateRange(true);
			// Equal bounds that are not both inclusive make IsEmpty true, so two PgSqlTimeStamp.Null
			// bounds, the upper one exclusive, give the empty range.
			Empty = new PgSqlDateRange(PgSqlTimeStamp.Null, PgSqlTimeStamp.Null);
		}

		/// <summary>
		/// The two-argument form gives [lower, upper), so the upper date is excluded.
		/// </summary>
		public PgSqlDateRange(PgSqlTimeStamp lowerBound, PgSqlTimeStamp upperBound)
			: this(lowerBound, true, upperBound, false)
		{ }

		/// <summary>
		/// FormatBoundValue wraps finite bounds in this character and ParseBoundValue trims it from
		/// both ends; as an instance field it is set on every instance, including the one Parse
		/// builds.
		/// </summary>
		protected char quote = '"';

		public PgSqlDateRange(PgSqlTimeStamp lowerBound, bool isLowerBoundInclusive, PgSqlTimeStamp upperBound, bool isUpperBoundInclusive)
			: base(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive)
		{ }

		internal PgSqlDateRange(bool isNull)
			: base(isNull)
		{ }

		/// <summary>
		/// An empty string or "NULL" in any case gives the shared Null, and "empty" gives the
		/// shared Empty; any other text yields a new range.
		/// </summary>
		public static PgSqlDateRange Parse(string val)
		{
			PgSqlDateRange r = new PgSqlDateRange(false);
			return (PgSqlDateRange)r.ParseInternal(val);
		}

		public override bool ContainsElement(PgSqlTimeStamp element)
		{
			if (IsNull || IsEmpty)
				return false;

			// Finite sides compare through PgSqlTimeStamp operators, and an infinite side accepts
			// any element.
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
			// A value with IsFinite false uses the timestamp formatter without quotes; ToString
			// calls this only for bounds other than MinValue and MaxValue.
			if (!value.IsFinite)
				return PgSqlUtils.ParamValueToStr(Encoding.Unicode, PgSqlType.TimeStamp, value, false, false);
			return quote + PgSqlUtils.ParamValueToStr(Encoding.Unicode, PgSqlType.Date, value, false, false) + quote;
		}

		protected override PgSqlTimeStamp ParseBoundValue(string value)
		{
			return PgSqlUtils.PgSqlTimeStampConvert(value.Trim(quote), PgSqlType.Date);
		}

		protected override PgSqlRangeType<PgSqlTimeStamp> CreateRangeInstance(PgSqlTimeStamp lowerBound, bool isLowerBoundInclusive, PgSqlTimeStamp upperBound, bool isUpperBoundInclusive)
		{
			return new PgSqlDateRange(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}
	}
}
