// Stand-in for the DevComponents DotNetBar control library, written for this project.
// SuperTabItem (one tab of a SuperTabControl) and SuperTabControlPanel (the page it shows).

using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A tab; its Text is the caption and AttachedControl the page shown when it is selected.</summary>
    public class SuperTabItem : BaseItem
    {
        private Control attachedControl;

        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                OnChanged();
            }
        }

        public bool GlobalItem { get; set; }
    }

    /// <summary>A page of a SuperTabControl; it scrolls when its controls do not fit beside the strip.</summary>
    public class SuperTabControlPanel : Panel
    {
        private SuperTabItem tabItem;

        public SuperTabControlPanel()
        {
            AutoScroll = true;
        }

        public SuperTabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                SuperTabControl owner = Parent as SuperTabControl;
                if (owner != null)
                {
                    owner.UpdatePanels();
                }
            }
        }
    }

    /// <summary>The close and menu boxes of a tab strip; kept only, not drawn.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();

        public BaseItem MenuBox { get; } = new BaseItem();

        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
    }
}
