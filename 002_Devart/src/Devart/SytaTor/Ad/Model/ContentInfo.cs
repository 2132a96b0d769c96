namespace Devart.SytaTor.Ad.Model
{
    /// <summary>
    /// An image address and the link opened when the notice is clicked.
    /// </summary>
    class ContentInfo
    {
        public string Url { get; set; }

        public string RedirectUrl { get; set; }
    }
}
