// Stand-in for the DevComponents DotNetBar control library, written for this project.
// Non-control items (BaseItem, ButtonItem, LabelItem) and the item collection that
// Bar, SuperTabControl and SuperTabControlBox hold them in.

using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>An item shown by a container control; raises Changed when a shown property changes.</summary>
    public class BaseItem
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;

        public string Name { get; set; } = "";

        public virtual string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                OnChanged();
            }
        }

        public virtual bool Visible
        {
            get { return visible; }
            set
            {
                if (visible != value)
                {
                    visible = value;
                    OnChanged();
                }
            }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    OnChanged();
                }
            }
        }

        /// <summary>Raised when Text, Visible, Enabled or Image changes.</summary>
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A button on a Bar; Click is raised with the item as sender.</summary>
    public class ButtonItem : BaseItem
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                OnChanged();
            }
        }

        public int ImageIndex { get; set; } = -1;

        public eButtonStyle ButtonStyle { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click as if the shown button was clicked.</summary>
        internal void RaiseClick()
        {
            if (Enabled)
            {
                Click?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A text label on a Bar; with empty text it is a small gap.</summary>
    public class LabelItem : BaseItem
    {
    }

    /// <summary>List of items that tells its owner when items are added or removed.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler ListChanged;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Items.Add(item);
            }
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            ListChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
