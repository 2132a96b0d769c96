/*
 * Supplies PostgreSQL-specific ordering for column values when a source record is compared with a
 * target record. GetCompareFunction maps a column's numeric type code to one of the comparers
 * here, wraps it with NullsFirst, and leaves all other codes to the base class. Every comparer
 * takes the record pair, a value index and a data offset, and returns a negative, zero or positive
 * int. Most comparers read boxed provider values from Values at the index. The timestamp and
 * interval comparers instead copy fixed-size structs out of each record's raw Data bytes at the
 * offset. The only state they share is the base class's IgnoreTime setting, read by the timestamp
 * comparer.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Devart.Data.PostgreSql;
using Devart.DbForge.Compare;

namespace CompareAdapters
{
	/// <summary>
	/// Overrides the base helper's comparer lookup and its sign hook; the comparers are private and
	/// reached only through the delegates that GetCompareFunction returns.
	/// </summary>
	internal sealed class PostgresCompareHelper : CompareHelper
	{
		public PostgresCompareHelper()
		{
		}

		/// <summary>
		/// Hands -1 to the base class; none of the comparers in this class read it.
		/// </summary>
		protected override int NullableReverseSign
		{
			get
			{
				return -1;
			}
		}

		/// <summary>
		/// Codes 20 through 32 each select one typed comparer, and any other code, such as 19 or
		/// 33, goes to the base lookup. demandConvert only matters on that fallback path, because
		/// it is passed on to the base method and not used here.
		/// </summary>
		protected override CompareFunction GetCompareFunction(ref Devart.DbForge.Compare.Cache.CacheColumnInfo columnInfo, bool demandConvert)
		{
			uint dataType = columnInfo.DataType;
			switch (dataType)
			{
			case 20U:
				return NullsFirst(CompareTimestampWithIgnoreTime);
			case 21U:
				return NullsFirst(CompareIntervalBinary);
			case 22U:
				return NullsFirst(CompareBitArrayBinary);
			case 23U:
				return NullsFirst(CompareArrayBinary);
			case 24U:
				return NullsFirst(CompareIPAdrAccressBinary);
			case 25U:
				return NullsFirst(CompareMacAdrAccrBinary);
			case 26U:
				return NullsFirst(ComparePgsqlTimeBinary);
			case 27U:
				return NullsFirst(ComparePgsqlIntRangeBinary);
			case 28U:
				return NullsFirst(ComparePgsqlBigIntRangeBinary);
			case 29U:
				return NullsFirst(ComparePgsqlNumricRangeBinary);
			case 30U:
				return NullsFirst(ComparePgsqlTimeStampRangeBinary);
			case 31U:
				return NullsFirst(ComparePgsqlTimeStampTZRangeBinary);
			case 32U:
				return NullsFirst(ComparePgsqlDateRangeBinary);
			default:
				// Passing columnInfo by ref keeps the base lookup working on the same column
				// description the switch read.
				return base.GetCompareFunction(ref columnInfo, demandConvert);
			}
		}

		/// <summary>
		/// Orders bit strings by length first and then bit by bit. For example, 3 bits against 5
		/// bits gives -1 whatever the bits are. For equal lengths, 101 against 100 matches at the
		/// first two positions and gives 1 at the third, because a set bit outranks a clear one.
		/// </summary>
		private static int CompareBitArrayBinary(ComparingRecords row, int source, int target)
		{
			// Both sides are read at the same value index, so the third parameter is not used
			// here.
			BitArray bitArray = (BitArray)row.Source.Values[source];
			BitArray bitArray2 = (BitArray)row.Target.Values[source];
			// A shorter string always sorts first, so bit contents are only looked at when the
			// counts match.
			bool flag = bitArray.Count != bitArray2.Count;
			int result;
			if (flag)
			{
				bool flag2 = bitArray.Count <= bitArray2.Count;
				if (flag2)
				{
					result = -1;
				}
				else
				{
					result = 1;
				}
			}
			else
			{
				// Scans from index 0 and returns at the first differing position; equal strings
				// fall through to 0.
				for (int i = 0; i < bitArray.Count; i++)
				{
					bool flag3 = bitArray[i] && !bitArray2[i];
					if (flag3)
					{
						return 1;
					}
					bool flag4 = !bitArray[i] && bitArray2[i];
					if (flag4)
					{
						return -1;
					}
				}
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Reads the array value at the same index from both records and hands it to the recursive
		/// comparer; the offset parameter is not needed because arrays come from Values, not Data.
		/// </summary>
		private int CompareArrayBinary(ComparingRecords row, int source, int target)
		{
			return PostgresCompareHelper.CompareArrayBinaryRecursion((PgSqlArray)row.Source.Values[source], (PgSqlArray)row.Target.Values[source]);
		}

		/// <summary>
		/// Orders arrays by emptiness, then rank, then each dimension's length, and only then by
		/// contents. A null array and an empty array count as equal, and either one sorts before
		/// any array with elements. For example, one-dimensional [1,2] against [1,2,3] returns -1
		/// at the length check, before any element is read.
		/// </summary>
		private static int CompareArrayBinaryRecursion(PgSqlArray sourceArray, PgSqlArray targetArray)
		{
			// A null array and an empty array are treated alike on both sides, so null against
			// empty gives 0.
			bool flag = sourceArray.IsNull || sourceArray.IsEmty;
			int result;
			if (flag)
			{
				bool flag2 = !targetArray.IsNull && !targetArray.IsEmty;
				if (flag2)
				{
					result = -1;
				}
				else
				{
					result = 0;
				}
			}
			else
			{
				bool flag3 = targetArray.IsNull || targetArray.IsEmty;
				if (flag3)
				{
					result = 1;
				}
				else
				{
					// Fewer dimensions sort first; a 1-D array is below any 2-D array regardless
					// of sizes.
					bool flag4 = sourceArray.Rank < targetArray.Rank;
					if (flag4)
					{
						result = -1;
					}
					else
					{
						bool flag5 = sourceArray.Rank > targetArray.Rank;
						if (flag5)
						{
							result = 1;
						}
						else
						{
							// GetLength is called with i + 1, so dimensions are numbered from 1.
							// The first dimension whose lengths differ decides the result.
							for (int i = 0; i < sourceArray.Rank; i++)
							{
								int length = sourceArray.GetLength(i + 1);
								int length2 = targetArray.GetLength(i + 1);
								bool flag6 = length < length2;
								if (flag6)
								{
									return -1;
								}
								bool flag7 = length > length2;
								if (flag7)
								{
									return 1;
								}
							}
							// With more than one dimension, each enumerated item is treated as a
							// sub-array and compared by recursing. The first sub-array pair that
							// differs decides the result.
							bool flag8 = sourceArray.Rank > 1;
							if (flag8)
							{
								IEnumerator enumerator = sourceArray.GetEnumerator();
								IEnumerator enumerator2 = targetArray.GetEnumerator();
								// Because every dimension length already matched, both enumerators
								// yield the same number of sub-arrays.
								while (enumerator.MoveNext() && enumerator2.MoveNext())
								{
									PgSqlArray sourceArray2 = (PgSqlArray)enumerator.Current;
									PgSqlArray targetArray2 = (PgSqlArray)enumerator2.Current;
									int num = PostgresCompareHelper.CompareArrayBinaryRecursion(sourceArray2, targetArray2);
									bool flag9 = num != 0;
									if (flag9)
									{
										return num;
									}
								}
								result = 0;
							}
							else
							{
								// One-dimensional arrays hold plain elements, so they go to the
								// type-by-type element comparer.
								result = PostgresCompareHelper.CompareAnyTypeIEnumeratorBinary(sourceArray.GetEnumerator(), targetArray.GetEnumerator());
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Compares two sequences element by element and returns the first non-zero result. For
		/// each pair it tries the same kind of comparison on both sides, in this order:
		/// IComparable, ICollection, IEnumerable, PgSqlBlob, and finally text. When only one side
		/// matches a kind, that side sorts higher. For example, a null element against 5 gives -1,
		/// because only 5 is IComparable. Container kinds compare by size first and then recurse
		/// into their items.
		/// </summary>
		private static int CompareAnyTypeIEnumeratorBinary(IEnumerator source, IEnumerator target)
		{
			// The && stops at the first sequence that runs out, and a shorter sequence is then
			// reported equal. The array callers only reach here after matching lengths or sizes.
			while (source.MoveNext() && target.MoveNext())
			{
				int num = 0;
				IComparable comparable = source.Current as IComparable;
				IComparable comparable2 = target.Current as IComparable;
				bool flag = comparable != null && comparable2 != null;
				if (flag)
				{
					// The raw CompareTo value is returned unchanged, so results other than -1 and
					// 1 are possible.
					num = comparable.CompareTo(comparable2);
				}
				else
				{
					bool flag2 = comparable == null && comparable2 == null;
					if (flag2)
					{
						// Collections compare by Count first, so a 2-item list is below any 3-item
						// list before any item is looked at.
						ICollection collection = source.Current as ICollection;
						ICollection collection2 = target.Current as ICollection;
						bool flag3 = collection != null && collection2 != null;
						if (flag3)
						{
							bool flag4 = collection.Count < collection2.Count;
							if (flag4)
							{
								return -1;
							}
							bool flag5 = collection.Count > collection2.Count;
							if (flag5)
							{
								return 1;
							}
							num = PostgresCompareHelper.CompareAnyTypeIEnumeratorBinary(collection.GetEnumerator(), collection2.GetEnumerator());
						}
						else
						{
							bool flag6 = collection == null && collection2 == null;
							if (flag6)
							{
								// Plain enumerables have no Count, so CalcSize walks each one
								// fully to get its size before the items are compared in a second
								// pass.
								IEnumerable enumerable = source.Current as IEnumerable;
								IEnumerable enumerable2 = target.Current as IEnumerable;
								bool flag7 = enumerable != null && enumerable2 != null;
								if (flag7)
								{
									long num2 = PostgresCompareHelper.CalcSize(enumerable);
									long num3 = PostgresCompareHelper.CalcSize(enumerable2);
									bool flag8 = num2 < num3;
									if (flag8)
									{
										return -1;
									}
									bool flag9 = num2 > num3;
									if (flag9)
									{
										return 1;
									}
									num = PostgresCompareHelper.CompareAnyTypeIEnumeratorBinary(enumerable.GetEnumerator(), enumerable2.GetEnumerator());
								}
								else
								{
									bool flag10 = enumerable == null && enumerable2 == null;
									if (flag10)
									{
										// Blobs compare by Length first, then byte by byte over
										// Value through the same recursion.
										PgSqlBlob pgSqlBlob = source.Current as PgSqlBlob;
										PgSqlBlob pgSqlBlob2 = target.Current as PgSqlBlob;
										bool flag11 = pgSqlBlob != null && pgSqlBlob2 != null;
										if (flag11)
										{
											bool flag12 = pgSqlBlob.Length < pgSqlBlob2.Length;
											if (flag12)
											{
												return -1;
											}
											bool flag13 = pgSqlBlob.Length > pgSqlBlob2.Length;
											if (flag13)
											{
												return 1;
											}
											num = PostgresCompareHelper.CompareAnyTypeIEnumeratorBinary(pgSqlBlob.Value.GetEnumerator(), pgSqlBlob2.Value.GetEnumerator());
										}
										else
										{
											bool flag14 = pgSqlBlob == null && pgSqlBlob2 == null;
											if (flag14)
											{
												// Used only when neither side is any of the earlier
												// kinds. Null elements become null strings, and two
												// nulls give 0. Otherwise the invariant-culture
												// comparison of the two ToString results decides.
												num = string.Compare((source.Current != null) ? source.Current.ToString() : null, (target.Current != null) ? target.Current.ToString() : null, StringComparison.InvariantCulture);
											}
											else
											{
												// Exactly one side is a blob here, and that side
												// sorts higher.
												bool flag15 = pgSqlBlob != null;
												if (flag15)
												{
													return 1;
												}
												return -1;
											}
										}
									}
									else
									{
										// Exactly one side is enumerable here, and that side sorts
										// higher.
										bool flag16 = enumerable != null;
										if (flag16)
										{
											return 1;
										}
										return -1;
									}
								}
							}
							else
							{
								// Exactly one side is a collection here, and that side sorts
								// higher.
								bool flag17 = collection != null;
								if (flag17)
								{
									return 1;
								}
								return -1;
							}
						}
					}
					else
					{
						// Exactly one side is IComparable here. A null element is never
						// IComparable, so it sorts below any comparable value.
						bool flag18 = comparable != null;
						if (flag18)
						{
							return 1;
						}
						return -1;
					}
				}
				bool flag19 = num != 0;
				if (flag19)
				{
					return num;
				}
			}
			// Reached when every compared pair was equal or a sequence ended.
			return 0;
		}

		/// <summary>
		/// Counts items by enumerating to the end, so the cost grows with the sequence length. An
		/// empty sequence gives 0.
		/// </summary>
		private static long CalcSize(IEnumerable enumerable)
		{
			long num = 0L;
			IEnumerator enumerator = enumerable.GetEnumerator();
			while (enumerator.MoveNext())
			{
				num++;
			}
			return num;
		}

		/// <summary>
		/// Compares inet values through the provider's CompareTo once neither side is null.
		/// </summary>
		private int CompareIPAdrAccressBinary(ComparingRecords row, int source, int target)
		{
			PgSqlInet pgSqlInet = (PgSqlInet)row.Source.Values[source];
			PgSqlInet pgSqlInet2 = (PgSqlInet)row.Target.Values[source];
			// When either side is null, CompareNullable decides: both null is 0, and a null source
			// is -1.
			bool flag = pgSqlInet.IsNull || pgSqlInet2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlInet, pgSqlInet2);
			}
			else
			{
				result = pgSqlInet.CompareTo(pgSqlInet2);
			}
			return result;
		}

		/// <summary>
		/// Same null-then-CompareTo pattern as the inet comparer, applied to MAC address values.
		/// </summary>
		private int CompareMacAdrAccrBinary(ComparingRecords row, int source, int target)
		{
			PgSqlMacAddr pgSqlMacAddr = (PgSqlMacAddr)row.Source.Values[source];
			PgSqlMacAddr pgSqlMacAddr2 = (PgSqlMacAddr)row.Target.Values[source];
			bool flag = pgSqlMacAddr.IsNull || pgSqlMacAddr2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlMacAddr, pgSqlMacAddr2);
			}
			else
			{
				result = pgSqlMacAddr.CompareTo(pgSqlMacAddr2);
			}
			return result;
		}

		/// <summary>
		/// Same null-then-CompareTo pattern, applied to time values read from Values.
		/// </summary>
		private int ComparePgsqlTimeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlTime pgSqlTime = (PgSqlTime)row.Source.Values[source];
			PgSqlTime pgSqlTime2 = (PgSqlTime)row.Target.Values[source];
			bool flag = pgSqlTime.IsNull || pgSqlTime2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlTime, pgSqlTime2);
			}
			else
			{
				result = pgSqlTime.CompareTo(pgSqlTime2);
			}
			return result;
		}

		/// <summary>
		/// Compares int ranges on bounds first and on inclusivity only as a tie-break. A null range
		/// on either side goes to CompareNullable before any bound is read.
		/// </summary>
		private int ComparePgsqlIntRangeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlIntRange pgSqlIntRange = (PgSqlIntRange)row.Source.Values[source];
			PgSqlIntRange pgSqlIntRange2 = (PgSqlIntRange)row.Target.Values[source];
			bool flag = pgSqlIntRange.IsNull || pgSqlIntRange2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlIntRange, pgSqlIntRange2);
			}
			else
			{
				// The same range rule is used for every range type. Ranges are ordered by lower
				// bound first and then by upper bound; for example [1,10] against [2,5] gives -1.
				// Only when both bounds are equal does inclusivity decide.
				bool flag2 = pgSqlIntRange.LowerBound > pgSqlIntRange2.LowerBound || (!(pgSqlIntRange.LowerBound < pgSqlIntRange2.LowerBound) && pgSqlIntRange.UpperBound > pgSqlIntRange2.UpperBound);
				if (flag2)
				{
					result = 1;
				}
				else
				{
					// Reaching here means the source lower bound is not greater, and it is not
					// greater with a greater upper bound. So a smaller lower bound, or equal lower
					// bounds with a smaller upper bound, gives -1.
					bool flag3 = pgSqlIntRange.LowerBound < pgSqlIntRange2.LowerBound || pgSqlIntRange.UpperBound < pgSqlIntRange2.UpperBound;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						// With equal bounds, an inclusive lower bound sorts first, and with equal
						// lower inclusivity an exclusive upper bound sorts first; for example [1,5)
						// comes before (1,5].
						bool flag4 = (pgSqlIntRange.IsLowerBoundInclusive && !pgSqlIntRange2.IsLowerBoundInclusive) || (pgSqlIntRange.IsLowerBoundInclusive == pgSqlIntRange2.IsLowerBoundInclusive && !pgSqlIntRange.IsUpperBoundInclusive && pgSqlIntRange2.IsUpperBoundInclusive);
						if (flag4)
						{
							result = -1;
						}
						else
						{
							// Mirror of the previous test, so two ranges with the same bounds and
							// the same inclusivity on both ends give 0.
							bool flag5 = (!pgSqlIntRange.IsLowerBoundInclusive && pgSqlIntRange2.IsLowerBoundInclusive) || (pgSqlIntRange.IsUpperBoundInclusive && !pgSqlIntRange2.IsUpperBoundInclusive);
							if (flag5)
							{
								result = 1;
							}
							else
							{
								result = 0;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Bigint ranges; for example [5,10] against [5,20] has equal lower bounds and a smaller
		/// upper bound, so it gives -1.
		/// </summary>
		private int ComparePgsqlBigIntRangeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlBigIntRange pgSqlBigIntRange = (PgSqlBigIntRange)row.Source.Values[source];
			PgSqlBigIntRange pgSqlBigIntRange2 = (PgSqlBigIntRange)row.Target.Values[source];
			bool flag = pgSqlBigIntRange.IsNull || pgSqlBigIntRange2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlBigIntRange, pgSqlBigIntRange2);
			}
			else
			{
				bool flag2 = pgSqlBigIntRange.LowerBound > pgSqlBigIntRange2.LowerBound || (!(pgSqlBigIntRange.LowerBound < pgSqlBigIntRange2.LowerBound) && pgSqlBigIntRange.UpperBound > pgSqlBigIntRange2.UpperBound);
				if (flag2)
				{
					result = 1;
				}
				else
				{
					bool flag3 = pgSqlBigIntRange.LowerBound < pgSqlBigIntRange2.LowerBound || pgSqlBigIntRange.UpperBound < pgSqlBigIntRange2.UpperBound;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						// With equal bounds, an inclusive source lower bound against an exclusive
						// target lower bound gives -1 here, before upper inclusivity is checked.
						bool flag4 = (pgSqlBigIntRange.IsLowerBoundInclusive && !pgSqlBigIntRange2.IsLowerBoundInclusive) || (pgSqlBigIntRange.IsLowerBoundInclusive == pgSqlBigIntRange2.IsLowerBoundInclusive && !pgSqlBigIntRange.IsUpperBoundInclusive && pgSqlBigIntRange2.IsUpperBoundInclusive);
						if (flag4)
						{
							result = -1;
						}
						else
						{
							bool flag5 = (!pgSqlBigIntRange.IsLowerBoundInclusive && pgSqlBigIntRange2.IsLowerBoundInclusive) || (pgSqlBigIntRange.IsUpperBoundInclusive && !pgSqlBigIntRange2.IsUpperBoundInclusive);
							if (flag5)
							{
								result = 1;
							}
							else
							{
								result = 0;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Numeric ranges; for example (1.5,3) against [1.5,3) has equal bounds and an exclusive
		/// source lower bound, so the later test gives 1.
		/// </summary>
		private int ComparePgsqlNumricRangeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlNumericRange pgSqlNumericRange = (PgSqlNumericRange)row.Source.Values[source];
			PgSqlNumericRange pgSqlNumericRange2 = (PgSqlNumericRange)row.Target.Values[source];
			bool flag = pgSqlNumericRange.IsNull || pgSqlNumericRange2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlNumericRange, pgSqlNumericRange2);
			}
			else
			{
				bool flag2 = pgSqlNumericRange.LowerBound > pgSqlNumericRange2.LowerBound || (!(pgSqlNumericRange.LowerBound < pgSqlNumericRange2.LowerBound) && pgSqlNumericRange.UpperBound > pgSqlNumericRange2.UpperBound);
				if (flag2)
				{
					result = 1;
				}
				else
				{
					bool flag3 = pgSqlNumericRange.LowerBound < pgSqlNumericRange2.LowerBound || pgSqlNumericRange.UpperBound < pgSqlNumericRange2.UpperBound;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						bool flag4 = (pgSqlNumericRange.IsLowerBoundInclusive && !pgSqlNumericRange2.IsLowerBoundInclusive) || (pgSqlNumericRange.IsLowerBoundInclusive == pgSqlNumericRange2.IsLowerBoundInclusive && !pgSqlNumericRange.IsUpperBoundInclusive && pgSqlNumericRange2.IsUpperBoundInclusive);
						if (flag4)
						{
							result = -1;
						}
						else
						{
							// Only reached when both bounds match and the source is not the
							// earlier one, so either end's inclusivity can make it 1.
							bool flag5 = (!pgSqlNumericRange.IsLowerBoundInclusive && pgSqlNumericRange2.IsLowerBoundInclusive) || (pgSqlNumericRange.IsUpperBoundInclusive && !pgSqlNumericRange2.IsUpperBoundInclusive);
							if (flag5)
							{
								result = 1;
							}
							else
							{
								result = 0;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Timestamp ranges are read from Values and ordered by their bound values, then
		/// inclusivity.
		/// </summary>
		private int ComparePgsqlTimeStampRangeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlTimeStampRange pgSqlTimeStampRange = (PgSqlTimeStampRange)row.Source.Values[source];
			PgSqlTimeStampRange pgSqlTimeStampRange2 = (PgSqlTimeStampRange)row.Target.Values[source];
			bool flag = pgSqlTimeStampRange.IsNull || pgSqlTimeStampRange2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlTimeStampRange, pgSqlTimeStampRange2);
			}
			else
			{
				bool flag2 = pgSqlTimeStampRange.LowerBound > pgSqlTimeStampRange2.LowerBound || (!(pgSqlTimeStampRange.LowerBound < pgSqlTimeStampRange2.LowerBound) && pgSqlTimeStampRange.UpperBound > pgSqlTimeStampRange2.UpperBound);
				if (flag2)
				{
					result = 1;
				}
				else
				{
					bool flag3 = pgSqlTimeStampRange.LowerBound < pgSqlTimeStampRange2.LowerBound || pgSqlTimeStampRange.UpperBound < pgSqlTimeStampRange2.UpperBound;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						bool flag4 = (pgSqlTimeStampRange.IsLowerBoundInclusive && !pgSqlTimeStampRange2.IsLowerBoundInclusive) || (pgSqlTimeStampRange.IsLowerBoundInclusive == pgSqlTimeStampRange2.IsLowerBoundInclusive && !pgSqlTimeStampRange.IsUpperBoundInclusive && pgSqlTimeStampRange2.IsUpperBoundInclusive);
						if (flag4)
						{
							result = -1;
						}
						else
						{
							bool flag5 = (!pgSqlTimeStampRange.IsLowerBoundInclusive && pgSqlTimeStampRange2.IsLowerBoundInclusive) || (pgSqlTimeStampRange.IsUpperBoundInclusive && !pgSqlTimeStampRange2.IsUpperBoundInclusive);
							if (flag5)
							{
								result = 1;
							}
							else
							{
								result = 0;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Timestamp-with-time-zone ranges, ordered the same way by the provider's bound
		/// comparisons.
		/// </summary>
		private int ComparePgsqlTimeStampTZRangeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlTimeStampTZRange pgSqlTimeStampTZRange = (PgSqlTimeStampTZRange)row.Source.Values[source];
			PgSqlTimeStampTZRange pgSqlTimeStampTZRange2 = (PgSqlTimeStampTZRange)row.Target.Values[source];
			bool flag = pgSqlTimeStampTZRange.IsNull || pgSqlTimeStampTZRange2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlTimeStampTZRange, pgSqlTimeStampTZRange2);
			}
			else
			{
				bool flag2 = pgSqlTimeStampTZRange.LowerBound > pgSqlTimeStampTZRange2.LowerBound || (!(pgSqlTimeStampTZRange.LowerBound < pgSqlTimeStampTZRange2.LowerBound) && pgSqlTimeStampTZRange.UpperBound > pgSqlTimeStampTZRange2.UpperBound);
				if (flag2)
				{
					result = 1;
				}
				else
				{
					bool flag3 = pgSqlTimeStampTZRange.LowerBound < pgSqlTimeStampTZRange2.LowerBound || pgSqlTimeStampTZRange.UpperBound < pgSqlTimeStampTZRange2.UpperBound;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						bool flag4 = (pgSqlTimeStampTZRange.IsLowerBoundInclusive && !pgSqlTimeStampTZRange2.IsLowerBoundInclusive) || (pgSqlTimeStampTZRange.IsLowerBoundInclusive == pgSqlTimeStampTZRange2.IsLowerBoundInclusive && !pgSqlTimeStampTZRange.IsUpperBoundInclusive && pgSqlTimeStampTZRange2.IsUpperBoundInclusive);
						if (flag4)
						{
							result = -1;
						}
						else
						{
							bool flag5 = (!pgSqlTimeStampTZRange.IsLowerBoundInclusive && pgSqlTimeStampTZRange2.IsLowerBoundInclusive) || (pgSqlTimeStampTZRange.IsUpperBoundInclusive && !pgSqlTimeStampTZRange2.IsUpperBoundInclusive);
							if (flag5)
							{
								result = 1;
							}
							else
							{
								result = 0;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Date ranges; for example [d1,d2] against [d1,d2) has equal bounds and equal lower
		/// inclusivity, and the source's inclusive upper end gives 1.
		/// </summary>
		private int ComparePgsqlDateRangeBinary(ComparingRecords row, int source, int target)
		{
			PgSqlDateRange pgSqlDateRange = (PgSqlDateRange)row.Source.Values[source];
			PgSqlDateRange pgSqlDateRange2 = (PgSqlDateRange)row.Target.Values[source];
			bool flag = pgSqlDateRange.IsNull || pgSqlDateRange2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlDateRange, pgSqlDateRange2);
			}
			else
			{
				bool flag2 = pgSqlDateRange.LowerBound > pgSqlDateRange2.LowerBound || (!(pgSqlDateRange.LowerBound < pgSqlDateRange2.LowerBound) && pgSqlDateRange.UpperBound > pgSqlDateRange2.UpperBound);
				if (flag2)
				{
					result = 1;
				}
				else
				{
					bool flag3 = pgSqlDateRange.LowerBound < pgSqlDateRange2.LowerBound || pgSqlDateRange.UpperBound < pgSqlDateRange2.UpperBound;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						bool flag4 = (pgSqlDateRange.IsLowerBoundInclusive && !pgSqlDateRange2.IsLowerBoundInclusive) || (pgSqlDateRange.IsLowerBoundInclusive == pgSqlDateRange2.IsLowerBoundInclusive && !pgSqlDateRange.IsUpperBoundInclusive && pgSqlDateRange2.IsUpperBoundInclusive);
						if (flag4)
						{
							result = -1;
						}
						else
						{
							bool flag5 = (!pgSqlDateRange.IsLowerBoundInclusive && pgSqlDateRange2.IsLowerBoundInclusive) || (pgSqlDateRange.IsUpperBoundInclusive && !pgSqlDateRange2.IsUpperBoundInclusive);
							if (flag5)
							{
								result = 1;
							}
							else
							{
								result = 0;
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads both timestamps from raw record bytes rather than from Values. With IgnoreTime
		/// off, it uses the provider's full CompareTo. With IgnoreTime on, it compares only
		/// infinities and then year, month and day.
		/// </summary>
		private unsafe int CompareTimestampWithIgnoreTime(ComparingRecords row, int source, int target)
		{
			PgSqlTimeStamp pgSqlTimeStamp;
			PgSqlTimeStamp pgSqlTimeStamp2;
			// The struct's size is how many bytes are copied from each record.
			int num = sizeof(PgSqlTimeStamp);
			// fixed pins both byte arrays so the pointers stay valid while the bytes are copied.
			fixed (byte* array = row.Source.Data)
			{
				fixed (byte* array2 = row.Target.Data)
				{
					// The parameter named target is the data offset forwarded by NullsFirst, and
					// the same offset is used in both records' buffers.
					DataSerializer.Deserialize((byte*)(&pgSqlTimeStamp), num, array + target);
					DataSerializer.Deserialize((byte*)(&pgSqlTimeStamp2), num, array2 + target);
				}
			}
			bool flag = pgSqlTimeStamp.IsNull || pgSqlTimeStamp2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlTimeStamp, pgSqlTimeStamp2);
			}
			else
			{
				// IgnoreTime comes from the base helper and is read on every call, so changing it
				// changes later comparisons.
				bool ignoreTime = base.IgnoreTime;
				if (ignoreTime)
				{
					// Matching infinities are equal, and they are settled before the date parts
					// are read.
					bool flag2 = PgSqlTimeStamp.Equals(pgSqlTimeStamp, PgSqlTimeStamp.NegativeInfinity);
					bool flag3 = PgSqlTimeStamp.Equals(pgSqlTimeStamp2, PgSqlTimeStamp.NegativeInfinity);
					bool flag4 = flag2 && flag3;
					if (flag4)
					{
						return 0;
					}
					bool flag5 = PgSqlTimeStamp.Equals(pgSqlTimeStamp, PgSqlTimeStamp.PositiveInfinity);
					bool flag6 = PgSqlTimeStamp.Equals(pgSqlTimeStamp2, PgSqlTimeStamp.PositiveInfinity);
					bool flag7 = flag5 && flag6;
					if (flag7)
					{
						return 0;
					}
					// A positive-infinity source or a negative-infinity target makes the source
					// greater. For example, +infinity against -infinity gives 1.
					bool flag8 = flag5 || flag3;
					if (flag8)
					{
						return 1;
					}
					bool flag9 = flag6 || flag2;
					if (flag9)
					{
						return -1;
					}
					// Year, then month, then day decide. Two values on the same day but at
					// different hours give 0.
					bool flag10 = pgSqlTimeStamp.Year < pgSqlTimeStamp2.Year;
					if (flag10)
					{
						return -1;
					}
					bool flag11 = pgSqlTimeStamp.Year > pgSqlTimeStamp2.Year;
					if (flag11)
					{
						return 1;
					}
					bool flag12 = pgSqlTimeStamp.Month < pgSqlTimeStamp2.Month;
					if (flag12)
					{
						return -1;
					}
					bool flag13 = pgSqlTimeStamp.Month > pgSqlTimeStamp2.Month;
					if (flag13)
					{
						return 1;
					}
					bool flag14 = pgSqlTimeStamp.Day < pgSqlTimeStamp2.Day;
					if (flag14)
					{
						return -1;
					}
					bool flag15 = pgSqlTimeStamp.Day > pgSqlTimeStamp2.Day;
					if (flag15)
					{
						return 1;
					}
					result = 0;
				}
				else
				{
					// Without IgnoreTime the time of day counts too.
					result = pgSqlTimeStamp.CompareTo(pgSqlTimeStamp2);
				}
			}
			return result;
		}

		/// <summary>
		/// Copies both intervals out of the raw record bytes and compares their fields from years
		/// down to milliseconds. No field is converted into another unit. For example, 1 month
		/// against 40 days gives 1 on Months, and 25 hours against 1 day gives -1 on Days.
		/// </summary>
		private unsafe static int CompareIntervalBinary(ComparingRecords row, int source, int target)
		{
			PgSqlInterval pgSqlInterval;
			PgSqlInterval pgSqlInterval2;
			// The struct size is how many bytes are copied, read from both buffers at the same
			// offset as the timestamp comparer uses.
			int num = sizeof(PgSqlInterval);
			fixed (byte* array = row.Source.Data)
			{
				fixed (byte* array2 = row.Target.Data)
				{
					DataSerializer.Deserialize((byte*)(&pgSqlInterval), num, array + target);
					DataSerializer.Deserialize((byte*)(&pgSqlInterval2), num, array2 + target);
				}
			}
			bool flag = pgSqlInterval.IsNull || pgSqlInterval2.IsNull;
			int result;
			if (flag)
			{
				result = PostgresCompareHelper.CompareNullable(pgSqlInterval, pgSqlInterval2);
			}
			else
			{
				// Each field is checked for greater and then less, and only equality moves on to
				// the next smaller field.
				bool flag2 = pgSqlInterval.Years > pgSqlInterval2.Years;
				if (flag2)
				{
					result = 1;
				}
				else
				{
					bool flag3 = pgSqlInterval.Years < pgSqlInterval2.Years;
					if (flag3)
					{
						result = -1;
					}
					else
					{
						bool flag4 = pgSqlInterval.Months > pgSqlInterval2.Months;
						if (flag4)
						{
							result = 1;
						}
						else
						{
							bool flag5 = pgSqlInterval.Months < pgSqlInterval2.Months;
							if (flag5)
							{
								result = -1;
							}
							else
							{
								bool flag6 = pgSqlInterval.Days > pgSqlInterval2.Days;
								if (flag6)
								{
									result = 1;
								}
								else
								{
									bool flag7 = pgSqlInterval.Days < pgSqlInterval2.Days;
									if (flag7)
									{
										result = -1;
									}
									else
									{
										bool flag8 = pgSqlInterval.Hours > pgSqlInterval2.Hours;
										if (flag8)
										{
											result = 1;
										}
										else
										{
											bool flag9 = pgSqlInterval.Hours < pgSqlInterval2.Hours;
											if (flag9)
											{
												result = -1;
											}
											else
											{
												bool flag10 = pgSqlInterval.Minutes > pgSqlInterval2.Minutes;
												if (flag10)
												{
													result = 1;
												}
												else
												{
													bool flag11 = pgSqlInterval.Minutes < pgSqlInterval2.Minutes;
													if (flag11)
													{
														result = -1;
													}
													else
													{
														bool flag12 = pgSqlInterval.Seconds > pgSqlInterval2.Seconds;
														if (flag12)
														{
															result = 1;
														}
														else
														{
															bool flag13 = pgSqlInterval.Seconds < pgSqlInterval2.Seconds;
															if (flag13)
															{
																result = -1;
															}
															else
															{
																bool flag14 = pgSqlInterval.Milliseconds > pgSqlInterval2.Milliseconds;
																if (flag14)
																{
																	result = 1;
																}
																else
																{
																	bool flag15 = pgSqlInterval.Milliseconds < pgSqlInterval2.Milliseconds;
																	if (flag15)
																	{
																		result = -1;
																	}
																	else
																	{
																		result = 0;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// A NULL (DBNull, no provider value) sorts first as the typed nulls do; the typed
		/// comparer gets the rest.
		/// </summary>
		private CompareFunction NullsFirst(CompareFunction compare)
		{
			// The returned closure captures compare and is used once per record pair. When
			// CompareNulls returns null, the typed comparer runs with the same row and index, and
			// dataOffset reaches it as its third parameter.
			return (row, valueIndex, dataOffset) => CompareNulls(row.Source.Values[valueIndex], row.Target.Values[valueIndex]) ?? compare(row, valueIndex, dataOffset);
		}

		/// <summary>
		/// Callers only use it once one side is already null. Both null gives 0, a null first value
		/// gives -1, and every other case gives 1.
		/// </summary>
		private static int CompareNullable(INullable null1, INullable null2)
		{
			int result;
			if (null1.IsNull && null2.IsNull)
			{
				result = 0;
			}
			else if (null1.IsNull)
			{
				result = -1;
			}
			else
			{
				result = 1;
			}
			return result;
		}
	}
}
