/*
 * Draws avatar-style license icons showing initials: a large square image and a small round one,
 * both built together. GetSupportIcon builds a key from the names, the base color and the optional
 * status color. It redraws both images only when the key changes, then returns the requested one.
 * Only the latest pair is kept, and callers share those Image instances.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.DPI;
using BgPaletteColor = Devart.Windows.Forms.Drawing.PaletteColor;
using BgExtensions = Devart.Windows.Forms.Extensions.UserLookAndFeelExtensions;
using Image = System.Drawing.Image;
using Color = System.Drawing.Color;
using Bitmap = System.Drawing.Bitmap;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using SmoothingMode = System.Drawing.Drawing2D.SmoothingMode;
using StringFormat = System.Drawing.StringFormat;
using System.Drawing;

namespace LicenseImages
{
    internal class LicenseImageCache
    {
        public System.Drawing.Image CreateLargeImage(string first, string second, Color color, DevExpress.Utils.DPI.ScaleHelper scaleHelper)
        {
            return GetSupportIcon(first, second, color, null, true, scaleHelper);
        }
        public System.Drawing.Image CreateBadgedImage(string first, string second, Color color, Color? statusColor, DevExpress.Utils.DPI.ScaleHelper scaleHelper)
        {
            return GetSupportIcon(first, second, color, statusColor, false, scaleHelper);
        }

        /// <summary>
        /// The scale helper is not part of the key, so a DPI change alone returns the images drawn
        /// earlier. For example, names "A" and "B" with colors Red and White give the key
        /// "ABRedWhite".
        /// </summary>
        private System.Drawing.Image GetSupportIcon(string first, string second, Color color, Color? statusColor, bool large, DevExpress.Utils.DPI.ScaleHelper scaleHelper)
        {
            var key = first + second + color.Name + (statusColor.HasValue ? statusColor.Value.Name : string.Empty);
            if (key != index)
            {
                CreateIcons(first, second, color, statusColor, scaleHelper);
                index = key;
            }
            return large ? largeImage : smallImage;
        }

        #region icon
        Image largeImage, smallImage;
        string index;
#pragma warning disable CA1416

        /// <summary>
        /// The small icon is 16 units and the large one 48, each scaled per axis; at 150% scaling
        /// they become 24×24 and 72×72. The large image always gets a null status color, so only
        /// the small one can carry a status dot.
        /// </summary>
        void CreateIcons(string first, string second, Color color, Color? statuseColor, DevExpress.Utils.DPI.ScaleHelper scaleHeleper)
        {
            var smallSize = 16;
            var largeSize = smallSize * 3;
            largeImage = Create(first, second, color, default, false, scaleHeleper.ScaleHorizontal(largeSize), scaleHeleper.ScaleVertical(largeSize));
            smallImage = Create(first, second, color, statuseColor, true, scaleHeleper.ScaleHorizontal(smallSize), scaleHeleper.ScaleVertical(smallSize));
        }
        /// <summary>
        /// The bitmap is created blank. If MakeInitials returns null or empty, nothing is drawn and
        /// the blank bitmap is returned.
        /// </summary>
        private static System.Drawing.Image Create(string first, string second, Color color, Color? statusColor, bool smallIcon, int width, int height)
        {
            var result = new Bitmap(width, height);
            var str = global::LicenseTexts.MakeInitials(first, second);
            if (!string.IsNullOrEmpty(str))
            {
                using (var cache = new GraphicsCache(Graphics.FromImage(result)))
                {
                    cache.SmoothingMode = SmoothingMode.AntiAlias;
                    cache.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    StringFormat format = new()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.None,
                        FormatFlags = StringFormatFlags.NoWrap
                    };
                    using (format)
                    {
                        if (smallIcon)
                        {
                            // The ellipse is one pixel smaller than the bitmap, so its right and
                            // bottom edges stay inside the image.
                            cache.FillEllipse(color, new RectangleF(0, 0, result.Width - 1, result.Height - 1));
                        }
                        else
                        {
                            cache.FillRectangle(color, new RectangleF(0, 0, result.Width, result.Height));
                        }
                        if (statusColor != null)
                        {
                            // The dot diameter is 30% of the width, truncated, and is drawn only
                            // when above 3. A 24-pixel icon gives 7: a 9-pixel ring in the
                            // BackgroundText color at x=15, y=0, with the 7-pixel status dot at
                            // x=16, y=1 on top. A 10-pixel icon gives 3 and draws no dot.
                            var ellipse = (int)(result.Width * 0.3);
                            if (ellipse > 3)
                            {
                                var bound = BgExtensions.GetPaletteColor(DevExpress.LookAndFeel.UserLookAndFeel.Default, BgPaletteColor.BackgroundText);

                                cache.FillEllipse(bound, new RectangleF(result.Width - ellipse - 2, 0, ellipse + 2, ellipse + 2));
                                cache.FillEllipse((Color)statusColor, new RectangleF(result.Width - ellipse - 1, 1, ellipse, ellipse));
                            }
                        }
                        // The font height in pixels is half the width, so a 48-pixel icon uses
                        // 24-pixel text.
                        var fontSize = (int)(width * 0.5);
                        Font font;
                        // Segoe UI is used when no emulation is reported; otherwise the shell's UI
                        // font family is used.
                        if (Devart.Windows.Environment.OperatingSystem.Local.Emulation == Devart.Windows.Environment.Emulation.None)
                        {
                            font = new Font("Segoe UI", fontSize, GraphicsUnit.Pixel);
                        }
                        else
                        {
                            font = new Font(Devart.Shell.VisualStyleConstants.FontUI.FontFamily, fontSize, GraphicsUnit.Pixel);
                        }
                        using (font)
                        {
                            cache.Graphics.DrawString(str, font, Brushes.White, new Rectangle(0, 0, width, height), format);
                        }
                    }
                }
            }
            return result;
        }
#pragma warning restore CA1416
        #endregion
    }
}
