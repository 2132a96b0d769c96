/*
 * Combinable byte flags for seven options, each a distinct power of two from 1 to 64.
 */
using System;

namespace Devart.DbForge.QueryProfiler.PostgreSql
{
	[Flags]
	public enum ProfilingOption : byte
	{
		Analyze = 1,
		Buffers = 2,
		Costs = 4,
		Settings = 8,
		Summary = 16,
		Timing = 32,
		Verbose = 64
	}
}
