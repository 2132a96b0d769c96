/*
 * Reports describe progress: the active flag, the query label, the completed count and the total.
 */
namespace Devart.DbForge.DbObjectModels.Describe
{
	#region DescribeProgressEventHandler

	public delegate void DescribeProgressEventHandler(bool inProgress, string label, int amountCompleted, int total);

	#endregion
}
