/*
 * Each ComputePercent call advances one step and returns the integer percentage of the total,
 * capped at 100; a zero total makes the division throw.
 */
namespace DependencyOrdering
{
	internal sealed class ProgressTracker
	{
		private int _total;
		private int _current;
		public ProgressTracker(int total)
		{
			_total = total;
			_current = 0;
		}
		public int ComputePercent()
		{
			_current++;
			int percent = 100 * _current / _total;
			if (percent >= 100)
			{
				return 100;
			}
			return percent;
		}
	}
}
