/*
 * Shows a campaign as a notification. Show picks one of the campaign's URLs at random and switches
 * to the UI thread through ServiceManager.SyncInvoke when needed. It downloads the image at that
 * URL and passes it to the notification service. A click opens the entry's redirect URL, and the
 * notification's close is forwarded as this object's Closed event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;

using Devart.SytaTor.Ad.Model;

using Devart.Shell;
using Devart.Shell.Common.Utils;

namespace Devart.SytaTor.Ad.UI
{
    class NagFormContract : INagForm
    {
        public event EventHandler Closed;

        public void Show(Campaign campaign)
        {
            ContentInfo info = GetActiveUrl(campaign.Urls);

            if (info == null)
                return;

            // Show arrives from the timer thread through Scheduler_Done, so the notification is
            // built on the UI thread instead.
            if (ServiceManager.SyncInvoke.InvokeRequired)
            {
                ServiceManager.SyncInvoke.Invoke(new Action(() => ShowNatification(campaign, info)), null);
            }
            else
            {
                ShowNatification(campaign, info);
            }
        }

        private void ShowNatification(Campaign campaign, ContentInfo info)
        {
            // AutoHideDelay is 60 * 1000 ms, which is one minute; the caption is the image URL
            // itself.
            NotificationInfo notificationInfo = new NotificationInfo
            {
                Caption = info.Url,
                Image = CreateImage(info.Url, campaign.WindowSize),
                Layout = new NagFormLayout(),
                AutoHideDelay = 60 * 1000,
                ItemClick = (s) => { MiscUtils.OpenLinkNewWindow(info.RedirectUrl); },
                Closed = () => { if (Closed != null) Closed(this, EventArgs.Empty); }
            };

            INotificationService service = ServiceManager.GetService<INotificationService>();
            service.ShowNotivication(notificationInfo);
        }

        /// <summary>
        /// Downloads the image synchronously with a 5000 ms timeout and returns null on any
        /// failure. The decoded image is copied into a new Bitmap because an Image from a stream
        /// needs that stream to stay open. A size with both sides positive, such as 400x300, scales
        /// the copy; otherwise the native size is kept.
        /// </summary>
        private Image CreateImage(string url, Size size)
        {
            WebRequest request = WebRequest.Create(url);
            request.Credentials = CredentialCache.DefaultCredentials;
            request.Timeout = 5000;
            WebResponse response = null;
            Image image = null;
            
            try
            {
                response = request.GetResponse();

                using (Stream dataStream = response.GetResponseStream())
                {
                    using (Image downloaded = Image.FromStream(dataStream))
                        image = new Bitmap(downloaded);
                }
            }
            catch
            {
                return null;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }

            if (size.Width > 0 && size.Height > 0)
            {
                return new Bitmap(image, size);
            }

            return image;
        }

        private ContentInfo GetActiveUrl(IList<ContentInfo> urls)
        {
            if (urls == null || urls.Count == 0)
                return null;

            Random rnd = new Random();
            return urls[rnd.Next(urls.Count)];
        }
    }
}
