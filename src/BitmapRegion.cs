using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BitmapRegionTest
{
    /// <summary>
    /// Gives a control the bitmap as its picture and cuts its region to the bitmap's
    /// non-transparent pixels, so only the painted part shows and takes clicks.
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
            control.BackgroundImage = bitmap;
            control.BackgroundImageLayout = ImageLayout.Stretch;
            GraphicsPath path = new GraphicsPath();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int start = -1;
                for (int x = 0; x <= bitmap.Width; x++)
                {
                    bool opaque = x < bitmap.Width && bitmap.GetPixel(x, y).A != 0;
                    if (opaque && start < 0)
                    {
                        start = x;
                    }
                    else if (!opaque && start >= 0)
                    {
                        path.AddRectangle(new Rectangle(start, y, x - start, 1));
                        start = -1;
                    }
                }
            }
            control.Region = new Region(path);
        }
    }
}
