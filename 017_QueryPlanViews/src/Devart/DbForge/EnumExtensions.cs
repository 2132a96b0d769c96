using System;
using System.Collections.Generic;

namespace Devart.DbForge
{
	public static class EnumExtensions
	{
		/// <summary>The single-bit values of a flags enum set in the value, in declaration order.</summary>
		public static IEnumerable<T> GetFlags<T>(T value) where T : Enum
		{
			ulong bits = Convert.ToUInt64(value);
			foreach (T flag in Enum.GetValues(typeof(T)))
			{
				ulong flagBits = Convert.ToUInt64(flag);
				if (flagBits != 0 && (flagBits & (flagBits - 1)) == 0 && (bits & flagBits) == flagBits)
				{
					yield return flag;
				}
			}
		}
	}
}
