// Stand-in for DevExpress XtraNavBar and XtraTab (not DevExpress's code): the nav bar lists its groups with
// their items as buttons (a click raises the item's LinkClicked); tabs are a TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    [Flags] public enum NavBarDragDrop { None = 0, Default = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }
    public enum NavBarImage { Default, Large, Small }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavBarItem : Component
    {
        public event NavBarLinkEventHandler LinkClicked;
        public string Name { get; set; }
        public string Caption { get; set; }
        public Image LargeImage { get; set; }
        /// <summary>
        /// Image indexes are ignored by this stub, which puts only LargeImage on the buttons;
        /// DevExpress can take the picture by index from the bar's image list.
        /// </summary>
        public int LargeImageIndex { get; set; } = -1;
        public int SmallImageIndex { get; set; } = -1;
        internal void Klik(NavBarItemLink link) { if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarGroup : Component
    {
        internal NavBarControl vrcPasek;
        public NavBarGroup() { ItemLinks = new NavLinks(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is only stored in this stub: every group is drawn with all its item buttons,
        /// whereas in DevExpress a collapsed group hides its links.
        /// </summary>
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinks ItemLinks { get; private set; }
    }

    public class NavLinks : System.Collections.ObjectModel.Collection<NavBarItemLink>
    {
        readonly NavBarGroup vrcGrupa;
        internal NavLinks(NavBarGroup g) { vrcGrupa = g; }
        public void AddRange(NavBarItemLink[] links) { foreach (NavBarItemLink l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            item.Group = vrcGrupa;
            if (vrcGrupa.vrcPasek != null) vrcGrupa.vrcPasek.Zbuduj();
        }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
    }

    /// <summary>Groups (a caption each) with their item links as buttons, top to bottom.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        bool vrcInicjalizacja;

        public NavBarControl() { AutoScroll = true; BackColor = SystemColors.ControlLight; }

        /// <summary>
        /// Adding to Groups does not redraw the bar in this stub, since a plain List raises
        /// nothing, unlike the DevExpress collection; only EndInit, and additions to a group's
        /// ItemLinks once a rebuild has attached that group to the bar, call Zbuduj.
        /// </summary>
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public object LargeImages { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public object View { get; set; }

        public void BeginInit() { vrcInicjalizacja = true; }
        public void EndInit() { vrcInicjalizacja = false; Zbuduj(); }

        internal void Zbuduj()
        {
            if (vrcInicjalizacja) return;
            SuspendLayout();
            Controls.Clear();
            int y = 0, w = ClientSize.Width;
            foreach (NavBarGroup g in Groups)
            {
                g.vrcPasek = this;
                Label t = new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlDark, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
                t.SetBounds(0, y, w, 26);
                t.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                Controls.Add(t);
                y += 28;
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    NavBarItemLink k = l;
                    Button b = new Button { Name = l.Item.Name, Text = l.Item.Caption, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Image = l.Item.LargeImage, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
                    b.FlatAppearance.BorderSize = 0;
                    b.SetBounds(4, y, w - 8, 32);
                    b.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    b.Click += delegate { k.Item.Klik(k); };
                    Controls.Add(b);
                    y += 34;
                }
                y += 4;
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage vrcWybrana;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? vrcWybrana; }
            set { vrcWybrana = value; if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { SelectedTabPage = vrcWybrana; }
    }
}
