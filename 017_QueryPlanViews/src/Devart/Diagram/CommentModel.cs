namespace Devart.Diagram
{
	/// <summary>
	/// A text drawn beside the model that holds it.
	/// </summary>
	public class CommentModel : ModelBase
	{
		public CommentModel(LinkableModelBase holderModel, string text)
		{
			this.HolderModel = holderModel;
			this.Text = text;
		}

		public LinkableModelBase HolderModel { get; }

		public string Text { get; set; }
	}
}
