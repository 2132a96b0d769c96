/*
 * Campaign show rule built from a campaign and its show info; it always reports eligible.
 */
using Ai93v2LMJM2mDOGdSR;
using Devart.DbForge.Ad.Model;
namespace ShowRules
{
  internal class CampaignShowRule : ShowRuleBase
  {
    public CampaignShowRule(Campaign c, ShowInfo s)
      : base(c, s)
    {
    }
    public override bool IsEligible()
    {
      return true;
    }
  }
}
