using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BitmapRegionTest
{
    /// <summary>
    /// Gives a control the bitmap as its picture and cuts its region to the bitmap's
    /// non-transparent pixels, so only the painted part shows and takes clicks. The picture and
    /// region it replaces are released, as callers hand in a new bitmap on every call.
    /// </summary>
    public class BitmapRegion
    {
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null)
            {
                return;
            }
            control.Width = bitmap.Width;
            control.Height = bitmap.Height;
            Image oldImage = control.BackgroundImage;
            Region oldRegion = control.Region;
            control.BackgroundImage = bitmap;
            Region region = null;
            List<Rectangle> band = new List<Rectangle>();
            for (int y = 0; y <= bitmap.Height; y++)
            {
                // Rows with the same opaque runs are joined into one band of taller rectangles.
                List<Rectangle> runs = new List<Rectangle>();
                int start = -1;
                for (int x = 0; y < bitmap.Height && x <= bitmap.Width; x++)
                {
                    bool opaque = x < bitmap.Width && bitmap.GetPixel(x, y).A != 0;
                    if (opaque && start < 0)
                    {
                        start = x;
                    }
                    else if (!opaque && start >= 0)
                    {
                        runs.Add(new Rectangle(start, y, x - start, 1));
                        start = -1;
                    }
                }
                bool same = runs.Count == band.Count && runs.TrueForAll(r => band.Exists(b => b.X == r.X && b.Width == r.Width));
                if (same && y < bitmap.Height)
                {
                    band = band.ConvertAll(b => new Rectangle(b.X, b.Y, b.Width, b.Height + 1));
                    continue;
                }
                foreach (Rectangle b in band)
                {
                    if (region == null)
                    {
                        region = new Region(b);
                    }
                    else
                    {
                        region.Union(b);
                    }
                }
                band = runs;
            }
            control.Region = region ?? new Region(Rectangle.Empty);
            oldImage?.Dispose();
            oldRegion?.Dispose();
        }
    }
}
