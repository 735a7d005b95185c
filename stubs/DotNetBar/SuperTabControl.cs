// Stand-in for the DevComponents DotNetBar control library, written for this project.
// SuperTabControl: a tab strip (top, or right side) drawn by the control itself, with the
// pages (SuperTabControlPanels, Dock Fill) laid out in the rest of the client area.
// Selecting a tab shows its AttachedControl and hides the other pages.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : Control, ISupportInitialize
    {
        private const int TabPadX = 8;
        private const int TabPadY = 4;

        private readonly SubItemsCollection tabs = new SubItemsCollection();
        private readonly List<SuperTabItem> hooked = new List<SuperTabItem>();
        private readonly List<KeyValuePair<SuperTabItem, Rectangle>> tabRects =
            new List<KeyValuePair<SuperTabItem, Rectangle>>();
        private SuperTabItem selected;
        private int wantedIndex = -1;
        private int stripSize;
        private eTabStripAlignment tabAlignment = eTabStripAlignment.Top;
        private eSuperTabLayoutType tabLayoutType = eSuperTabLayoutType.SingleLine;
        private Font tabFont;
        private Font selectedTabFont;

        public SuperTabControl()
        {
            tabs.ListChanged += (s, e) => SyncTabs();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>The tabs, in strip order; hidden tabs keep their place and index.</summary>
        public SubItemsCollection Tabs
        {
            get { return tabs; }
        }

        /// <summary>
        /// The control box is only kept here, and this stub draws no close or menu buttons for it.
        /// DotNetBar shows those buttons on the tab strip.
        /// </summary>
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();

        /// <summary>
        /// Only stored: tabs cannot be dragged to a new place in this stub. DotNetBar lets the user
        /// reorder tabs by dragging when this is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }

        /// <summary>
        /// This stub lays out a side strip only for Right and treats every other value as a top
        /// strip. DotNetBar also places the strip at the bottom or on the left.
        /// </summary>
        public eTabStripAlignment TabAlignment
        {
            get { return tabAlignment; }
            set
            {
                tabAlignment = value;
                RefreshStrip();
            }
        }

        public eSuperTabLayoutType TabLayoutType
        {
            get { return tabLayoutType; }
            set
            {
                tabLayoutType = value;
                RefreshStrip();
            }
        }

        /// <summary>Font of the tab captions; the control's Font when null.</summary>
        public Font TabFont
        {
            get { return tabFont ?? Font; }
            set
            {
                tabFont = value;
                RefreshStrip();
            }
        }

        /// <summary>Font of the selected tab's caption; TabFont when null.</summary>
        public Font SelectedTabFont
        {
            get { return selectedTabFont ?? TabFont; }
            set
            {
                selectedTabFont = value;
                RefreshStrip();
            }
        }

        /// <summary>Index into Tabs (hidden tabs counted) of the selected tab, or -1.
        /// A value set before the tabs exist is kept and applied when they are added; later,
        /// an index that is out of range or names a hidden tab is ignored.</summary>
        public int SelectedTabIndex
        {
            get
            {
                if (selected == null)
                {
                    return tabs.Count == 0 ? wantedIndex : -1;
                }
                return tabs.IndexOf(selected);
            }
            set
            {
                if (tabs.Count == 0)
                {
                    wantedIndex = value;
                    return;
                }
                if (value >= 0 && value < tabs.Count)
                {
                    SuperTabItem item = tabs[value] as SuperTabItem;
                    if (item != null && item.Visible)
                    {
                        SelectTab(item);
                    }
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdatePanels();
            RefreshStrip();
        }

        /// <summary>The client area minus the tab strip; docked pages are laid out in it.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (tabAlignment == eTabStripAlignment.Right)
                {
                    r.Width = Math.Max(0, r.Width - stripSize);
                }
                else
                {
                    r.Y += stripSize;
                    r.Height = Math.Max(0, r.Height - stripSize);
                }
                return r;
            }
        }

        private void SelectTab(SuperTabItem item)
        {
            if (selected == item)
            {
                return;
            }
            selected = item;
            UpdatePanels();
            RefreshStrip();
        }

        /// <summary>Hooks new tabs, unhooks removed ones and picks a selection.</summary>
        private void SyncTabs()
        {
            foreach (SuperTabItem old in hooked)
            {
                old.Changed -= TabChanged;
            }
            hooked.Clear();
            foreach (BaseItem item in tabs)
            {
                SuperTabItem tab = item as SuperTabItem;
                if (tab != null && !hooked.Contains(tab))
                {
                    tab.Changed += TabChanged;
                    hooked.Add(tab);
                }
            }
            if (selected != null && !tabs.Contains(selected))
            {
                selected = null;
            }
            if (selected == null && wantedIndex >= 0 && wantedIndex < tabs.Count)
            {
                SuperTabItem wanted = tabs[wantedIndex] as SuperTabItem;
                if (wanted != null && wanted.Visible)
                {
                    selected = wanted;
                }
            }
            if (selected == null)
            {
                selected = FirstVisibleTab();
            }
            if (tabs.Count > 0)
            {
                wantedIndex = -1;
            }
            UpdatePanels();
            RefreshStrip();
        }

        private SuperTabItem FirstVisibleTab()
        {
            foreach (BaseItem item in tabs)
            {
                SuperTabItem tab = item as SuperTabItem;
                if (tab != null && tab.Visible)
                {
                    return tab;
                }
            }
            return null;
        }

        private void TabChanged(object sender, EventArgs e)
        {
            if (selected == null || !selected.Visible)
            {
                selected = FirstVisibleTab();
            }
            UpdatePanels();
            RefreshStrip();
        }

        /// <summary>Shows the selected tab's page and hides every other page.</summary>
        internal void UpdatePanels()
        {
            foreach (Control c in Controls)
            {
                SuperTabItem owner = OwnerOf(c);
                if (owner != null || c is SuperTabControlPanel)
                {
                    c.Visible = owner != null && owner == selected;
                }
            }
        }

        private SuperTabItem OwnerOf(Control c)
        {
            foreach (BaseItem item in tabs)
            {
                SuperTabItem tab = item as SuperTabItem;
                if (tab != null && tab.AttachedControl == c)
                {
                    return tab;
                }
            }
            SuperTabControlPanel panel = c as SuperTabControlPanel;
            if (panel != null && panel.TabItem != null && panel.TabItem.AttachedControl == null
                && tabs.Contains(panel.TabItem))
            {
                return panel.TabItem;
            }
            return null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdatePanels();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RefreshStrip();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RefreshStrip();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        /// <summary>Recomputes the tab rectangles and strip size, then re-lays out the pages.</summary>
        private void RefreshStrip()
        {
            int oldSize = stripSize;
            tabRects.Clear();
            int rowHeight = Math.Max(TabFont.Height, SelectedTabFont.Height) + 2 * TabPadY;
            if (tabAlignment == eTabStripAlignment.Right)
            {
                int width = 0;
                foreach (SuperTabItem tab in VisibleTabs())
                {
                    width = Math.Max(width, CaptionWidth(tab));
                }
                int y = 0;
                int x = ClientSize.Width - width;
                foreach (SuperTabItem tab in VisibleTabs())
                {
                    tabRects.Add(new KeyValuePair<SuperTabItem, Rectangle>(tab, new Rectangle(x, y, width, rowHeight)));
                    y += rowHeight;
                }
                stripSize = width;
            }
            else
            {
                int x = 0;
                int y = 0;
                bool any = false;
                foreach (SuperTabItem tab in VisibleTabs())
                {
                    int width = CaptionWidth(tab);
                    if (tabLayoutType == eSuperTabLayoutType.MultiLine && x > 0 && x + width > ClientSize.Width)
                    {
                        x = 0;
                        y += rowHeight;
                    }
                    tabRects.Add(new KeyValuePair<SuperTabItem, Rectangle>(tab, new Rectangle(x, y, width, rowHeight)));
                    x += width;
                    any = true;
                }
                stripSize = any ? y + rowHeight : 0;
            }
            if (stripSize != oldSize)
            {
                PerformLayout();
            }
            Invalidate();
        }

        private IEnumerable<SuperTabItem> VisibleTabs()
        {
            foreach (BaseItem item in tabs)
            {
                SuperTabItem tab = item as SuperTabItem;
                if (tab != null && tab.Visible)
                {
                    yield return tab;
                }
            }
        }

        private int CaptionWidth(SuperTabItem tab)
        {
            int width = Math.Max(TextRenderer.MeasureText(tab.Text, TabFont).Width,
                TextRenderer.MeasureText(tab.Text, SelectedTabFont).Width);
            return width + 2 * TabPadX;
        }

        /// <summary>
        /// Tabs are drawn as plain filled rectangles in system colours, not with DotNetBar's themed
        /// tab shapes and colour tables.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            Color textColor = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            foreach (KeyValuePair<SuperTabItem, Rectangle> pair in tabRects)
            {
                bool isSelected = pair.Key == selected;
                Rectangle r = pair.Value;
                r.Width -= 1;
                r.Height -= 1;
                using (Brush back = new SolidBrush(isSelected ? SystemColors.Window : SystemColors.ControlLight))
                {
                    g.FillRectangle(back, r);
                }
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, pair.Key.Text, isSelected ? SelectedTabFont : TabFont, pair.Value,
                    textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                    | TextFormatFlags.SingleLine);
            }
            if (stripSize > 0)
            {
                if (tabAlignment == eTabStripAlignment.Right)
                {
                    int x = ClientSize.Width - stripSize - 1;
                    g.DrawLine(SystemPens.ControlDark, x, 0, x, ClientSize.Height);
                }
                else
                {
                    g.DrawLine(SystemPens.ControlDark, 0, stripSize - 1, ClientSize.Width, stripSize - 1);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            foreach (KeyValuePair<SuperTabItem, Rectangle> pair in tabRects)
            {
                if (pair.Value.Contains(e.Location))
                {
                    SelectTab(pair.Key);
                    return;
                }
            }
        }
    }
}
