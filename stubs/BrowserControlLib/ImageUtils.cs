// Stand-in for BrowserControlLib.Utils.ImageUtils (the original cannot be had).
using System;
using System.Drawing;

namespace BrowserControlLib.Utils
{
    public static class ImageUtils
    {
        //! the image scaled to fit, keeping its proportions, centred on the background
        public static Image CreateResizedBitmap(Image image, int width, int height, Color background)
        {
            var bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(background);
                double s = Math.Min((double)width / image.Width, (double)height / image.Height);
                int w = (int)(image.Width * s), h = (int)(image.Height * s);
                g.DrawImage(image, (width - w) / 2, (height - h) / 2, w, h);
            }
            return bmp;
        }
    }
}
