/// <summary>
/// Requires implementers to expose a read-only ViewHandle and a parameterless SkinChanged method.
/// </summary>
interface ISkinnableView
{
    ViewHandle View
    {
        get;
    }

    void SkinChanged();
}
