// Stand-in for DevExpress.Utils, LookAndFeel, Skins, XtraBars.Ribbon and XtraPrinting (not DevExpress's code):
// a small replacement on System.Windows.Forms; looks-only members just store their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal bool IsSet { get { return !string.IsNullOrEmpty(FormatString); } }

        /// <summary>Formats a value the way the suite shows it (empty for null).</summary>
        public static string Format(object v, string f)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(f)) f = v is DateTime ? "d" : null;
            if (f == null) return Convert.ToString(v, CultureInfo.CurrentCulture);
            try
            {
                if (f.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, f, v);
                // "d" masks on decimal spin values mean a whole number
                if ((f[0] == 'd' || f[0] == 'D') && (v is decimal || v is double || v is float))
                    v = Convert.ToInt64(Math.Round(Convert.ToDecimal(v)));
                IFormattable fv = v as IFormattable;
                return fv != null ? fv.ToString(f, CultureInfo.CurrentCulture) : v.ToString();
            }
            catch (FormatException) { return v.ToString(); }
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Appearance (looks only: stored, not applied).</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ImageCollectionStreamer { }

    /// <summary>Image collection (stored only).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// ImageStream is only stored here and never fills Images, whereas DevExpress loads the
        /// collection's images from it.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// Setting a skin name changes nothing in this stub; no skin is applied to any form, unlike
        /// DevExpress.
        /// </summary>
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    public class SkinManager { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm { }
}

namespace DevExpress.XtraPrinting
{
    public class TextExportOptions
    {
        public TextExportOptions() : this("\t") { }
        public TextExportOptions(string separator) { Separator = separator; }
        public string Separator { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>
    /// Plain print preview: pages drawn from a title, a header row and the data rows (Mono's own
    /// PrintPreviewDialog needs an installed printer, so pages are drawn into bitmaps here).
    /// </summary>
    public class PrintPreviewFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Title printed above the table (may be empty).</summary>
        public string Title { get; private set; }
        /// <summary>Header cells followed by each row's cells, as printed.</summary>
        public List<string[]> Lines { get; private set; }

        /// <summary>
        /// DevExpress's PrintPreviewFormEx shows a printing system's document with its toolbar;
        /// this one takes ready text rows, draws every page once in the constructor, and offers no
        /// printing or export.
        /// </summary>
        public PrintPreviewFormEx(string title, List<string[]> lines)
        {
            Title = title ?? "";
            Lines = lines;
            Text = Title.Length > 0 ? "Podgląd wydruku - " + Title : "Podgląd wydruku";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel vrlPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            foreach (Bitmap vrlStrona in Render())
                vrlPanel.Controls.Add(new PictureBox { Image = vrlStrona, Size = vrlStrona.Size, Margin = new Padding(20) });
            Controls.Add(vrlPanel);
        }

        // A4 at 96 dpi; columns share the width in proportion to their longest text.
        List<Bitmap> Render()
        {
            List<Bitmap> vrlStrony = new List<Bitmap>();
            Font vrlFont = new Font(FontFamily.GenericSansSerif, 8f), vrlBold = new Font(vrlFont, FontStyle.Bold), vrlTitle = new Font(vrlFont.FontFamily, 14f, FontStyle.Bold);
            int vrlW = 794, vrlH = 1123, vrlM = 40, vrlRow = 18, vrlCols = 0;
            foreach (string[] l in Lines) vrlCols = Math.Max(vrlCols, l.Length);
            float[] vrlLen = new float[vrlCols];
            foreach (string[] l in Lines)
                for (int i = 0; i < l.Length; i++) vrlLen[i] = Math.Max(vrlLen[i], Math.Min(40, (l[i] ?? "").Length) + 2);
            float vrlSum = 0; foreach (float f in vrlLen) vrlSum += f;
            int vrlLine = 1;
            while (vrlLine < Lines.Count || vrlStrony.Count == 0)
            {
                Bitmap b = new Bitmap(vrlW, vrlH);
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    int y = vrlM;
                    if (vrlStrony.Count == 0 && Title.Length > 0) { g.DrawString(Title, vrlTitle, Brushes.Black, vrlM, y); y += 40; }
                    for (bool head = true; y + vrlRow < vrlH - vrlM && (head || vrlLine < Lines.Count); head = false)
                    {
                        string[] l = head ? Lines[0] : Lines[vrlLine++];
                        float x = vrlM;
                        for (int i = 0; i < l.Length; i++)
                        {
                            float w = (vrlW - 2 * vrlM) * vrlLen[i] / vrlSum;
                            g.DrawString(l[i], head ? vrlBold : vrlFont, Brushes.Black, new RectangleF(x, y, w - 4, vrlRow));
                            x += w;
                        }
                        y += vrlRow;
                        g.DrawLine(head ? Pens.Black : Pens.LightGray, vrlM, y - 2, vrlW - vrlM, y - 2);
                    }
                    g.DrawString((vrlStrony.Count + 1).ToString(), vrlFont, Brushes.Black, vrlW / 2, vrlH - vrlM + 10);
                }
                vrlStrony.Add(b);
            }
            return vrlStrony;
        }
    }
}
