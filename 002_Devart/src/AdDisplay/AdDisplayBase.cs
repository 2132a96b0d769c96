using Devart.SytaTor.Ad.Model;

namespace AdDisplay
{
	/// <summary>
	/// A rule deciding whether a campaign may be displayed, given its show record.
	/// </summary>
	internal abstract class AdDisplayBase
	{
		protected AdDisplayBase(Campaign campaign, ShowInfo showInfo)
		{
			Campaign = campaign;
			ShowInfo = showInfo;
		}

		public Campaign Campaign { get; private set; }

		public ShowInfo ShowInfo { get; private set; }

		public virtual bool CanDisplay()
		{
			return true;
		}
	}
}
