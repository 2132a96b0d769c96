using Devart.DbForge.UI.Interfaces;

namespace Devart.DbForge.UI.Presenters
{
    public class DatabaseDestinationPresenter : DestinationPresenter, IDatabaseDestinationPresenter
    {
    }
}
