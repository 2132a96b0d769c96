namespace Devart.DbForge.SqlComplete.Core.Features.SmartTag
{
    public class SmartTagTextGenerator
    {
    }
}
