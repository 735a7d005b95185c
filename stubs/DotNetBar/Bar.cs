// Stand-in for the DevComponents DotNetBar control library, written for this project.
// Bar: a tool bar that shows its ButtonItems as plain buttons in one row, left to right,
// and its LabelItems as small gaps (or as their text when they have one).

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Colours of a Bar; kept only.</summary>
    public class ColorScheme
    {
        public Color ItemSeparator { get; set; } = SystemColors.ControlDark;
    }

    public class Bar : Control, ISupportInitialize
    {
        private const int Gap = 2;
        private const int LabelGap = 8;

        private readonly SubItemsCollection items = new SubItemsCollection();
        private readonly Dictionary<BaseItem, Control> shown = new Dictionary<BaseItem, Control>();

        public Bar()
        {
            items.ListChanged += (s, e) => SyncItems();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public SubItemsCollection Items
        {
            get { return items; }
        }

        public ColorScheme ColorScheme { get; } = new ColorScheme();

        /// <summary>
        /// AntiAlias, Stretch and Style are only stored in this stub and change nothing in its
        /// layout or painting. In DotNetBar they affect how the bar is drawn and sized.
        /// </summary>
        public bool AntiAlias { get; set; }

        public Color SingleLineColor { get; set; } = SystemColors.ControlDark;

        public bool Stretch { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        /// <summary>Makes one child control per item and drops those of removed items.</summary>
        private void SyncItems()
        {
            foreach (BaseItem old in new List<BaseItem>(shown.Keys))
            {
                if (!items.Contains(old))
                {
                    old.Changed -= ItemChanged;
                    Controls.Remove(shown[old]);
                    shown[old].Dispose();
                    shown.Remove(old);
                }
            }
            foreach (BaseItem item in items)
            {
                if (item == null || shown.ContainsKey(item))
                {
                    continue;
                }
                Control c;
                ButtonItem buttonItem = item as ButtonItem;
                if (buttonItem != null)
                {
                    // This stub turns each ButtonItem into a real WinForms Button child control.
                    // DotNetBar's Bar draws its items itself, without one child control per item.
                    Button b = new Button();
                    b.TextImageRelation = TextImageRelation.ImageBeforeText;
                    b.Click += (s, e) => buttonItem.RaiseClick();
                    c = b;
                }
                else
                {
                    c = new Label();
                    c.BackColor = Color.Transparent;
                }
                shown.Add(item, c);
                item.Changed += ItemChanged;
                Controls.Add(c);
                UpdateChild(item);
            }
            PerformLayout();
            Invalidate();
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            BaseItem item = (BaseItem)sender;
            if (shown.ContainsKey(item))
            {
                UpdateChild(item);
                PerformLayout();
            }
        }

        private void UpdateChild(BaseItem item)
        {
            Control c = shown[item];
            c.Text = item.Text;
            c.Enabled = item.Enabled;
            c.Visible = item.Visible;
            Button b = c as Button;
            ButtonItem buttonItem = item as ButtonItem;
            if (b != null && buttonItem != null)
            {
                b.Image = buttonItem.Image;
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int height = Math.Max(ClientSize.Height - 2 * Gap - 1, 10);
            int x = Gap;
            foreach (BaseItem item in items)
            {
                Control c;
                if (item == null || !item.Visible || !shown.TryGetValue(item, out c))
                {
                    continue;
                }
                int width = TextRenderer.MeasureText(item.Text, Font).Width;
                Button b = c as Button;
                if (b != null)
                {
                    width += 16;
                    if (b.Image != null)
                    {
                        width += b.Image.Width + 4;
                    }
                }
                else if (item.Text.Length == 0)
                {
                    width = LabelGap;
                }
                c.Bounds = new Rectangle(x, Gap, width, height);
                x += width + Gap;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(SingleLineColor))
            {
                e.Graphics.DrawLine(pen, 0, ClientSize.Height - 1, ClientSize.Width, ClientSize.Height - 1);
            }
        }
    }
}
