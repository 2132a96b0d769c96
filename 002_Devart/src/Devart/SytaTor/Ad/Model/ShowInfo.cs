using System;

namespace Devart.SytaTor.Ad.Model
{
    /// <summary>
    /// The last day a campaign was shown.
    /// </summary>
    class ShowInfo
    {
        public string Name { get; set; }

        public DateTime LastShowed { get; set; }
    }
}
