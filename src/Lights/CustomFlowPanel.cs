using System.Windows.Forms;

namespace RENSABEX.Lights
{
    /// <summary>
    /// The pages' scrolling container of panels; the designers set AutoScroll on it.
    /// </summary>
    public class CustomFlowPanel : FlowLayoutPanel
    {
    }
}
