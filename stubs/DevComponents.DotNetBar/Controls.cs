// Stand-in for the commercial DevComponents.DotNetBar library, written for this project so that
// the window builds and runs; not that library's code.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A docked panel that holds a Bar.
    /// </summary>
    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    /// <summary>
    /// Base of the document containers.
    /// </summary>
    public class DocumentBaseContainer
    {
    }

    /// <summary>
    /// Holds a bar with its size.
    /// </summary>
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height)
        {
            Bar = bar;
            Width = width;
            Height = height;
        }

        public Bar Bar { get; }

        public int Width { get; }

        public int Height { get; }
    }

    /// <summary>
    /// Holds the document containers of a DockSite.
    /// </summary>
    public class DocumentDockContainer
    {
        public DocumentDockContainer()
            : this(new DocumentBaseContainer[0], eOrientation.Horizontal)
        {
        }

        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation)
        {
            Documents = documents;
            Orientation = orientation;
        }

        public DocumentBaseContainer[] Documents { get; }

        public eOrientation Orientation { get; }
    }

    /// <summary>
    /// The panel a DockContainerItem shows.
    /// </summary>
    public class PanelDockContainer : Panel
    {
        public PanelStyle Style { get; } = new PanelStyle();
    }

    /// <summary>
    /// Style settings of a PanelDockContainer (kept, not drawn).
    /// </summary>
    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }

        public StyleColor BackColor1 { get; } = new StyleColor();

        public StyleColor BackColor2 { get; } = new StyleColor();

        public StyleColor BorderColor { get; } = new StyleColor();

        public StyleColor ForeColor { get; } = new StyleColor();

        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// A style color taken from a color scheme part.
    /// </summary>
    public class StyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// A button.
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    /// <summary>
    /// Keeps the dock sites and settings of a form's bars.
    /// </summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();

        public string DefinitionName { get; set; }

        public bool EnableFullSizeDock { get; set; }

        public string LicenseKey { get; set; }

        public Form ParentForm { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public DockSite TopDockSite { get; set; }

        public DockSite BottomDockSite { get; set; }

        public DockSite LeftDockSite { get; set; }

        public DockSite RightDockSite { get; set; }

        public DockSite FillDockSite { get; set; }

        public DockSite ToolbarTopDockSite { get; set; }

        public DockSite ToolbarBottomDockSite { get; set; }

        public DockSite ToolbarLeftDockSite { get; set; }

        public DockSite ToolbarRightDockSite { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A data grid view.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        private bool rowsAddedRaised;

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            rowsAddedRaised = true;
            base.OnRowsAdded(e);
        }

        /// <summary>
        /// Mono binds the rows of a data source without raising RowsAdded: raise it for them then.
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (!rowsAddedRaised && Rows.Count > 0)
            {
                OnRowsAdded(new DataGridViewRowsAddedEventArgs(0, Rows.Count));
            }
            rowsAddedRaised = false;
            base.OnDataBindingComplete(e);
        }
    }
}
