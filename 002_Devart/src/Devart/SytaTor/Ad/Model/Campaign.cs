using System;
using System.Collections.Generic;
using System.Drawing;

namespace Devart.SytaTor.Ad.Model
{
    /// <summary>
    /// One entry of the campaign list; the property names are the JSON field names.
    /// </summary>
    class Campaign
    {
        public string Name { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public IList<ContentInfo> Urls { get; set; }

        public Regularity Regularity { get; set; }

        public bool IsDefault { get; set; }

        public Size WindowSize { get; set; }
    }
}
