// Stand-in for DevExpress XtraReports (not DevExpress's code): no renderer; the preview window shows the
// report's title (DisplayName) and its bound data row by row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>Header row and data rows of the bound list, as the preview shows them.</summary>
        internal List<string[]> Wiersze()
        {
            List<string[]> l = new List<string[]>();
            object z = DataSource;
            DataSet ds = z as DataSet;
            if (ds != null) z = string.IsNullOrEmpty(DataMember) ? ds.Tables[0] : ds.Tables[DataMember];
            IList lista = z is IListSource ? ((IListSource)z).GetList() : z as IList;
            PropertyDescriptorCollection p = lista is ITypedList ? ((ITypedList)lista).GetItemProperties(null) : lista != null && lista.Count > 0 ? TypeDescriptor.GetProperties(lista[0]) : null;
            List<string> h = new List<string>();
            if (p != null) foreach (PropertyDescriptor d in p) h.Add(d.DisplayName);
            l.Add(h.ToArray());
            if (lista != null)
                foreach (object r in lista)
                {
                    List<string> w = new List<string>();
                    foreach (PropertyDescriptor d in p) w.Add(FormatInfo.Format(d.GetValue(r), null));
                    l.Add(w.ToArray());
                }
            return l;
        }
    }

    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport vrcRaport;
        public ReportPrintTool(XtraReport report) { vrcRaport = report; }

        /// <summary>Modal preview of the report's title and rows.</summary>
        public void ShowPreviewDialog()
        {
            using (PrintPreviewFormEx f = new PrintPreviewFormEx(vrcRaport.DisplayName ?? vrcRaport.Name, vrcRaport.Wiersze())) f.ShowDialog();
        }


        public void Dispose() { }
    }
}
