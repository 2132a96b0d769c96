namespace Devart.DbForge
{
    /// <summary>Receives each search hit as it is found.</summary>
    public delegate void DelegateAddItem(IFindObjectResult result);
}
