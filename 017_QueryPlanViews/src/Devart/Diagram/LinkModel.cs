namespace Devart.Diagram
{
	/// <summary>
	/// A line from one model to another.
	/// </summary>
	public class LinkModel : ModelBase
	{
		public LinkModel(LinkableModelBase from, LinkableModelBase to)
		{
			this.From = from;
			this.To = to;
		}

		public LinkableModelBase From { get; }

		public LinkableModelBase To { get; }
	}
}
