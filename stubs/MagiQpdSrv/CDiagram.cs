// Stand-in for MagiQpdSrv.CDiagram and CConnectionSize, plus the plain drawing the stand-in
// calculators share (the original cannot be had). Diagrams are linear x/y charts drawn with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace MagiQpdSrv
{
    public class CConnectionSize
    {
        internal string con;    // "shape|a|b" as in the data
    }

    //! maps the pixels of the last drawn diagram picture to values in its presentation units
    public class CDiagram
    {
        internal Rectangle plot;
        internal double x0, x1, y0, y1;

        public bool isPixelInsideDiagram(int x, int y) { return plot.Width > 0 && x >= plot.Left && x <= plot.Right && y >= plot.Top && y <= plot.Bottom; }
        public float xPixelToReal(int x) { return (float)(x0 + (x - plot.Left) * (x1 - x0) / plot.Width); }
        public float yPixelToReal(int y) { return (float)(y0 + (plot.Bottom - y) * (y1 - y0) / plot.Height); }
        internal float xPixel(double v) { return (float)(plot.Left + (v - x0) / (x1 - x0) * plot.Width); }
        internal float yPixel(double v) { return (float)(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height); }
    }

    internal class CChart : IDisposable
    {
        internal readonly Bitmap bmp;
        internal readonly Graphics g;
        internal readonly CDiagram dgr;
        internal static readonly Font font = new Font(FontFamily.GenericSansSerif, 8f);

        //! a white picture with axes from (x0, y0) to (x1, y1) and their labels (no x values without an x label)
        internal CChart(CDiagram d, short w, short h, double x0, double x1, double y0, double y1, string xLabel, string yLabel)
        {
            dgr = d;
            d.plot = new Rectangle(50, 20, w - 65, h - 55);
            d.x0 = x0; d.x1 = x1; d.y0 = y0; d.y1 = y1;
            bmp = new Bitmap(w, h);
            g = Graphics.FromImage(bmp);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.White);
            for (int i = 0; i <= 5; i++)
            {
                float x = d.xPixel(x0 + (x1 - x0) * i / 5), y = d.yPixel(y0 + (y1 - y0) * i / 5);
                g.DrawLine(Pens.Gainsboro, x, d.plot.Top, x, d.plot.Bottom);
                g.DrawLine(Pens.Gainsboro, d.plot.Left, y, d.plot.Right, y);
                if (xLabel != "") g.DrawString((x0 + (x1 - x0) * i / 5).ToString("G4"), font, Brushes.Black, x - 10, d.plot.Bottom + 3);
                g.DrawString((y0 + (y1 - y0) * i / 5).ToString("G4"), font, Brushes.Black, 2, y - 6);
            }
            g.DrawRectangle(Pens.Black, d.plot);
            g.DrawString(xLabel, font, Brushes.Black, d.plot.Right - 60, h - 16);
            g.DrawString(yLabel, font, Brushes.Black, 2, 3);
        }

        internal static bool fits(short w, short h) { return w >= 100 && h >= 80; }

        //! the function's curve from xa to xb
        internal void curve(Func<double, double> f, double xa, double xb, Pen pen)
        {
            var pts = new PointF[41];
            for (int i = 0; i < pts.Length; i++)
            {
                double x = xa + (xb - xa) * i / (pts.Length - 1);
                pts[i] = new PointF(dgr.xPixel(x), dgr.yPixel(f(x)));
            }
            g.SetClip(dgr.plot);
            g.DrawLines(pen, pts);
            g.ResetClip();
        }

        internal void point(double x, double y, string text)
        {
            float px = dgr.xPixel(x), py = dgr.yPixel(y);
            g.FillEllipse(Brushes.Red, px - 4, py - 4, 8, 8);
            g.DrawString(text, font, Brushes.DarkRed, dgr.plot.Left + 4, dgr.plot.Top + 4);
        }

        internal bool save(ref MemoryStream ms)
        {
            if (ms == null) ms = new MemoryStream();
            bmp.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            return true;
        }

        public void Dispose()
        {
            g.Dispose();
            bmp.Dispose();
        }

        static readonly string[] sm_bands = { "63", "125", "250", "500", "1k", "2k", "4k", "8k" };
        static readonly double[] sm_shape = { -18, -12, -7, -5, -6, -9, -14, -21 };

        //! octave band spectrum of a total level, with a typical fan noise shape
        internal static bool spectrum(ref MemoryStream ms, double level, Color c, short w, short h)
        {
            if (!fits(w, h) || double.IsNaN(level)) return false;
            double sum = 0;
            foreach (double s in sm_shape) sum += Math.Pow(10, s / 10);
            using (var ch = new CChart(new CDiagram(), w, h, 0, sm_bands.Length, 0, Math.Max(10, Math.Ceiling(level / 10) * 10 + 10), "", "dB"))
            using (var brush = new SolidBrush(c))
            {
                for (int i = 0; i < sm_bands.Length; i++)
                {
                    double band = level + sm_shape[i] - 10 * Math.Log10(sum);
                    float x = ch.dgr.xPixel(i + 0.2), top = ch.dgr.yPixel(Math.Max(0, band));
                    ch.g.FillRectangle(brush, x, top, ch.dgr.xPixel(i + 0.8) - x, ch.dgr.plot.Bottom - top);
                    ch.g.DrawString(sm_bands[i], font, Brushes.Black, x, ch.dgr.plot.Bottom + 3);
                }
                return ch.save(ref ms);
            }
        }
    }
}
