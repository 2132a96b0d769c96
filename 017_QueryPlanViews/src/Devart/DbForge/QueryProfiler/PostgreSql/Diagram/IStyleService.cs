using System.Drawing;

namespace Devart.DbForge.QueryProfiler.PostgreSql.Diagram
{
	/// <summary>
	/// Colors and fonts of the plan diagram.
	/// </summary>
	internal interface IStyleService
	{
		Color GetBackColor();

		Font GetCommentFont();
	}
}
