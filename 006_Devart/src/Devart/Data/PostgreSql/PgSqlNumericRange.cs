using System;
using System.Globalization;

namespace Devart.Data.PostgreSql
{
	/// <summary>
	/// Range of decimal bounds; decimal.MinValue and decimal.MaxValue stand for infinite lower and
	/// upper bounds.
	/// </summary>
	[Serializable]
	public class PgSqlNumericRange : PgSqlRangeType<decimal>
	{
		public static readonly PgSqlNumericRange Null;
		public static readonly PgSqlNumericRange Empty;
	
		static PgSqlNumericRange()
		{
			Null = new PgSqlNumericRange(true);
			// Equal bounds that are not both inclusive make IsEmpty true, so (0, 0) is the empty
			// range, and so is any such pair as [5, 5).
			Empty = new PgSqlNumericRange(0, false, 0, false);
		}

		/// <summary>
		/// Unlike the integer and date ranges, this overload makes both bounds inclusive: [lower,
		/// upper].
		/// </summary>
		public PgSqlNumericRange(decimal lowerBound, decimal upperBound)
			: this(lowerBound, true, upperBound, true)
		{ }

		public PgSqlNumericRange(decimal lowerBound, bool isLowerBoundInclusive, decimal upperBound, bool isUpperBoundInclusive)
			: base(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive)
		{ }

		internal PgSqlNumericRange(bool isNull)
			: base(isNull)
		{ }

		public static PgSqlNumericRange Parse(string val)
		{
			PgSqlNumericRange r = new PgSqlNumericRange(false);
			return (PgSqlNumericRange)r.ParseInternal(val);
		}

		public override bool ContainsElement(decimal element)
		{
			if (IsNull || IsEmpty)
				return false;

			if ((IsLowerBoundInfinity || (IsLowerBoundInclusive ? (element >= this.LowerBound) : (element > this.LowerBound))) &&
				(IsUpperBoundInfinity || (IsUpperBoundInclusive ? (element <= this.UpperBound) : (element < this.UpperBound))))
				return true;
			return false;
		}

		protected override decimal MinBoundValue
		{
			get { return decimal.MinValue; }
		}

		protected override decimal MaxBoundValue
		{
			get { return decimal.MaxValue; }
		}
		protected override PgSqlRangeType<decimal> GetNullValue()
		{
			return Null;
		}

		protected override PgSqlRangeType<decimal> GetEmptyValue()
		{
			return Empty;
		}
		protected override string FormatBoundValue(decimal value)
		{
			NumberFormatInfo format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
			// The separator is forced to "." and the negative sign to "-" so that ParseBoundValue,
			// which uses the invariant culture, can read the text back; 1.5 is written "1.5" even
			// where the culture uses ",".
			format.NumberDecimalSeparator = ".";
			format.NegativeSign = "-";
			return value.ToString(format);
		}

		protected override decimal ParseBoundValue(string value)
		{
			// Parsed with invariant rules, matching the "." separator written by FormatBoundValue.
			return decimal.Parse(value, System.Globalization.NumberFormatInfo.InvariantInfo);
		}

		protected override PgSqlRangeType<decimal> CreateRangeInstance(decimal lowerBound, bool isLowerBoundInclusive, decimal upperBound, bool isUpperBoundInclusive)
		{
			return new PgSqlNumericRange(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}
	}
}
