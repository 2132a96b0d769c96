// Stand-in for the host IDE framework (Devart.Shell): the set of features the edition grants.
namespace Devart.Shell
{
    public interface IFeaturesContainer
    {
        void AddFeature(string name);

        /// <summary>False for a null or empty name.</summary>
        bool IsAvailable(string name);
    }
}
