// Stand-in for DevExpress XtraGrid (not DevExpress's code): GridControl shows its GridView through a
// DataGridView bound to a BindingSource; export, print preview and layouts work on the shown rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal DataGridView vrcSiatka = new DataGridView();
        internal BindingSource vrcZrodlo;
        object vrcDane;
        BaseView vrcWidok;
        bool vrcInicjalizacja;
        int vrcNacisniety = -1;

        public GridControl()
        {
            DataGridView s = vrcSiatka;
            s.Dock = DockStyle.Fill;
            s.AutoGenerateColumns = false;
            s.AllowUserToAddRows = s.AllowUserToDeleteRows = s.MultiSelect = false;
            s.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            s.RowHeadersWidth = 24;
            s.BackgroundColor = SystemColors.Window;
            s.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            s.CellFormatting += delegate (object o, DataGridViewCellFormattingEventArgs e)
            {
                GridColumn c = s.Columns[e.ColumnIndex].Tag as GridColumn;
                if (c != null && !(e.Value is bool)) { e.Value = c.Tekst(e.Value); e.FormattingApplied = true; }
            };
            s.CellParsing += delegate (object o, DataGridViewCellParsingEventArgs e)
            {
                decimal d;
                if (e.DesiredType != typeof(string) && e.DesiredType != typeof(DateTime) && e.Value != null
                    && decimal.TryParse(e.Value.ToString().Replace("\u00a0", "").Replace(" ", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                {
                    try { e.Value = Convert.ChangeType(d, Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType); e.ParsingApplied = true; } catch { }
                }
            };
            s.DataError += delegate (object o, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            s.CellValueChanged += delegate (object o, DataGridViewCellEventArgs e)
            {
                GridView v = MainView as GridView;
                if (v == null || e.RowIndex < 0 || vrcZrodlo == null || e.RowIndex >= vrcZrodlo.Count) return;
                // the edit is written into the bound row before the view reports the change
                DataRowView r = vrcZrodlo[e.RowIndex] as DataRowView;
                if (r != null && r.IsEdit) r.EndEdit();
                v.ZglosZmiane(e.RowIndex, s.Columns[e.ColumnIndex].Tag as GridColumn);
            };
            // What the user does on the headers reaches the view's columns, so a saved layout holds it:
            // a header clicked sorts by its column, a header dragged onto another takes its place
            // (Mono's grid has no dragging of its own), and a width dragged is kept.
            s.MouseDown += delegate (object o, MouseEventArgs e)
            {
                DataGridView.HitTestInfo h = s.HitTest(e.X, e.Y);
                vrcNacisniety = h.Type == DataGridViewHitTestType.ColumnHeader ? h.ColumnIndex : -1;
            };
            s.ColumnHeaderMouseClick += delegate (object o, DataGridViewCellMouseEventArgs e)
            {
                GridView v = MainView as GridView;
                GridColumn c = vrcNacisniety < 0 ? null : s.Columns[vrcNacisniety].Tag as GridColumn;
                bool vrlKlik = vrcNacisniety == e.ColumnIndex;
                vrcNacisniety = -1;
                if (v == null || c == null || e.Button != MouseButtons.Left) return;
                // Each click sorts by the clicked column alone. DevExpress adds the column to the
                // current sort when Shift is held, but this stub ignores modifier keys.
                if (vrlKlik) v.SortujPo(c);
                // the columns are rebuilt after Mono's grid has finished with the pressed header
                else { v.Przesun(c, (GridColumn)s.Columns[e.ColumnIndex].Tag); BeginInvoke((Action)Odswiez); }
            };
            s.ColumnWidthChanged += delegate
            {
                // a width dragged by the user (not one the fill gives) makes the screen widths the
                // shares that Mono's fill divides the grid by, and the view's columns keep them
                if (vrcNacisniety < 0) return;
                vrcNacisniety = -1;
                foreach (DataGridViewColumn k in s.Columns)
                    if (k.Tag is GridColumn) ((GridColumn)k.Tag).vrcSzerokosc = (int)(k.FillWeight = k.Width);
                s.PerformLayout();
            };
            Controls.Add(s);
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get { return vrcDane; }
            set
            {
                if (vrcZrodlo != null) vrcZrodlo.ListChanged -= ListaZmieniona;
                vrcDane = value;
                vrcZrodlo = value as BindingSource ?? (value == null ? null : new BindingSource(value, ""));
                if (vrcZrodlo != null) vrcZrodlo.ListChanged += ListaZmieniona;
                vrcSiatka.DataSource = vrcZrodlo;
                Odswiez();
            }
        }

        void ListaZmieniona(object s, ListChangedEventArgs e)
        {
            GridView v = MainView as GridView;
            if (v != null && e.ListChangedType == ListChangedType.Reset) v.Filtruj();
        }

        public BaseView MainView
        {
            get { return vrcWidok; }
            set { vrcWidok = value; if (value != null && value.GridControl != this) value.GridControl = this; Odswiez(); }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object MenuManager { get; set; }

        public void BeginInit() { vrcInicjalizacja = true; }
        public void EndInit() { vrcInicjalizacja = false; Odswiez(); }

        /// <summary>Rebuilds the shown columns from the view (visible ones, by VisibleIndex).</summary>
        internal void Odswiez()
        {
            GridView v = MainView as GridView;
            if (vrcInicjalizacja || v == null) return;
            DataGridView s = vrcSiatka;
            s.Columns.Clear();
            s.AutoGenerateColumns = v.Columns.Count == 0;
            s.ReadOnly = !v.OptionsBehavior.Editable;
            s.MultiSelect = v.OptionsSelection.MultiSelect;
            s.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            PropertyDescriptorCollection p = vrcZrodlo == null ? null : ((ITypedList)vrcZrodlo).GetItemProperties(null);
            foreach (GridColumn c in v.Widoczne())
            {
                PropertyDescriptor d = p == null ? null : p.Find(c.FieldName ?? "", true);
                DataGridViewColumn k = d != null && d.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                k.DataPropertyName = c.FieldName;
                k.HeaderText = c.Naglowek;
                k.Tag = c;
                k.Width = c.Width > 0 ? c.Width : 75;
                k.FillWeight = k.Width;
                k.ReadOnly = !c.OptionsColumn.AllowEdit;
                k.SortMode = DataGridViewColumnSortMode.Programmatic;
                k.HeaderCell.SortGlyphDirection = (SortOrder)c.SortOrder;
                s.Columns.Add(k);
            }
            v.Filtruj();
        }

        internal List<string[]> Wiersze()
        {
            List<string[]> l = new List<string[]>();
            GridView v = MainView as GridView;
            List<GridColumn> c = v == null ? new List<GridColumn>() : v.Widoczne();
            l.Add(c.ConvertAll(k => k.Naglowek).ToArray());
            for (int i = 0; vrcZrodlo != null && i < vrcZrodlo.Count; i++)
                l.Add(c.ConvertAll(k => k.Tekst(v.GetRowCellValue(i, k))).ToArray());
            return l;
        }

        /// <summary>Writes a line of the visible columns' captions and a line per shown row.</summary>
        public void ExportToText(string path, TextExportOptions options)
        {
            string sep = options == null ? "\t" : options.Separator;
            List<string> l = new List<string>();
            foreach (string[] w in Wiersze())
                l.Add(string.Join(sep, Array.ConvertAll(w, t => t.Contains(sep) || t.Contains("\"") || t.Contains("\n") ? "\"" + t.Replace("\"", "\"\"") + "\"" : t)));
            File.WriteAllLines(path, l.ToArray(), new UTF8Encoding(true));
        }

        /// <summary>Shows a print preview of the shown rows.</summary>
        public void ShowPrintPreview()
        {
            new XtraPrinting.Preview.PrintPreviewFormEx("", Wiersze()).Show();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn : ViewOptions
    {
        bool vrcEdycja = true;
        public bool AllowEdit { get { return vrcEdycja; } set { vrcEdycja = value; Zmiana(); } }
    }

    public class GridColumn : Component
    {
        internal GridView vrcWidok;
        string vrcPole, vrcNaglowek;
        internal int vrcIndeks = -1, vrcSzerokosc = 75;
        internal ColumnSortOrder vrcSort;

        public string Name { get; set; }
        public string FieldName { get { return vrcPole; } set { vrcPole = value; Zmiana(); } }
        public string Caption { get { return vrcNaglowek; } set { vrcNaglowek = value; Zmiana(); } }
        public int Width { get { return vrcSzerokosc; } set { vrcSzerokosc = value; Zmiana(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; private set; }

        public GridColumn() { OptionsColumn = new OptionsColumn { vrcZmiana = Zmiana }; }
        public RepositoryItem ColumnEdit { get; set; }

        public int VisibleIndex { get { return vrcIndeks; } set { vrcIndeks = value < 0 ? -1 : value; Zmiana(); } }

        public bool Visible
        {
            get { return vrcIndeks >= 0; }
            set { if (value != Visible) VisibleIndex = value ? (vrcWidok == null ? 0 : vrcWidok.Widoczne().Count) : -1; }
        }

        /// <summary>Sorting of the shown rows by this column.</summary>
        public ColumnSortOrder SortOrder
        {
            get { return vrcSort; }
            set { vrcSort = value; if (vrcWidok != null) vrcWidok.Sortuj(); }
        }

        internal string Naglowek { get { return string.IsNullOrEmpty(vrcNaglowek) ? vrcPole : vrcNaglowek; } }

        internal string Tekst(object v)
        {
            RepositoryItemTextEdit r = ColumnEdit as RepositoryItemTextEdit;
            string f = DisplayFormat.IsSet ? DisplayFormat.FormatString : r != null && r.DisplayFormat.IsSet ? r.DisplayFormat.FormatString : null;
            return FormatInfo.Format(v, f);
        }

        void Zmiana() { if (vrcWidok != null) vrcWidok.Zmiana(); }
    }

    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        readonly GridView vrcWidok;
        internal GridColumnCollection(GridView v) { vrcWidok = v; }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        public GridColumn this[string fieldName]
        {
            get { foreach (GridColumn c in this) if (c.FieldName == fieldName) return c; return null; }
        }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.vrcWidok = vrcWidok; vrcWidok.Zmiana(); }
        protected override void RemoveItem(int index) { this[index].vrcWidok = null; base.RemoveItem(index); vrcWidok.Zmiana(); }
        protected override void ClearItems() { foreach (GridColumn c in this) c.vrcWidok = null; base.ClearItems(); vrcWidok.Zmiana(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl vrcSiatka;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return vrcSiatka; }
            set { vrcSiatka = value; if (value != null && value.MainView == null) value.MainView = this; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Options whose change redraws the grid.</summary>
    public class ViewOptions
    {
        internal Action vrcZmiana;
        internal void Zmiana() { if (vrcZmiana != null) vrcZmiana(); }
    }

    public class GridOptionsBehavior : ViewOptions
    {
        bool vrcEdycja = true;
        public bool Editable { get { return vrcEdycja; } set { vrcEdycja = value; Zmiana(); } }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool vrcWiele;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get { return vrcWiele; } set { vrcWiele = value; Zmiana(); } }
    }

    public class GridOptionsView : ViewOptions
    {
        bool vrcSzerokosc = true;
        /// <summary>
        /// This flag is stored but never read, so no group panel ever appears. In DevExpress the
        /// view shows the group panel above the column headers by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get { return vrcSzerokosc; } set { vrcSzerokosc = value; Zmiana(); } }
    }

    /// <summary>
    /// Grid view: row handles are positions in the shown (filtered, sorted) rows of the grid's
    /// BindingSource; the focused row is the BindingSource's Position.
    /// </summary>
    public class GridView : BaseView
    {
        string vrcFiltr = "", vrcBazowy, vrcOstatni;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior.vrcZmiana = OptionsSelection.vrcZmiana = OptionsView.vrcZmiana = Zmiana;
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public Rectangle CustomizationFormBounds { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;

        BindingSource Zrodlo { get { return GridControl == null ? null : GridControl.vrcZrodlo; } }

        internal List<GridColumn> Widoczne()
        {
            List<GridColumn> l = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) l.Add(c);
            // stable order by VisibleIndex
            List<GridColumn> w = new List<GridColumn>(l);
            l.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : w.IndexOf(a).CompareTo(w.IndexOf(b)));
            return l;
        }

        internal void Zmiana() { if (GridControl != null) GridControl.Odswiez(); }

        internal void ZglosZmiane(int wiersz, GridColumn c)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(wiersz, c, c == null ? null : GetRowCellValue(wiersz, c)));
        }

        /// <summary>Filter of the shown rows (DataView RowFilter syntax), added to the BindingSource's own filter.</summary>
        public string ActiveFilterString
        {
            get { return vrcFiltr; }
            // The string is handed straight to BindingSource.Filter, so only DataView RowFilter
            // syntax works. DevExpress instead parses the filter in its own criteria language.
            set { vrcFiltr = value ?? ""; Filtruj(); }
        }

        internal void Filtruj()
        {
            BindingSource b = Zrodlo;
            if (b == null || !b.SupportsFiltering) return;
            // a filter set by someone else becomes the base that the view's filter is added to
            if (b.Filter != vrcOstatni) vrcBazowy = b.Filter;
            string f = string.IsNullOrEmpty(vrcBazowy) ? vrcFiltr : vrcFiltr.Length == 0 ? vrcBazowy : "(" + vrcBazowy + ") AND (" + vrcFiltr + ")";
            vrcOstatni = string.IsNullOrEmpty(f) ? null : f;
            if (b.Filter != vrcOstatni) b.Filter = vrcOstatni;
        }

        internal void Sortuj()
        {
            BindingSource b = Zrodlo;
            if (b == null) return;
            List<string> l = new List<string>();
            foreach (GridColumn c in Columns)
                if (c.SortOrder != ColumnSortOrder.None) l.Add(c.FieldName + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : ""));
            b.Sort = l.Count == 0 ? null : string.Join(", ", l.ToArray());
            foreach (DataGridViewColumn k in GridControl.vrcSiatka.Columns)
                if (k.Tag is GridColumn) k.HeaderCell.SortGlyphDirection = (SortOrder)((GridColumn)k.Tag).SortOrder;
        }

        /// <summary>A header click: sorts by this column alone, ascending first, then the other way.</summary>
        internal void SortujPo(GridColumn c)
        {
            ColumnSortOrder n = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn k in Columns) k.vrcSort = ColumnSortOrder.None;
            c.SortOrder = n;
        }

        /// <summary>A header dropped on another: the column takes that one's place among the shown ones.</summary>
        internal void Przesun(GridColumn c, GridColumn na)
        {
            List<GridColumn> l = Widoczne();
            int i = l.IndexOf(na);
            l.Remove(c);
            l.Insert(i, c);
            for (i = 0; i < l.Count; i++) l[i].vrcIndeks = i;
        }

        public int RowCount { get { return Zrodlo == null ? 0 : Zrodlo.Count; } }

        public int FocusedRowHandle
        {
            get { BindingSource b = Zrodlo; return b == null || b.Count == 0 ? GridControl.InvalidRowHandle : b.Position; }
            set { BindingSource b = Zrodlo; if (b != null && value >= 0 && value < b.Count) b.Position = value; }
        }

        object GetRow(int rowHandle)
        {
            BindingSource b = Zrodlo;
            return b != null && rowHandle >= 0 && rowHandle < b.Count ? b[rowHandle] : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView r = GetRow(rowHandle) as DataRowView;
            return r == null ? null : r.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object r = GetRow(rowHandle);
            PropertyDescriptor d = r == null || fieldName == null ? null : TypeDescriptor.GetProperties(r).Find(fieldName, true);
            return d == null ? null : d.GetValue(r);
        }

        internal object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        /// <summary>Selected row handles; without multi-selection, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            List<int> l = new List<int>();
            if (OptionsSelection.MultiSelect && GridControl != null)
                foreach (DataGridViewRow r in GridControl.vrcSiatka.SelectedRows) l.Add(r.Index);
            else if (FocusedRowHandle >= 0) l.Add(FocusedRowHandle);
            l.Sort();
            return l.ToArray();
        }

        public void ClearSelection() { if (GridControl != null) GridControl.vrcSiatka.ClearSelection(); }

        /// <summary>Saves the columns (order, visibility, width, sort) and the filter as text lines.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // DevExpress saves a view layout as XML, but this stub writes its own tab-separated
            // lines instead. Only its RestoreLayoutFromStream reads them, so a layout saved by the
            // real grid restores nothing here.
            StringBuilder s = new StringBuilder();
            foreach (GridColumn c in Columns)
                s.AppendLine(string.Join("\t", new[] { "C", c.FieldName, c.VisibleIndex.ToString(), c.Width.ToString(), ((int)c.SortOrder).ToString() }));
            s.AppendLine("S\t" + (Zrodlo == null ? "" : Zrodlo.Sort));
            s.AppendLine("F\t" + ActiveFilterString);
            byte[] b = Encoding.UTF8.GetBytes(s.ToString());
            stream.Write(b, 0, b.Length);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            string vrlSort = null;
            foreach (string l in new StreamReader(stream, Encoding.UTF8).ReadToEnd().Split('\n'))
            {
                string[] p = l.TrimEnd('\r').Split('\t');
                GridColumn c = p.Length >= 5 && p[0] == "C" ? Columns[p[1]] : null;
                if (c != null) { c.VisibleIndex = int.Parse(p[2]); c.Width = int.Parse(p[3]); c.SortOrder = (ColumnSortOrder)int.Parse(p[4]); }
                if (p.Length > 1 && p[0] == "S") vrlSort = p[1];
                if (p.Length > 1 && p[0] == "F") ActiveFilterString = p[1];
            }
            if (Zrodlo != null) Zrodlo.Sort = string.IsNullOrEmpty(vrlSort) ? null : vrlSort;
        }
    }
}
