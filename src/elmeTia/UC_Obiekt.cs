using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace elmeTia
{
    /// <summary>
    /// Klasa bazowa widoków panelu głównego: odświeżanie listy, eksport, pasek narzędzi i warianty
    /// układu listy (zapisywane w tabeli zzs_rmk_Wariant osobno dla każdego widoku).
    /// </summary>
    public partial class UC_Obiekt : UserControl
    {
        GridView vrcWidok;
        BarManager vrcBarManager;
        BarSubItem vrcWariantLista;
        DataTable vrcWarianty = new DataTable();
        string vrcWariant = "";

        public UC_Obiekt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Przekazuje wspólnej logice listę widoku i jego menedżera pasków.
        /// </summary>
        protected void Podepnij(GridView vrpWidok, BarManager vrpBarManager)
        {
            vrcWidok = vrpWidok;
            vrcBarManager = vrpBarManager;
        }

        /// <summary>
        /// Nazwa modułu wyświetlana w tytule okna głównego.
        /// </summary>
        public virtual string ModulNazwa
        {
            get { return ""; }
        }

        /// <summary>
        /// Ponownie wczytuje listę z bazy podmiotu.
        /// </summary>
        /// <param name="vrpZmianaPodmiotu">Czy odświeżenie wynika ze zmiany podmiotu.</param>
        public virtual void Odswiez(bool vrpZmianaPodmiotu)
        {
            try
            {
                Wczytaj();
            }
            catch (Exception m)
            {
                Cl_Wspolna.Blad(m.Message);
            }
        }

        /// <summary>
        /// Wczytanie danych widoku; nadpisywane przez widoki.
        /// </summary>
        protected virtual void Wczytaj()
        {
        }

        /// <summary>
        /// Zwraca menedżera pasków widoku (pasek "NarzedziaDol" jest dołączany do okna głównego).
        /// </summary>
        public virtual BarManager ZwrocBarManagera()
        {
            return vrcBarManager;
        }

        /// <summary>
        /// Eksport wyświetlanej listy do pliku.
        /// </summary>
        public virtual void Eksport()
        {
            Cl_Wspolna.Eksport(vrcWidok.GridControl, false);
        }

        /// <summary>
        /// Podgląd wydruku wyświetlanej listy.
        /// </summary>
        protected void Podglad()
        {
            Cl_Wspolna.Eksport(vrcWidok.GridControl, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is read when the view is first shown; an instance that is never shown
            // (Frm_Glowna's "Dodaj rozliczenie") does not touch the database here.
            Odswiez(false);
        }

        #region Warianty

        /// <summary>
        /// Wczytuje zapisane warianty tego widoku.
        /// </summary>
        public virtual void ZaladujWarianty()
        {
            try
            {
                vrcWarianty = Sql("SELECT wa_Nazwa, wa_Uklad FROM zzs_rmk_Wariant WHERE wa_Widok = @widok ORDER BY wa_Nazwa", "", "");
            }
            catch (Exception m)
            {
                Cl_Wspolna.Blad(m.Message);
            }
        }

        /// <summary>
        /// Wypełnia listę wariantów paska; wybranie pozycji stosuje wariant.
        /// </summary>
        public virtual void PodepnijWarianty(BarSubItem vrpLista)
        {
            vrcWariantLista = vrpLista;
            vrpLista.ClearLinks();
            foreach (DataRow vrlWiersz in vrcWarianty.Rows)
            {
                string vrlNazwa = Convert.ToString(vrlWiersz["wa_Nazwa"]);
                string vrlUklad = Convert.ToString(vrlWiersz["wa_Uklad"]);
                BarButtonItem vrlPozycja = new BarButtonItem(vrpLista.Manager, vrlNazwa);
                vrlPozycja.ItemClick += delegate { ZastosujWariant(vrlNazwa, vrlUklad); };
                vrpLista.AddItem(vrlPozycja);
            }
            vrpLista.Caption = string.Format("Wariant ({0})", vrcWariant);
        }

        /// <summary>
        /// Okno zapisu bieżącego układu listy jako wariantu lub usunięcia wariantu.
        /// </summary>
        public virtual void PokazEdytorWariantow()
        {
            using (XtraForm vrlOkno = new XtraForm())
            {
                vrlOkno.Name = "Frm_Wariant";
                vrlOkno.Text = "Kreator wariantów";
                vrlOkno.FormBorderStyle = FormBorderStyle.FixedDialog;
                vrlOkno.StartPosition = FormStartPosition.CenterParent;
                vrlOkno.MaximizeBox = vrlOkno.MinimizeBox = false;
                vrlOkno.ClientSize = new Size(300, 80);
                ComboBox vrlNazwa = new ComboBox();
                vrlNazwa.Name = "cmbNazwa";
                vrlNazwa.SetBounds(10, 12, 280, 21);
                foreach (DataRow vrlWiersz in vrcWarianty.Rows)
                {
                    vrlNazwa.Items.Add(Convert.ToString(vrlWiersz["wa_Nazwa"]));
                }
                vrlNazwa.Text = vrcWariant;
                vrlOkno.Controls.Add(vrlNazwa);
                Przycisk(vrlOkno, "btnZapisz", "Zapisz", 10).Click += delegate { if (ZapiszWariant(vrlNazwa.Text.Trim())) vrlOkno.Close(); };
                Przycisk(vrlOkno, "btnUsun", "Usuń", 105).Click += delegate { if (UsunWariant(vrlNazwa.Text.Trim())) vrlOkno.Close(); };
                Przycisk(vrlOkno, "btnZamknij", "Zamknij", 200).Click += delegate { vrlOkno.Close(); };
                vrlOkno.ShowDialog(FindForm());
            }
            ZaladujWarianty();
            if (vrcWariantLista != null)
            {
                PodepnijWarianty(vrcWariantLista);
            }
        }

        static SimpleButton Przycisk(Form vrpOkno, string vrpNazwa, string vrpTekst, int vrpX)
        {
            SimpleButton vrlPrzycisk = new SimpleButton();
            vrlPrzycisk.Name = vrpNazwa;
            vrlPrzycisk.Text = vrpTekst;
            vrlPrzycisk.SetBounds(vrpX, 45, 90, 25);
            vrpOkno.Controls.Add(vrlPrzycisk);
            return vrlPrzycisk;
        }

        void ZastosujWariant(string vrpNazwa, string vrpUklad)
        {
            using (MemoryStream vrlStrumien = new MemoryStream(Encoding.UTF8.GetBytes(vrpUklad)))
            {
                vrcWidok.RestoreLayoutFromStream(vrlStrumien);
            }
            vrcWariant = vrpNazwa;
            if (vrcWariantLista != null)
            {
                vrcWariantLista.Caption = string.Format("Wariant ({0})", vrcWariant);
            }
        }

        bool ZapiszWariant(string vrpNazwa)
        {
            if (vrpNazwa.Length == 0)
            {
                Cl_Wspolna.Ostrzezenie("Podaj nazwę wariantu.");
                return false;
            }
            string vrlUklad;
            using (MemoryStream vrlStrumien = new MemoryStream())
            {
                vrcWidok.SaveLayoutToStream(vrlStrumien);
                vrlStrumien.Position = 0;
                vrlUklad = new StreamReader(vrlStrumien, Encoding.UTF8).ReadToEnd();
            }
            // A variant saved under an existing name replaces it.
            Sql("DELETE FROM zzs_rmk_Wariant WHERE wa_Widok = @widok AND wa_Nazwa = @nazwa", vrpNazwa, "");
            Sql("INSERT INTO zzs_rmk_Wariant (wa_Widok, wa_Nazwa, wa_Uklad) VALUES (@widok, @nazwa, @uklad)", vrpNazwa, vrlUklad);
            vrcWariant = vrpNazwa;
            return true;
        }

        bool UsunWariant(string vrpNazwa)
        {
            bool vrlJest = false;
            foreach (DataRow vrlWiersz in vrcWarianty.Rows)
            {
                vrlJest |= Convert.ToString(vrlWiersz["wa_Nazwa"]) == vrpNazwa;
            }
            if (!vrlJest)
            {
                Cl_Wspolna.Ostrzezenie("Wybierz wariant do usunięcia.");
                return false;
            }
            Sql("DELETE FROM zzs_rmk_Wariant WHERE wa_Widok = @widok AND wa_Nazwa = @nazwa", vrpNazwa, "");
            if (vrcWariant == vrpNazwa)
            {
                vrcWariant = "";
            }
            return true;
        }

        /// <summary>
        /// Wykonuje polecenie na tabeli wariantów; widokiem jest Name kontrolki.
        /// </summary>
        DataTable Sql(string vrpPolecenie, string vrpNazwa, string vrpUklad)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            using (SqlCommand vrlKomenda = new SqlCommand(vrpPolecenie, vrlPolaczenie))
            {
                vrlKomenda.Parameters.AddWithValue("@widok", Name);
                if (vrpPolecenie.Contains("@nazwa"))
                {
                    vrlKomenda.Parameters.AddWithValue("@nazwa", vrpNazwa);
                }
                if (vrpPolecenie.Contains("@uklad"))
                {
                    vrlKomenda.Parameters.AddWithValue("@uklad", vrpUklad);
                }
                DataTable vrlWynik = new DataTable();
                new SqlDataAdapter(vrlKomenda).Fill(vrlWynik);
                return vrlWynik;
            }
        }

        #endregion
    }
}
