// Stand-in for the commercial DevComponents.DotNetBar library, written for this project so that
// the window builds and runs; not that library's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Fills its DockSite and shows its items: as a menu when MenuBar is set, as tabs when
    /// LayoutType is DockContainer (a caption with the Text when there is one tab).
    /// </summary>
    public class Bar : Control, ISupportInitialize
    {
        private Control chrome;
        private int selectedDockTab;
        private bool built;

        public Bar()
        {
            Dock = DockStyle.Fill;
        }

        public List<BaseItem> Items { get; } = new List<BaseItem>();

        public bool AlwaysDisplayDockTab { get; set; }

        public bool CanCustomize { get; set; }

        /// <summary>
        /// This stub only stores these docking flags. In DotNetBar they limit where the user may
        /// dock, undock or hide the bar.
        /// </summary>
        public bool CanDockBottom { get; set; }

        public bool CanDockDocument { get; set; }

        public bool CanDockLeft { get; set; }

        public bool CanDockRight { get; set; }

        public bool CanDockTop { get; set; }

        public bool CanHide { get; set; }

        public bool CanUndock { get; set; }

        public bool CloseSingleTab { get; set; }

        public eDockSide DockSide { get; set; }

        public eTabStripAlignment DockTabAlignment { get; set; }

        public eGrabHandleStyle GrabHandleStyle { get; set; }

        public eLayoutType LayoutType { get; set; }

        public bool MenuBar { get; set; }

        public bool Stretch { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public bool TabNavigation { get; set; }

        public int SelectedDockTab
        {
            get
            {
                return selectedDockTab;
            }
            set
            {
                selectedDockTab = value;
                if (built)
                {
                    ShowSelected();
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Build();
        }

        protected override void OnCreateControl()
        {
            if (!built)
            {
                Build();
            }
            base.OnCreateControl();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (chrome is Label)
            {
                chrome.Text = Text;
            }
        }

        private void Build()
        {
            if (chrome != null)
            {
                Controls.Remove(chrome);
                chrome.Dispose();
                chrome = null;
            }
            built = true;
            if (MenuBar)
            {
                MenuStrip menu = new MenuStrip();
                foreach (ButtonItem item in Items.OfType<ButtonItem>())
                {
                    menu.Items.Add(MakeMenuItem(item));
                }
                chrome = menu;
            }
            else if (LayoutType == eLayoutType.DockContainer)
            {
                List<DockContainerItem> docks = DockItems();
                foreach (DockContainerItem dock in docks)
                {
                    if (dock.Control != null)
                    {
                        dock.Control.Dock = DockStyle.Fill;
                        if (dock.Control.Parent != this)
                        {
                            Controls.Add(dock.Control);
                        }
                    }
                }
                if (docks.Count > 1)
                {
                    ToolStrip tabs = new ToolStrip();
                    tabs.GripStyle = ToolStripGripStyle.Hidden;
                    for (int i = 0; i < docks.Count; i++)
                    {
                        int index = i;
                        ToolStripButton tab = new ToolStripButton(docks[i].Text);
                        tab.Name = docks[i].Name;
                        tab.Click += (sender, e) => SelectedDockTab = index;
                        tabs.Items.Add(tab);
                    }
                    chrome = tabs;
                }
                else
                {
                    Label caption = new Label();
                    caption.Text = Text;
                    caption.Height = Font.Height + 6;
                    caption.TextAlign = ContentAlignment.MiddleLeft;
                    caption.BackColor = SystemColors.ActiveCaption;
                    caption.ForeColor = SystemColors.ActiveCaptionText;
                    chrome = caption;
                }
                ShowSelected();
            }
            if (chrome != null)
            {
                chrome.Dock = DockStyle.Top;
                Controls.Add(chrome);
            }
        }

        private List<DockContainerItem> DockItems()
        {
            return Items.OfType<DockContainerItem>().ToList();
        }

        private void ShowSelected()
        {
            List<DockContainerItem> docks = DockItems();
            ToolStrip tabs = chrome as ToolStrip;
            for (int i = 0; i < docks.Count; i++)
            {
                if (docks[i].Control != null)
                {
                    docks[i].Control.Visible = i == selectedDockTab;
                }
                if (tabs != null && i < tabs.Items.Count && tabs.Items[i] is ToolStripButton)
                {
                    ((ToolStripButton)tabs.Items[i]).Checked = i == selectedDockTab;
                }
            }
        }

        private static ToolStripMenuItem MakeMenuItem(ButtonItem item)
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(item.Text);
            entry.Name = item.Name;
            entry.Click += (sender, e) => item.OnClick();
            foreach (ButtonItem sub in item.SubItems.OfType<ButtonItem>())
            {
                entry.DropDownItems.Add(MakeMenuItem(sub));
            }
            return entry;
        }
    }
}
