using Devart.DbForge;


namespace Devart.DbForge.DbObjectModels.Describe
{
	#region DescribeObjectsQuery

	/// <summary>
	/// One metadata query and the callback that reads each of its rows.
	/// </summary>
	public class DescribeObjectsQuery
	{
		#region Fields

		private string text;
		private ReadMetaDataDelegate readMetaDataMethod;
		private string description;

		#endregion

		#region .ctor

		/// <summary>
		/// An empty description still raises progress, with an empty label.
		/// </summary>
		public DescribeObjectsQuery(string text, ReadMetaDataDelegate readMetaDataMethod)
			: this(text, readMetaDataMethod, string.Empty)
		{
		}

		///<param name="description">Used to reflect operation progress in the UI</param>
		public DescribeObjectsQuery(string text, ReadMetaDataDelegate readMetaDataMethod, string description)
		{
			this.text = text;
			this.readMetaDataMethod = readMetaDataMethod;
			this.Description = description;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Specifies the operation progress description to be shown in the UI.
		/// </summary>
		public string Description
		{
			get { return description; }
			private set { description = value; }
		}

		public string Text
		{
			get { return text; }
		}

		public ReadMetaDataDelegate ReadMetaDataMethod
		{
			get { return readMetaDataMethod; }
		}

		#endregion
	}

	#endregion
}
