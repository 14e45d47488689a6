using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using elmeTia;
using Xunit;

namespace RMK.Tests
{
    public class WidokiTests
    {
        static void Drzewo(Control c, string w, System.Text.StringBuilder s)
        {
            s.AppendLine(w + c.GetType().FullName + " name=" + c.Name + " text=" + c.Text + " vis=" + c.Visible);
            foreach (Control d in c.Controls) Drzewo(d, w + "  ", s);
        }

        [Fact]
        public void Zwiad()
        {
            Srodowisko.Przygotuj();
            Srodowisko.ZapiszRozliczenie("RMK/1", renbeRen.Rozliczenia.RozliczenieStatus.Niezatwierdzone, DateTime.Today);
            Frm_Glowna f = new Frm_Glowna();
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, typeof(Frm_Glowna).GetMethod("Frm_Glowna_Load", BindingFlags.Instance | BindingFlags.NonPublic));
            f.Show();
            var s = new System.Text.StringBuilder();
            ((Button)f.Pole<Control>("frmNavigationBar").Controls["nbiRozliczenia"]).PerformClick();
            Drzewo(f, "", s);
            var uc = f.Pole<Control>("frmPanel").Controls[0];
            s.AppendLine("rows=" + uc.Pole<DevExpress.XtraGrid.Views.Grid.GridView>("grvRozliczenia").RowCount);
            string dump = "";
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                foreach (Form o in Application.OpenForms) s.AppendLine("OPEN " + o.GetType().FullName + " " + o.Text);
                Form d = Application.OpenForms.Cast<Form>().Last();
                Drzewo(d, "", s);
                d.Close();
            });
            u.Uruchom(() => f.Pole<DevExpress.XtraBars.BarButtonItem>("tbbEksport").PerformClick());
            System.IO.File.WriteAllText("/tmp/views2/zwiad.txt", s.ToString() + string.Join("|", u.Komunikaty));
            f.Close();
        }
    }
}
