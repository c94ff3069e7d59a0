using System.Windows.Forms;

namespace ORNetGui
{
    /// <summary>
    /// the panel that holds each page of the main window
    /// </summary>
    public class ColoredPanel : Panel
    {
    }
}
