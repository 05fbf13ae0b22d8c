using System.Windows.Forms;

namespace NewFlowLayoutPanel
{
    /// <summary>
    /// A category container: its panels stack from the top in the order they are added, and it
    /// scrolls, also with the mouse wheel once it has the focus.
    /// </summary>
    public class MyFlowLayoutPanel : FlowLayoutPanel
    {
        public MyFlowLayoutPanel()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            SetStyle(ControlStyles.Selectable, true);
        }
    }
}
