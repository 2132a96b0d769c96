using System;
using System.Drawing;

namespace Devart.DbForge.Trial
{
    /// <summary>
    /// The licence information to show: owner, state, owner images, order link.
    /// </summary>
    internal class LicenseInfoEventArgs : EventArgs
    {
        public LicenseInfoEventArgs(string userName, string email, string evaluationText, bool isExpired, bool licensed, Lazy<Image> image, Lazy<Image> expiredImage, string orderLink, bool terminating, bool evaluationShown, bool hasValidLicense)
        {
            UserName = userName;
            Email = email;
            EvaluationText = evaluationText;
            IsExpired = isExpired;
            Licensed = licensed;
            Image = image;
            ExpiredImage = expiredImage;
            OrderLink = orderLink;
            Terminating = terminating;
            EvaluationShown = evaluationShown;
            HasValidLicense = hasValidLicense;
        }

        public string UserName { get; }

        public string Email { get; }

        public string EvaluationText { get; }

        public bool IsExpired { get; }

        public bool Licensed { get; }

        public Lazy<Image> Image { get; }

        public Lazy<Image> ExpiredImage { get; }

        public string OrderLink { get; }

        /// <summary>Set when the process is about to end for want of a licence.</summary>
        public bool Terminating { get; }

        public bool EvaluationShown { get; }

        public bool HasValidLicense { get; }
    }
}
