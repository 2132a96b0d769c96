namespace Devart.SytaTor.Ad.Model
{
    enum Regularity
    {
        OnceOnStart,
        EveryTwoDays,
        Weekly
    }
}
