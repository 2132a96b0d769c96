/*
 * Represents a PostgreSQL range of 32-bit integers. PgSqlRangeType<int> handles parsing, text
 * output, equality and the null and empty cases, while this class supplies int.MinValue and
 * int.MaxValue as the infinite bound markers, int.Parse for bound text, the shared Null and Empty
 * instances, and construction of new ranges.
 */
using System;

namespace Devart.Data.PostgreSql
{
	[Serializable]
	public class PgSqlIntRange : PgSqlRangeType<Int32>
	{
		public static readonly PgSqlIntRange Null;
		public static readonly PgSqlIntRange Empty;
	
		static PgSqlIntRange()
		{
			Null = new PgSqlIntRange(true);
			// Equal bounds that are not both inclusive make IsEmpty true, so [0, 0) is the empty range.
			Empty = new PgSqlIntRange(0, 0);
		}

		/// <summary>
		/// Same default as the long range: the upper bound is excluded, so new PgSqlIntRange(0, 10)
		/// is [0, 10) and holds 0 through 9.
		/// </summary>
		public PgSqlIntRange(Int32 lowerBound, Int32 upperBound)
			: this(lowerBound, true, upperBound, false)
		{ }

		public PgSqlIntRange(Int32 lowerBound, bool isLowerBoundInclusive, Int32 upperBound, bool isUpperBoundInclusive)
			: base(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive)
		{ }

		internal PgSqlIntRange(bool isNull)
			: base(isNull)
		{ }

		/// <summary>
		/// An empty string or "NULL" in any case gives the shared Null, and "empty" gives Empty;
		/// bound text that int.Parse cannot read makes it throw.
		/// </summary>
		public static PgSqlIntRange Parse(string val)
		{
			PgSqlIntRange r = new PgSqlIntRange(false);
			return (PgSqlIntRange)r.ParseInternal(val);
		}

		public override bool ContainsElement(Int32 element)
		{
			if (IsNull || IsEmpty)
				return false;

			// For (0, 3] the element 0 fails the strict lower test and 3 passes the inclusive
			// upper test.
			if ((IsLowerBoundInfinity || (IsLowerBoundInclusive ? (element >= this.LowerBound) : (element > this.LowerBound))) &&
				(IsUpperBoundInfinity || (IsUpperBoundInclusive ? (element <= this.UpperBound) : (element < this.UpperBound))))
				return true;
			return false;
		}

		protected override Int32 MinBoundValue
		{
			get { return Int32.MinValue; }
		}

		protected override Int32 MaxBoundValue
		{
			get { return Int32.MaxValue; }
		}
		protected override PgSqlRangeType<Int32> GetNullValue()
		{
			return Null;
		}

		protected override PgSqlRangeType<Int32> GetEmptyValue()
		{
			return Empty;
		}

		protected override Int32 ParseBoundValue(string value)
		{
			return Int32.Parse(value);
		}

		protected override PgSqlRangeType<Int32> CreateRangeInstance(Int32 lowerBound, bool isLowerBoundInclusive, Int32 upperBound, bool isUpperBoundInclusive)
		{
			return new PgSqlIntRange(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}
	}
}
