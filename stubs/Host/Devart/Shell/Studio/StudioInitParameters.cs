// Stand-in for the host IDE framework (Devart.Shell.Studio): what the program hands the standalone shell at start.
using System.Reflection;

namespace Devart.Shell.Studio
{
    public class StudioInitParameters
    {
        public StudioInitParameters(IProductInfo productInfo)
        {
            ProductInfo = productInfo;
        }

        public IProductInfo ProductInfo { get; }

        public string ApplicationName { get; set; }

        public string MainFormCaption { get; set; }

        /// <summary>Where the default window layout resource is (absent: the host's own layout).</summary>
        public Assembly DefaultLayoutResourceAssembly { get; set; }

        public string DefaultLayoutResourceName { get; set; }
    }
}
