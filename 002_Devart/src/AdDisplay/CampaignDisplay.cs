/*
 * Ad display built from a campaign and show info that never refuses display.
 */
namespace AdDisplay
{
	internal class CampaignDisplay : AdDisplayBase
	{
		public CampaignDisplay(Devart.SytaTor.Ad.Model.Campaign c, Devart.SytaTor.Ad.Model.ShowInfo s) : base(c, s)
		{
		}

		public override bool CanDisplay()
		{
			// Neither the campaign nor the show info is checked here.
			return true;
		}
	}
}
