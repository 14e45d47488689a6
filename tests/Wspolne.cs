using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RMK.Tests
{
    /// <summary>
    /// Baza demo za zastępnikiem SQL Server i sesja operatora, jak po zalogowaniu.
    /// </summary>
    static class Srodowisko
    {
        public const string Polaczenie = "Data Source=127.0.0.1,1433;Initial Catalog=rmk_demo;User ID=rmk;Password=rmk";

        /// <summary>
        /// Czyści dane programu i dziennik, ustawia operatora Szef i domyślne parametry.
        /// </summary>
        public static void Przygotuj()
        {
            // The program writes amounts as a Polish user sees them ("0,00 zł").
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            Cl_Wspolna.vrsCiagPolaczenia = Polaczenie;
            Cl_Wspolna.vrsUzytkownikId = 1;
            Cl_Wspolna.vrsUzytkownikNazwa = "Szef";
            Cl_Wspolna.vrsUzytkownikHaslo = "szef";
            Cl_Wspolna.vrsIloscDniRozliczenia = Cl_Wspolna.vrsIloscDniHarmonogram = Cl_Wspolna.vrsIloscDniHistoria = 7;
            Cl_Wspolna.vrsDomyslnyRejestr = Cl_Wspolna.vrsDomyslnaKategoria = 0;
            foreach (string vrlTabela in new[] { "zzs_rmk_RozliczenieHarmonogram", "zzs_rmk_RozliczeniePozycja", "zzs_rmk_Rozliczenie",
                "gt_DekretPozycja", "gt_Dekret", "zzs_rmk_Parametr", "zzs_rmk_Wariant" })
                Wykonaj("delete from " + vrlTabela);
        }

        /// <summary>
        /// Zapisuje przez Cl_Rozliczenie rozliczenie 300,00 zł w 3 miesięcznych ratach od podanej daty: pozycja
        /// Wn 640 (udział 1 w kwocie jednostkowej) i Ma 400-2 (stała kwota 100,00).
        /// </summary>
        public static int ZapiszRozliczenie(string vrpSymbol, renbeRen.Rozliczenia.RozliczenieStatus vrpStatus, DateTime vrpStart)
        {
            renbeRen.Rozliczenia.Cl_Rozliczenie r = new renbeRen.Rozliczenia.Cl_Rozliczenie
            {
                Symbol = vrpSymbol, Nazwa = "Polisa " + vrpSymbol, Opis = "", Dokument = "FV " + vrpSymbol, DataZakupu = vrpStart,
                DataRozpoczecia = vrpStart, DataZakonczenia = vrpStart.AddMonths(2), Kwota = 300, KwotaDokumentu = 300,
                KwotaJednostkowa = 100, IloscMiesiecy = 1, IloscOkresow = 3, Zaokraglenie = 1, RejestrId = 2, KategoriaId = 1, Status = vrpStatus
            };
            r.PozycjeDT.Addzzs_rmk_RozliczeniePozycjaPobierzRow(Pozycja(r, 9, 1, 1, 100));
            r.PozycjeDT.Addzzs_rmk_RozliczeniePozycjaPobierzRow(Pozycja(r, 7, 2, 0, 100));
            for (int i = 0; i < 3; i++)
            {
                var h = (renbeRen.Rozliczenia.DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow)r.HarmonogramDT.NewRow();
                h.rh_id = 0;
                h.rh_statusid = 1;
                h.rh_kwota = 100;
                h.rh_dataplanzaks = vrpStart.AddMonths(i);
                r.HarmonogramDT.Addzzs_rmk_RozliczenieHarmonogramPobierzRow(h);
            }
            return r.Zapisz();
        }

        static renbeRen.Rozliczenia.DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow Pozycja(renbeRen.Rozliczenia.Cl_Rozliczenie r,
            int vrpKonto, int vrpStrona, decimal vrpUdzial, decimal vrpKwota)
        {
            var p = (renbeRen.Rozliczenia.DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow)r.PozycjeDT.NewRow();
            p.rp_id = 0;
            p.rp_ko_id = vrpKonto;
            p.rp_typkonta = vrpStrona;
            p.rp_typrozl = vrpUdzial > 0 ? 1 : 2;
            p.rp_procentWn = vrpStrona == 1 ? vrpUdzial : 0;
            p.rp_procentMa = vrpStrona == 2 ? vrpUdzial : 0;
            p.rp_kwotaWn = vrpStrona == 1 ? vrpKwota : 0;
            p.rp_kwotaMa = vrpStrona == 2 ? vrpKwota : 0;
            p.rp_opis = "Pozycja " + vrpKonto;
            return p;
        }

        /// <summary>
        /// Wykonuje polecenie z parametrami @p0, @p1... i zwraca pierwszą wartość wyniku.
        /// </summary>
        public static object Wykonaj(string vrpSql, params object[] vrpParametry)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(Polaczenie))
            using (SqlCommand vrlKomenda = new SqlCommand(vrpSql, vrlPolaczenie))
            {
                for (int i = 0; i < vrpParametry.Length; i++)
                    vrlKomenda.Parameters.AddWithValue("@p" + i, vrpParametry[i]);
                vrlPolaczenie.Open();
                return vrlKomenda.ExecuteScalar();
            }
        }

        /// <summary>
        /// Pole (kontrolka, element paska) obiektu, także prywatne.
        /// </summary>
        public static T Pole<T>(this object vrpObiekt, string vrpNazwa)
        {
            return (T)vrpObiekt.GetType().GetField(vrpNazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(vrpObiekt);
        }

        /// <summary>
        /// Wywołuje metodę obiektu, także prywatną.
        /// </summary>
        public static object Wywolaj(this object vrpObiekt, string vrpNazwa, params object[] vrpArgumenty)
        {
            return vrpObiekt.GetType().GetMethod(vrpNazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, vrpArgumenty.Select(a => a.GetType()).ToArray(), null).Invoke(vrpObiekt, vrpArgumenty);
        }
    }

    /// <summary>
    /// Użytkownik przed ekranem: po kolei wykonuje kroki w otwartych oknach i odpowiada na komunikaty
    /// (domyślnie Tak albo OK), z zegara okien, jak przy pracy z programem.
    /// </summary>
    class Uzytkownik
    {
        readonly Queue<Action> vrcKroki = new Queue<Action>();
        readonly Queue<DialogResult> vrcOdpowiedzi = new Queue<DialogResult>();
        public readonly List<string> Komunikaty = new List<string>();

        public Uzytkownik Krok(Action vrpKrok)
        {
            vrcKroki.Enqueue(vrpKrok);
            return this;
        }

        public Uzytkownik Odpowiedz(params DialogResult[] vrpOdpowiedzi)
        {
            foreach (DialogResult o in vrpOdpowiedzi) vrcOdpowiedzi.Enqueue(o);
            return this;
        }

        /// <summary>
        /// Otwiera okno (wywołanie, które czeka na jego zamknięcie) i prowadzi je krokami; po 60 s zamyka
        /// wszystko i zgłasza błąd.
        /// </summary>
        public void Uruchom(Action vrpOtworz)
        {
            DateTime vrlKoniec = DateTime.Now.AddSeconds(60);
            Exception vrlBlad = null;
            Timer vrlZegar = new Timer { Interval = 40 };
            Control vrlPosrednik = new Control();
            vrlPosrednik.CreateControl();
            vrlZegar.Tick += delegate
            {
                XtraMessageBoxForm vrlOkno = Application.OpenForms.OfType<XtraMessageBoxForm>().LastOrDefault();
                if (vrlBlad == null && DateTime.Now > vrlKoniec)
                    vrlBlad = new TimeoutException("Okno nie zostało zamknięte: " + string.Join(" | ", Komunikaty));
                if (vrlBlad != null)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose();
                }
                else if (vrlOkno != null && vrlOkno.Visible)
                {
                    Komunikaty.Add(vrlOkno.Controls["lblTekst"].Text);
                    DialogResult vrlOdp = vrcOdpowiedzi.Count > 0 ? vrcOdpowiedzi.Dequeue()
                        : vrlOkno.Controls.ContainsKey("btnYes") ? DialogResult.Yes : DialogResult.OK;
                    ((Button)vrlOkno.Controls["btn" + vrlOdp]).PerformClick();
                }
                else if (vrcKroki.Count > 0)
                {
                    // A step may open a modal window; it runs outside Tick, since Mono fires no Tick
                    // again while one is running.
                    Action vrlKrok = vrcKroki.Dequeue();
                    vrlPosrednik.BeginInvoke((Action)delegate
                    {
                        try { vrlKrok(); }
                        catch (Exception e) { vrlBlad = vrlBlad ?? e; }
                    });
                }
            };
            vrlZegar.Start();
            try { vrpOtworz(); }
            finally { vrlZegar.Dispose(); vrlPosrednik.Dispose(); }
            if (vrlBlad != null) throw new Exception(vrlBlad.Message, vrlBlad);
        }

        /// <summary>
        /// Ostatnio otwarte okno danego typu.
        /// </summary>
        public static T Okno<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }
    }
}
