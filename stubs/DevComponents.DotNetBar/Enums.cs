// Stand-in for the commercial DevComponents.DotNetBar library, written for this project so that
// the window builds and runs; not that library's code.
namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Shortcut keys a DotNetBarManager passes on.
    /// </summary>
    public enum eShortcut
    {
        F1,
        CtrlC,
        CtrlA,
        CtrlV,
        CtrlX,
        CtrlZ,
        CtrlY,
        Del,
        Ins
    }

    /// <summary>
    /// Look of bars and the manager (kept, not drawn).
    /// </summary>
    public enum eDotNetBarStyle
    {
        Office2003
    }

    /// <summary>
    /// Part of a color scheme a style color is taken from (kept, not drawn).
    /// </summary>
    public enum eColorSchemePart
    {
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        ItemText
    }

    /// <summary>
    /// Direction of a document dock container.
    /// </summary>
    public enum eOrientation
    {
        Horizontal
    }

    /// <summary>
    /// Where a bar shows its dock tabs.
    /// </summary>
    public enum eTabStripAlignment
    {
        Top
    }

    /// <summary>
    /// How a bar lays out its items.
    /// </summary>
    public enum eLayoutType
    {
        Toolbar,
        DockContainer
    }

    /// <summary>
    /// Grab handle of a bar (kept, not drawn).
    /// </summary>
    public enum eGrabHandleStyle
    {
        Caption,
        Office2003
    }

    /// <summary>
    /// Side a bar is docked to.
    /// </summary>
    public enum eDockSide
    {
        Top
    }

    /// <summary>
    /// Color table of a ButtonX (kept, not drawn).
    /// </summary>
    public enum eButtonColor
    {
        BlueWithBackground
    }
}
