// Stand-in for the commercial DevComponents.DotNetBar library, written for this project so that
// the window builds and runs; not that library's code.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An item shown by a Bar.
    /// </summary>
    public class BaseItem
    {
        public string Name { get; set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// A button or menu entry; its SubItems make a drop-down.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        public int ImagePaddingHorizontal { get; set; }

        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        public event EventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A tab of a Bar whose Control is shown when the tab is chosen.
    /// </summary>
    public class DockContainerItem : BaseItem
    {
        public Control Control { get; set; }
    }
}
