using System.Windows.Forms;

namespace NewPanel
{
    /// <summary>
    /// One gallery panel: a row of wallpaper tiles inside a category container.
    /// </summary>
    public class MyPanel : Panel
    {
    }
}
