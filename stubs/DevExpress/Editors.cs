// Stand-in for DevExpress XtraEditors (not DevExpress's code): forms, panels, labels, buttons and editors
// built on System.Windows.Forms. Looks-only members (Appearance, masks, buttons, borders) just store values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class XtraForm : Form { }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Appearance is only stored, here and on the other stub controls, so it changes no colour
        /// or font as it would in DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel with a caption (a GroupBox).</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode vrcTryb;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get { return vrcTryb; } set { vrcTryb = value; AutoSize = value != LabelAutoSizeMode.None; } }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// ImageIndex, ImageList, ImageLocation and ToolTip are only stored, so the button shows no
        /// image from a list and no tooltip, unlike DevExpress.
        /// </summary>
        public new int ImageIndex { get; set; }
        public new object ImageList { get; set; }
        public string ToolTip { get; set; }
    }

    /// <summary>Base of the editors: EditValue, EditValueChanged (only on a real change), Properties.</summary>
    public class BaseEdit : Control
    {
        internal Control vrcWnetrze;
        object vrcWartosc;
        RepositoryItem vrcWlasciwosci;
        bool vrcPrzekazanie;
        int vrcGlebokosc;

        public event EventHandler EditValueChanged;

        public object MenuManager { get; set; }
        /// <summary>
        /// ToolTip, its icon type and MenuManager are only stored; no tooltip or context menu
        /// appears as it would in DevExpress.
        /// </summary>
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public new RightToLeft RightToLeft { get; set; }

        public RepositoryItem Properties
        {
            get
            {
                if (vrcWlasciwosci == null) { vrcWlasciwosci = CreateProperties(); vrcWlasciwosci.vrcWlasciciel = this; }
                return vrcWlasciwosci;
            }
        }

        internal virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }

        public virtual object EditValue
        {
            get { return vrcWartosc; }
            set
            {
                if (Rowne(vrcWartosc, value)) return;
                vrcWartosc = value;
                Pokaz();
                Zmieniono();
            }
        }

        /// <summary>A value typed or chosen by the user: stored without redrawing the editor.</summary>
        internal void UstawOdUzytkownika(object v)
        {
            if (Rowne(vrcWartosc, v)) return;
            vrcWartosc = v;
            Zmieniono();
        }

        void Zmieniono()
        {
            // depth guard: handlers that set each other's values stop after a few rounds
            if (vrcGlebokosc > 8) return;
            vrcGlebokosc++;
            try { OnEditValueChanged(EventArgs.Empty); } finally { vrcGlebokosc--; }
        }

        protected virtual void OnEditValueChanged(EventArgs e) { if (EditValueChanged != null) EditValueChanged(this, e); }

        internal static bool Rowne(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            }
            return false;
        }

        /// <summary>Shows the current value in the inner control.</summary>
        internal virtual void Pokaz() { }

        /// <summary>Applies Properties (ReadOnly, MaxLength...) to the inner controls.</summary>
        internal virtual void ZastosujWlasciwosci() { }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (vrcWnetrze != null && vrcWnetrze.CanFocus)
            {
                vrcPrzekazanie = true;
                try { vrcWnetrze.Focus(); } finally { vrcPrzekazanie = false; }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // passing focus on to the inner control must not raise Enter a second time
            if (!vrcPrzekazanie) base.OnEnter(e);
        }
    }

    /// <summary>Text editor: a TextBox; the shown text follows DisplayFormat, or EditFormat while focused.</summary>
    public class TextEdit : BaseEdit
    {
        internal TextBox vrcPole = new TextBox();
        bool vrcPokazywanie;

        public TextEdit()
        {
            vrcPole.Dock = DockStyle.Fill;
            Controls.Add(vrcPole);
            vrcWnetrze = vrcPole;
            vrcPole.TextChanged += delegate { if (!vrcPokazywanie) UstawOdUzytkownika(Parsuj(vrcPole.Text)); };
            vrcPole.Enter += delegate { Pokaz(); };
            vrcPole.Leave += delegate { Pokaz(); };
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text
        {
            get { return vrcPole == null ? base.Text : vrcPole.Text; }
            set { if (vrcPole == null) base.Text = value; else EditValue = Parsuj(value); }
        }

        internal virtual object Parsuj(string s) { return s; }

        internal virtual string Tekst(bool edycja)
        {
            RepositoryItemTextEdit p = Properties;
            // Mask.EditMask serves here only as a format string. Typed input is never restricted
            // by the mask, as DevExpress does.
            string f = edycja && p.EditFormat.IsSet ? p.EditFormat.FormatString : p.DisplayFormat.IsSet ? p.DisplayFormat.FormatString : p.Mask.EditMask;
            return FormatInfo.Format(EditValue, f);
        }

        internal override void Pokaz()
        {
            if (vrcPole == null) return;
            vrcPokazywanie = true;
            try { vrcPole.Text = Tekst(vrcPole.Focused); } finally { vrcPokazywanie = false; }
        }

        internal override void ZastosujWlasciwosci()
        {
            vrcPole.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 falls back to the TextBox limit of 32767 characters, where
            // DevExpress treats 0 as no limit.
            vrcPole.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            vrcPole.PasswordChar = Properties.PasswordChar;
        }
    }

    /// <summary>Text editor with a button on the right that opens a popup.</summary>
    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// Every ButtonEdit here shows one fixed arrow button whatever Properties.Buttons holds,
        /// and no ButtonClick event exists. DevExpress draws each EditorButton and raises
        /// ButtonClick for it.
        /// </summary>
        internal Button vrcPrzycisk = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", TabStop = false, FlatStyle = FlatStyle.Flat };
        internal Form vrcPopup;

        public ButtonEdit()
        {
            vrcPrzycisk.FlatAppearance.BorderSize = 0;
            Controls.Add(vrcPrzycisk);
            vrcPrzycisk.Click += delegate { OtworzPopup(); };
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        internal virtual Control Zawartosc() { return null; }

        internal void OtworzPopup()
        {
            Control c = Properties.ReadOnly ? null : Zawartosc();
            if (c == null) return;
            ZamknijPopup();
            // a borderless window under the editor (a ToolStripDropDown resizes Mono's calendar badly)
            Form p = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
            p.Controls.Add(c);
            p.ClientSize = c.Size;
            p.Location = PointToScreen(new Point(0, Height));
            p.Deactivate += delegate { if (vrcPopup == p) ZamknijPopup(); };
            vrcPopup = p;
            p.Show();
            c.Focus();
        }

        internal void ZamknijPopup()
        {
            Form p = vrcPopup;
            vrcPopup = null;
            if (p != null) p.Close();
        }

        internal override void ZastosujWlasciwosci()
        {
            base.ZastosujWlasciwosci();
            vrcPrzycisk.Enabled = !Properties.ReadOnly;
        }
    }

    /// <summary>Numeric editor: EditValue is decimal when typed; Value reads it as decimal.</summary>
    public class CalcEdit : ButtonEdit
    {
        /// <summary>
        /// The button is hidden and no calculator popup exists here, unlike the DevExpress
        /// CalcEdit.
        /// </summary>
        public CalcEdit() { vrcPrzycisk.Visible = false; }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        internal override object Parsuj(string s)
        {
            RepositoryItemTextEdit p = (RepositoryItemTextEdit)base.Properties;
            // the first format set decides whether the text is a percentage ("p" masks, "P" formats)
            string f = p.EditFormat.FormatString + p.Mask.EditMask + p.DisplayFormat.FormatString;
            bool vrlProcent = s.Contains("%") || f.StartsWith("p", StringComparison.OrdinalIgnoreCase);
            s = s.Replace("%", "").Replace("\u00a0", "").Replace(" ", "").Replace("zł", "");
            if (s.Length == 0) return null;
            decimal d;
            if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return EditValue;
            return vrlProcent ? d / 100m : d;
        }
    }

    /// <summary>Numeric editor with up/down buttons.</summary>
    public class SpinEdit : CalcEdit
    {
        public SpinEdit()
        {
            Control vrlStrzalki = new SpinButtons { Dock = DockStyle.Right, Width = 16 };
            vrlStrzalki.MouseDown += delegate (object s, MouseEventArgs e) { Krok(e.Y < vrlStrzalki.Height / 2 ? 1 : -1); };
            Controls.Add(vrlStrzalki);
        }

        class SpinButtons : Control
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                int h = Height / 2;
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, h, ScrollButton.Up, ButtonState.Normal);
                ControlPaint.DrawScrollButton(e.Graphics, 0, h, Width, Height - h, ScrollButton.Down, ButtonState.Normal);
            }
        }

        void Krok(decimal k)
        {
            if (Properties.ReadOnly) return;
            // Each step is exactly one, with no bounds: this stub has no Increment, MinValue or
            // MaxValue settings as DevExpress does.
            Value += k;
            vrcPole.Focus();
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
    }

    /// <summary>Date editor: typing or a calendar popup; DateTime is MinValue when empty.</summary>
    public class DateEdit : ButtonEdit
    {
        internal override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        internal override object Parsuj(string s)
        {
            if (s.Trim().Length == 0) return null;
            DateTime d;
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d : EditValue;
        }

        internal override Control Zawartosc()
        {
            // Mono draws no days with its default DejaVu font at this size
            MonthCalendar m = new MonthCalendar { MaxSelectionCount = 1, Font = new Font("Arial", 8.25f) };
            if (EditValue is DateTime) m.SetDate(DateTime);
            m.DateSelected += delegate (object s, DateRangeEventArgs e) { ZamknijPopup(); DateTime = e.Start.Date; };
            return m;
        }
    }

    /// <summary>Lookup editor: EditValue is the ValueMember of the chosen row; the box shows its DisplayMember.</summary>
    public class LookUpEdit : ButtonEdit
    {
        public LookUpEdit()
        {
            vrcPole.ReadOnly = true;
            vrcPole.BackColor = SystemColors.Window;
            vrcPole.Click += delegate { OtworzPopup(); };
            vrcPole.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) OtworzPopup(); };
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        internal override string Tekst(bool edycja)
        {
            object r = Properties.ZnajdzWiersz(EditValue);
            return r == null ? Properties.NullText : FormatInfo.Format(Properties.Pobierz(r, Properties.DisplayMember), null);
        }

        internal override object Parsuj(string s) { return EditValue; }

        internal override void ZastosujWlasciwosci()
        {
            base.ZastosujWlasciwosci();
            vrcPole.ReadOnly = true;
            Pokaz();
        }

        internal override Control Zawartosc()
        {
            RepositoryItemLookUpEdit p = Properties;
            // The popup is a plain ListBox whose rows join the visible columns with " | ". Column
            // captions, widths and alignment are not used, while DevExpress shows a grid with
            // headers.
            ListBox l = new ListBox { Width = Math.Max(Width, 300), IntegralHeight = false };
            List<object> vrlWiersze = new List<object>();
            foreach (object r in p.Wiersze())
            {
                List<string> t = new List<string>();
                foreach (LookUpColumnInfo c in p.Columns)
                    if (c.Visible) t.Add(FormatInfo.Format(p.Pobierz(r, c.FieldName), c.FormatString));
                if (t.Count == 0) t.Add(FormatInfo.Format(p.Pobierz(r, p.DisplayMember), null));
                l.Items.Add(string.Join(" | ", t.ToArray()));
                vrlWiersze.Add(r);
                if (Rowne(p.Pobierz(r, p.ValueMember), EditValue)) l.SelectedIndex = l.Items.Count - 1;
            }
            l.Height = Math.Min(200, Math.Max(1, l.Items.Count) * l.ItemHeight + 6);
            EventHandler vrlWybierz = delegate
            {
                if (l.SelectedIndex < 0) return;
                object r = vrlWiersze[l.SelectedIndex];
                ZamknijPopup();
                EditValue = p.Pobierz(r, p.ValueMember);
            };
            l.Click += vrlWybierz;
            l.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) vrlWybierz(s, e); };
            return l;
        }
    }

    /// <summary>Radio buttons in one row; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        bool vrcPokazywanie;
        List<RadioButton> vrcPrzyciski = new List<RadioButton>();

        /// <summary>A radio button that does not check itself merely by getting focus (Mono does).</summary>
        class Radio : RadioButton
        {
            internal bool vrcFokus;
            protected override void OnEnter(EventArgs e)
            {
                bool w = Checked;
                vrcFokus = true;
                try { base.OnEnter(e); if (!w && Checked) Checked = false; } finally { vrcFokus = false; }
            }
        }

        public RadioGroup() { Size = new Size(100, 23); }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        internal void Odbuduj()
        {
            Controls.Clear();
            vrcPrzyciski.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem it = Properties.Items[i];
                Radio r = new Radio { Text = it.Description, AutoCheck = !Properties.ReadOnly };
                r.CheckedChanged += delegate { if (r.Checked && !vrcPokazywanie && !r.vrcFokus) UstawOdUzytkownika(it.Value); };
                vrcPrzyciski.Add(r);
                Controls.Add(r);
            }
            Rozmiesc();
            Pokaz();
        }

        void Rozmiesc()
        {
            int n = vrcPrzyciski.Count;
            for (int i = 0; i < n; i++)
                vrcPrzyciski[i].SetBounds(4 + i * (Width - 4) / n, 0, (Width - 4) / n, Height);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Rozmiesc(); }

        internal override void Pokaz()
        {
            vrcPokazywanie = true;
            try
            {
                vrcWnetrze = null;
                for (int i = 0; i < vrcPrzyciski.Count; i++)
                {
                    vrcPrzyciski[i].Checked = Rowne(Properties.Items[i].Value, EditValue);
                    if (vrcPrzyciski[i].Checked || vrcWnetrze == null) vrcWnetrze = vrcPrzyciski[i];
                }
            }
            finally { vrcPokazywanie = false; }
        }

        internal override void ZastosujWlasciwosci()
        {
            foreach (RadioButton r in vrcPrzyciski) r.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>Picture box; EditValue is an Image.</summary>
    public class PictureEdit : BaseEdit
    {
        PictureBox vrcObraz = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.StretchImage };

        public PictureEdit() { Controls.Add(vrcObraz); }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        /// <summary>
        /// Properties.SizeMode is ignored and the image is always stretched. DevExpress sizes it by
        /// SizeMode, which defaults to Clip.
        /// </summary>
        internal override void Pokaz() { vrcObraz.Image = EditValue as Image; }
    }

    /// <summary>Modal message window that XtraMessageBox shows; buttons carry their DialogResult.</summary>
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Icon vrlIkona = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Warning ? SystemIcons.Warning
                : icon == MessageBoxIcon.Question ? SystemIcons.Question : icon == MessageBoxIcon.Information ? SystemIcons.Information : null;
            int x = 12;
            if (vrlIkona != null)
            {
                Controls.Add(new PictureBox { Image = vrlIkona.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                x = 56;
            }
            Size vrlRozmiar = TextRenderer.MeasureText(text ?? "", Font, new Size(480, 0), TextFormatFlags.WordBreak) + new Size(8, 4);
            Controls.Add(new LabelControl { Name = "lblTekst", Text = text ?? "", Location = new Point(x, 14), AutoSizeMode = LabelAutoSizeMode.None, Size = vrlRozmiar });
            DialogResult[] vrlWyniki = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : new[] { DialogResult.OK };
            int vrlSzer = Math.Max(x + vrlRozmiar.Width + 12, vrlWyniki.Length * 85 + 24), y = Math.Max(56, vrlRozmiar.Height + 30);
            ClientSize = new Size(vrlSzer, y + 38);
            for (int i = 0; i < vrlWyniki.Length; i++)
            {
                DialogResult r = vrlWyniki[i];
                SimpleButton b = new SimpleButton
                {
                    DialogResult = r,
                    Name = "btn" + r,
                    Text = r == DialogResult.OK ? "OK" : r == DialogResult.Yes ? "Tak" : r == DialogResult.No ? "Nie" : "Anuluj",
                    Size = new Size(75, 23),
                    Location = new Point((vrlSzer - vrlWyniki.Length * 85) / 2 + i * 85 + 5, y)
                };
                Controls.Add(b);
                if (i == 0) AcceptButton = b;
                if (r == DialogResult.Cancel || vrlWyniki.Length == 1) CancelButton = b;
            }
        }

        /// <summary>The message shown.</summary>
        public string MessageText { get { return Controls["lblTekst"].Text; } }
    }

    public static class XtraMessageBox
    {
        /// <summary>Shows a modal XtraMessageBoxForm and returns the button the user chose.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (XtraMessageBoxForm f = new XtraMessageBoxForm(text, caption, buttons, icon)) return f.ShowDialog();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action vrcZmiana;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Items.Add(i); if (vrcZmiana != null) vrcZmiana(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); if (vrcZmiana != null) vrcZmiana(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (vrcZmiana != null) vrcZmiana(); }
        protected override void ClearItems() { base.ClearItems(); if (vrcZmiana != null) vrcZmiana(); }
    }

    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public void AddRange(IEnumerable<T> items) { foreach (T i in items) Add(i); }
    }

    public class EditorButtonCollection : Collection<EditorButton> { }
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> { }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; changing ReadOnly and the like updates the owning editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit vrcWlasciciel;
        bool vrcTylkoOdczyt;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
        public bool ReadOnly { get { return vrcTylkoOdczyt; } set { vrcTylkoOdczyt = value; Zmiana(); } }

        internal void Zmiana() { if (vrcWlasciciel != null) vrcWlasciciel.ZastosujWlasciwosci(); }

        public void BeginInit() { }
        public void EndInit() { Zmiana(); if (vrcWlasciciel != null) vrcWlasciciel.Pokaz(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int vrcDlugosc;
        char vrcHaslo;
        public int MaxLength { get { return vrcDlugosc; } set { vrcDlugosc = value; Zmiana(); } }
        public char PasswordChar { get { return vrcHaslo; } set { vrcHaslo = value; Zmiana(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemCalcEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit { }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.vrcZmiana = delegate { RadioGroup r = vrcWlasciciel as RadioGroup; if (r != null) r.Odbuduj(); }; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    /// <summary>Lookup settings; a change of the data source's list redraws the owner's text.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object vrcZrodlo;
        string vrcWartosc = "", vrcWyswietl = "";

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// NullText defaults to an empty string here. DevExpress shows "[EditValue is null]" by
        /// default.
        /// </summary>
        public string NullText { get; set; } = "";
        public string ValueMember { get { return vrcWartosc; } set { vrcWartosc = value ?? ""; Zmiana(); } }
        public string DisplayMember { get { return vrcWyswietl; } set { vrcWyswietl = value ?? ""; Zmiana(); } }

        public object DataSource
        {
            get { return vrcZrodlo; }
            set
            {
                IBindingList b = Lista() as IBindingList;
                if (b != null) b.ListChanged -= ListaZmieniona;
                vrcZrodlo = value;
                b = Lista() as IBindingList;
                if (b != null) b.ListChanged += ListaZmieniona;
                Zmiana();
            }
        }

        void ListaZmieniona(object s, ListChangedEventArgs e) { Zmiana(); }

        IList Lista()
        {
            IListSource z = vrcZrodlo as IListSource;
            return z != null ? z.GetList() : vrcZrodlo as IList;
        }

        internal IEnumerable Wiersze() { return (IEnumerable)Lista() ?? new object[0]; }

        internal object Pobierz(object wiersz, string pole)
        {
            if (string.IsNullOrEmpty(pole)) return wiersz;
            PropertyDescriptor d = TypeDescriptor.GetProperties(wiersz).Find(pole, true);
            return d == null ? null : d.GetValue(wiersz);
        }

        internal object ZnajdzWiersz(object wartosc)
        {
            if (wartosc == null || wartosc is DBNull) return null;
            foreach (object r in Wiersze())
                if (BaseEdit.Rowne(Pobierz(r, ValueMember), wartosc)) return r;
            return null;
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Error marks beside controls (an ErrorProvider per mark kind), counted by ErrorType.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ErrorType> vrcBledy = new Dictionary<Control, ErrorType>();
        readonly Dictionary<int, ErrorProvider> vrcZnaczniki = new Dictionary<int, ErrorProvider>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container.Add(this); }

        public ContainerControl ContainerControl { get; set; }

        ErrorProvider Znacznik(ErrorType t)
        {
            int k = t == ErrorType.Warning ? 1 : t == ErrorType.Information ? 2 : 0;
            ErrorProvider p;
            if (!vrcZnaczniki.TryGetValue(k, out p))
            {
                p = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink, Icon = Icon.FromHandle(new Bitmap((k == 1 ? SystemIcons.Warning : k == 2 ? SystemIcons.Information : SystemIcons.Error).ToBitmap(), 16, 16).GetHicon()) };
                if (ContainerControl != null) p.ContainerControl = ContainerControl;
                vrcZnaczniki[k] = p;
            }
            return p;
        }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            foreach (ErrorProvider p in vrcZnaczniki.Values) p.SetError(control, "");
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) { vrcBledy.Remove(control); return; }
            vrcBledy[control] = errorType;
            Znacznik(errorType).SetError(control, errorText);
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment)
        {
            foreach (ErrorType t in new[] { ErrorType.Critical, ErrorType.Warning, ErrorType.Information }) Znacznik(t).SetIconAlignment(control, alignment);
        }

        public void ClearErrors()
        {
            foreach (Control c in new List<Control>(vrcBledy.Keys)) SetError(c, "");
        }

        public bool HasErrors { get { return vrcBledy.Count > 0; } }
        public bool HasErrorsOfType(ErrorType errorType) { return vrcBledy.ContainsValue(errorType); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
