// Stand-in for DevExpress XtraBars (not DevExpress's code): bars are ToolStrips (the main menu a MenuStrip)
// placed in the BarDockControl of their side; Merge shows another bar's links until UnMerge.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, DropDownKeyTip = 32 }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { PaintStyle = paintStyle; }
        /// <summary>
        /// Only the item, BeginGroup and PaintStyle are kept, and PaintStyle is never used for
        /// drawing. The caption, visibility, width, glyph and key tips passed here are ignored,
        /// whereas DevExpress applies to the link those that the userDefine flags select.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width,
            Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(item, beginGroup) { PaintStyle = paintStyle; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>Links of a bar or sub-menu; every change redraws where they are shown.</summary>
    public class BarItemLinkCollection : System.Collections.ObjectModel.Collection<BarItemLink>
    {
        readonly Action vrcZmiana;
        internal BarItemLinkCollection(Action zmiana) { vrcZmiana = zmiana; }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); vrcZmiana(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); vrcZmiana(); }
        protected override void ClearItems() { base.ClearItems(); vrcZmiana(); }
    }

    public class LinksInfo : System.Collections.ObjectModel.Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection vrcLinki;
        internal LinksInfo(BarItemLinkCollection linki) { vrcLinki = linki; }
        public void AddRange(LinkPersistInfo[] items) { foreach (LinkPersistInfo i in items) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); vrcLinki.Add(new BarItemLink(item.Item, item.BeginGroup)); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>Base of the bar items; each shown ToolStripItem follows Caption, Glyph, Enabled.</summary>
    public class BarItem : Component
    {
        internal List<KeyValuePair<Bar, ToolStripItem>> vrcWidoki = new List<KeyValuePair<Bar, ToolStripItem>>();
        string vrcTytul;
        Image vrcObraz;

        public event ItemClickEventHandler ItemClick;

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// ImageIndex, like the manager's Images, is only stored, so only Glyph shows a picture.
        /// DevExpress draws the image at ImageIndex from the manager's Images.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public string Caption { get { return vrcTytul; } set { vrcTytul = value; Odswiez(); } }
        public Image Glyph { get { return vrcObraz; } set { vrcObraz = value; Odswiez(); } }

        /// <summary>Raises ItemClick, as a click on the item does.</summary>
        public void PerformClick() { PerformClick(null); }

        internal void PerformClick(BarItemLink link) { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link)); }

        void Odswiez()
        {
            foreach (KeyValuePair<Bar, ToolStripItem> w in vrcWidoki) Ustaw(w.Value);
        }

        internal virtual void Ustaw(ToolStripItem t)
        {
            t.Text = vrcTytul;
            t.Image = vrcObraz;
            t.ToolTipText = Hint;
        }

        internal virtual ToolStripItem Nowy(bool menu)
        {
            return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }

        /// <summary>Makes the ToolStripItem that shows this item in a bar (menu: inside a drop-down or the main menu).</summary>
        internal ToolStripItem Utworz(Bar bar, bool menu, BarItemLink link)
        {
            ToolStripItem t = Nowy(menu);
            if (Alignment == BarItemLinkAlignment.Right && !menu) t.Alignment = ToolStripItemAlignment.Right;
            if (!(this is BarSubItem)) t.Click += delegate { PerformClick(link); };
            Ustaw(t);
            vrcWidoki.Add(new KeyValuePair<Bar, ToolStripItem>(bar, t));
            bar.vrcPokazane.Add(this);
            BarSubItem s = this as BarSubItem;
            if (s != null) s.Wypelnij(bar, (ToolStripDropDownItem)t);
            return t;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; if (manager != null) manager.Items.Add(this); }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }

        internal override ToolStripItem Nowy(bool menu)
        {
            ToolStripLabel l = new ToolStripLabel();
            // Only a None size with a positive Width fixes the width, so Spring does not fill the
            // remaining space as it does in DevExpress.
            if (AutoSize == BarStaticItemSize.None && Width > 0) { l.AutoSize = false; l.Width = Width; }
            // Only Center is honoured; a Far alignment is drawn left-aligned here, where
            // DevExpress aligns it right.
            l.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            return l;
        }
    }

    /// <summary>A drop-down of its links; links may be added and removed at run time.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(Zmiana); LinksPersistInfo = new LinksInfo(ItemLinks); }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink l = new BarItemLink(item, false);
            ItemLinks.Add(l);
            return l;
        }

        public void ClearLinks() { ItemLinks.Clear(); }

        internal override ToolStripItem Nowy(bool menu)
        {
            return menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }

        internal void Wypelnij(Bar bar, ToolStripDropDownItem t)
        {
            t.DropDownItems.Clear();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                t.DropDownItems.Add(l.Item.Utworz(bar, true, l));
            }
        }

        void Zmiana()
        {
            foreach (KeyValuePair<Bar, ToolStripItem> w in vrcWidoki.ToArray()) Wypelnij(w.Key, (ToolStripDropDownItem)w.Value);
        }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }

        public BarManager Manager { get; set; }
    }

    /// <summary>A bar: its links (and those of a merged bar) shown as a ToolStrip.</summary>
    public class Bar : Component
    {
        internal List<BarItem> vrcPokazane = new List<BarItem>();
        internal ToolStrip vrcPasek;
        Bar vrcScalony, vrcScalonyDo;
        bool vrcWidoczny = true;

        public Bar() { ItemLinks = new BarItemLinkCollection(Zmiana); LinksPersistInfo = new LinksInfo(ItemLinks); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public bool Visible
        {
            get { return vrcWidoczny; }
            set { vrcWidoczny = value; if (Manager != null) Manager.Rozmiesc(); }
        }

        /// <summary>Shows the other bar's links after this bar's own, until UnMerge.</summary>
        public void Merge(Bar bar)
        {
            // Merge always appends the other bar's links after this bar's own. DevExpress places
            // merged links by their MergeType and MergeOrder.
            UnMerge();
            vrcScalony = bar;
            bar.vrcScalonyDo = this;
            Odbuduj();
        }

        public void UnMerge()
        {
            if (vrcScalony == null) return;
            vrcScalony.vrcScalonyDo = null;
            vrcScalony = null;
            Odbuduj();
        }

        void Zmiana()
        {
            Odbuduj();
            if (vrcScalonyDo != null) vrcScalonyDo.Odbuduj();
        }

        internal void Odbuduj()
        {
            if (vrcPasek == null) return;
            foreach (BarItem i in vrcPokazane) i.vrcWidoki.RemoveAll(w => w.Key == this);
            vrcPokazane.Clear();
            vrcPasek.Items.Clear();
            List<BarItemLink> l = new List<BarItemLink>(ItemLinks);
            if (vrcScalony != null) l.AddRange(vrcScalony.ItemLinks);
            bool menu = vrcPasek is MenuStrip;
            foreach (BarItemLink k in l)
            {
                if (k.BeginGroup && vrcPasek.Items.Count > 0 && !menu) vrcPasek.Items.Add(new ToolStripSeparator { Alignment = k.Item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left });
                vrcPasek.Items.Add(k.Item.Utworz(this, menu, k));
            }
            if (Manager != null) Manager.Rozmiesc();
        }
    }

    public class BarCollection : System.Collections.ObjectModel.Collection<Bar>
    {
        readonly BarManager vrcManager;
        internal BarCollection(BarManager m) { vrcManager = m; }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = vrcManager; }

        /// <summary>The bar with this BarName, or null.</summary>
        public Bar this[string barName]
        {
            get { foreach (Bar b in this) if (b.BarName == barName) return b; return null; }
        }
    }

    public class BarItems : System.Collections.ObjectModel.Collection<BarItem>
    {
        readonly BarManager vrcManager;
        internal BarItems(BarManager m) { vrcManager = m; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = vrcManager; }
    }

    /// <summary>Owns the bars and items of a form or view and shows the bars in its dock controls.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool vrcZbudowany;

        public BarManager() { Bars = new BarCollection(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public BarCollection Bars { get; private set; }
        public BarItems Items { get; private set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These Allow flags, like the BarOptions of each bar, are only stored in this stub.
        /// DevExpress uses them to offer customization menus and to let bars be moved.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenusAfterDelay { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { ForceInitialize(); }

        /// <summary>Builds the bars' strips (once).</summary>
        public void ForceInitialize()
        {
            if (vrcZbudowany) return;
            vrcZbudowany = true;
            foreach (Bar b in Bars)
            {
                ToolStrip s = b == MainMenu ? new MenuStrip() : b == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip();
                s.GripStyle = ToolStripGripStyle.Hidden;
                s.Font = Control.DefaultFont;
                s.Dock = DockStyle.None;
                s.AutoSize = false;
                s.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                s.Text = b.Text;
                b.vrcPasek = s;
                b.Odbuduj();
            }
            Rozmiesc();
        }

        /// <summary>Stacks the visible bars of each side in its dock control and sizes it.</summary>
        internal void Rozmiesc()
        {
            if (!vrcZbudowany) return;
            foreach (BarDockControl d in DockControls)
            {
                List<Bar> l = new List<Bar>();
                foreach (Bar b in Bars)
                    if (b.vrcPasek != null && (int)b.DockStyle == (d.Dock == DockStyle.Top ? 2 : d.Dock == DockStyle.Bottom ? 4 : d.Dock == DockStyle.Left ? 1 : 3)) l.Add(b);
                l.Sort((a, b) => a == StatusBar ? 1 : b == StatusBar ? -1 : a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
                int y = 0;
                foreach (Bar b in l)
                {
                    ToolStrip s = b.vrcPasek;
                    if (s.Parent != d) d.Controls.Add(s);
                    s.Visible = b.Visible;
                    if (!b.Visible) continue;
                    // Mono overstates a strip's preferred height: take its tallest item
                    int h = 16;
                    foreach (ToolStripItem t in s.Items) h = Math.Max(h, t.GetPreferredSize(Size.Empty).Height);
                    h += s.Padding.Vertical + 4;
                    s.SetBounds(0, y, d.Width, h);
                    y += h;
                }
                // side docks hold no bars here
                if (d.Dock == DockStyle.Top || d.Dock == DockStyle.Bottom) d.Height = y; else d.Width = 0;
            }
        }
    }
}
