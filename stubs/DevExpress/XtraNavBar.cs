// Stand-in for DevExpress XtraNavBar, written for this program: a panel that lists each group's
// caption and under it its items' captions as links. No registry here serves DevExpress.
namespace DevExpress.XtraNavBar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }

    public class NavBarAppearances
    {
        public AppearanceObject Item { get; } = new AppearanceObject();
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public event NavBarLinkEventHandler LinkClicked;

        public string Name { get; set; }

        public string Caption { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public int SmallImageIndex { get; set; }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarGroup : Component
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public bool Expanded { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public int LargeImageIndex { get; set; }

        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarGroup ActiveGroup { get; set; }

        public NavBarAppearances Appearance { get; } = new NavBarAppearances();

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();

        public List<NavBarItem> Items { get; } = new List<NavBarItem>();

        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        /// <summary>
        /// This stub stores PaintStyleKind but never reads it, so every view kind is drawn as the
        /// same plain label list, unlike DevExpress, which draws each view kind differently.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }

        public bool StoreDefaultPaintStyleName { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>Lays out a caption for each group and, when it is expanded, a link for each of its items.</summary>
        void ISupportInitialize.EndInit()
        {
            int top = 0;
            foreach (NavBarGroup group in Groups)
            {
                var header = new Label { Text = group.Caption, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
                top = Place(header, top, group.Appearance.Alignment(ContentAlignment.MiddleRight), 26);
                header.Font = new Font(Font, FontStyle.Bold);
                // A collapsed group gets no item labels, and group headers have no click handler,
                // so this stub cannot expand a group at run time, unlike DevExpress NavBarControl,
                // where clicking a group caption expands or collapses it.
                foreach (NavBarItemLink link in group.Expanded ? group.ItemLinks : new List<NavBarItemLink>())
                {
                    var label = new Label { Text = link.Item.Caption, ForeColor = Color.Blue, Cursor = Cursors.Hand, Tag = link };
                    top = Place(label, top, link.Item.Appearance.Alignment(Appearance.Item.Alignment(ContentAlignment.MiddleRight)), 24);
                    label.Font = new Font(Font, FontStyle.Underline);
                    label.Click += (s, e) => link.Item.RaiseLinkClicked(link);
                }
                top += 8;
            }
        }

        private int Place(Label label, int top, ContentAlignment alignment, int height)
        {
            label.AutoSize = false;
            label.RightToLeft = RightToLeft.No;
            label.Padding = new Padding(0, 0, 12, 0);
            label.TextAlign = alignment;
            label.SetBounds(4, top, Width - 8, height);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(label);
            return top + height;
        }
    }
}
