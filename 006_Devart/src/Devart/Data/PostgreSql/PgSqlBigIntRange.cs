/*
 * Represents a PostgreSQL range of 64-bit integers on top of PgSqlRangeType<long>. The base class
 * does the parsing, text output, equality and the null and empty handling, and calls back into
 * this class for the type-specific parts: the bound values that mean infinity, the shared Null and
 * Empty instances, text-to-long bound parsing and creation of new instances.
 */
using System;

namespace Devart.Data.PostgreSql
{
	[Serializable]
	public class PgSqlBigIntRange : PgSqlRangeType<long>
	{
		public static readonly PgSqlBigIntRange Null;
		public static readonly PgSqlBigIntRange Empty;
	
		static PgSqlBigIntRange()
		{
			Null = new PgSqlBigIntRange(true);
			// Equal bounds that are not both inclusive make IsEmpty true, so [0, 0) is the empty
			// range; any other such pair with equal bounds also counts as empty.
			Empty = new PgSqlBigIntRange(0, 0);
		}

		/// <summary>
		/// The two-argument form gives a lower-inclusive, upper-exclusive range, so new
		/// PgSqlBigIntRange(1, 5) is [1, 5) and covers 1 through 4.
		/// </summary>
		public PgSqlBigIntRange(long lowerBound, long upperBound)
			: this(lowerBound, true, upperBound, false)
		{ }

		public PgSqlBigIntRange(long lowerBound, bool isLowerBoundInclusive, long upperBound, bool isUpperBoundInclusive)
			: base(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive)
		{ }

		internal PgSqlBigIntRange(bool isNull)
			: base(isNull)
		{ }

		/// <summary>
		/// The instance built here only serves to reach ParseInternal and the overrides it calls;
		/// the result is a new range or the shared Null or Empty.
		/// </summary>
		public static PgSqlBigIntRange Parse(string val)
		{
			PgSqlBigIntRange r = new PgSqlBigIntRange(false);
			return (PgSqlBigIntRange)r.ParseInternal(val);
		}

		public override bool ContainsElement(long element)
		{
			if (IsNull || IsEmpty)
				return false;

			// An infinite side skips its comparison; for [1, 5), 4 passes both tests while 5 fails
			// the strict upper test.
			if ((IsLowerBoundInfinity || (IsLowerBoundInclusive ? (element >= this.LowerBound) : (element > this.LowerBound))) &&
				(IsUpperBoundInfinity || (IsUpperBoundInclusive ? (element <= this.UpperBound) : (element < this.UpperBound))))
				return true;
			return false;
		}

		/// <summary>
		/// A bound equal to long.MinValue or long.MaxValue counts as infinite in the base class, so
		/// it is never reported as inclusive and prints as blank.
		/// </summary>
		protected override long MinBoundValue
		{
			get { return Int64.MinValue; }
		}

		protected override long MaxBoundValue
		{
			get { return Int64.MaxValue; }
		}
		protected override PgSqlRangeType<long> GetNullValue()
		{
			return Null;
		}

		protected override PgSqlRangeType<long> GetEmptyValue()
		{
			return Empty;
		}

		protected override long ParseBoundValue(string value)
		{
			return Int64.Parse(value);
		}

		protected override PgSqlRangeType<long> CreateRangeInstance(long lowerBound, bool isLowerBoundInclusive, long upperBound, bool isUpperBoundInclusive)
		{
			return new PgSqlBigIntRange(lowerBound, isLowerBoundInclusive, upperBound, isUpperBoundInclusive);
		}
	}
}
