/*
 * View model behind the nag form. Assigning Campaign picks one of its URLs at random as Content
 * and copies its WindowSize. Content and WindowSize raise PropertyChanged only when their value
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Devart.SytaTor.Ad.Model;

using Devart.Shell.Common;

namespace Devart.SytaTor.Ad.UI
{
    class NagFormViewModel : ViewModelBase
    {
        private ContentInfo content;
        private Size windowSize;
        private Campaign campaign;
        
        public NagFormViewModel()
        {
        }

        public Campaign Campaign
        {
            get
            {
                return campaign;
            }
            set
            {
                // Assigning the same campaign again keeps the current Content instead of drawing a
                // new random URL.
                if (campaign != value)
                {
                    campaign = value;

                    this.Content = GetActiveUrl(campaign.Urls);
                    this.WindowSize = campaign.WindowSize;
                }
            }
        }

        public ContentInfo Content
        {
            get
            {
                return content;
            }
            set
            {
                if (content != value)
                {
                    content = value;
                    OnPropertyChanged("Content");
                }
            }
        }

        public Size WindowSize
        {
            get
            {
                return windowSize;
            }
            set
            {
                if (windowSize != value)
                {
                    windowSize = value;
                    OnPropertyChanged("WindowSize");
                }
            }
        }

        /// <summary>
        /// Returns null for a missing or empty list. Otherwise Next(count) yields an index from 0
        /// to count-1, for example 0, 1 or 2 for three URLs.
        /// </summary>
        private ContentInfo GetActiveUrl(IList<ContentInfo> urls)
        {
            if (urls == null || urls.Count == 0)
                return null;

            Random rnd = new Random();
            return urls[rnd.Next(urls.Count)];
        }
    }
}
