/*
 * Drives the administrative windows through scripted user steps and checks what they leave in the
 * database, the settings file and the shared static fields of Cl_Wspolna. Each step list is built
 * with Krok, Uruchom shows the modal window, and Komunikaty holds the message texts shown along
 * the way in order. The constructor prepares the environment through Srodowisko.Przygotuj. Dispose
 * runs after every test and resets the global parameter object, deletes the licence and test
 * config files and drops the version property. Tests set and read Cl_Wspolna fields directly, so
 * each one clears the fields it asserts on before it starts.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia;
using elmeTia.Administracja;
using elmeTia.Licencja;
using Xunit;

namespace RMK.Tests
{
    /// <summary>
    /// Klasy administracyjne: parametry, licencja, logowanie i wybór bazy, prowadzone jak przez użytkownika.
    /// </summary>
    public class AdministracjaTests : IDisposable
    {
        /// <summary>
        /// Name of the database extended property that records the installed version; it is dropped
        /// around the database-selection test so the final null check sees only that run.
        /// </summary>
        const string Wersja = "zze_RMK_wersja";
        /// <summary>
        /// Licence file next to the executable; only the licence test writes it and Dispose deletes
        /// it, so the other tests run with no licence at all.
        /// </summary>
        static readonly string PlikLicencji = Path.Combine(Application.StartupPath, "RMK.lic");
        /// <summary>
        /// Settings copy that the database-selection test hands to Frm_Start2 by file name only.
        /// </summary>
        static readonly string PlikConfig = Path.Combine(Application.StartupPath, "AdministracjaTests.config");

        public AdministracjaTests()
        {
            Srodowisko.Przygotuj();
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so this cleanup also holds for tests that
        /// never wrote these files.
        /// </summary>
        public void Dispose()
        {
            Cl_Wspolna.vrgParametr = new Cl_Parametr();
            File.Delete(PlikLicencji);
            File.Delete(PlikConfig);
            Srodowisko.Wykonaj("exec sys.sp_dropextendedproperty @name = @p0", Wersja);
        }

        /// <summary>
        /// PerformClick raises the button's Click handler as a user click would, including any
        /// validation the handler runs.
        /// </summary>
        static void Klik(Form vrpOkno, string vrpPrzycisk)
        {
            vrpOkno.Pole<Button>(vrpPrzycisk).PerformClick();
        }

        /// <summary>
        /// A zero settlement-day count is refused with a critical error and nothing is stored; two
        /// valid saves leave five rows, and a simulated restart reads the latest values back.
        /// </summary>
        [Fact]
        public void UstawieniaWracajaPoRestarcieAZeroDniOdrzucone()
        {
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                Frm_Ustawienia f = Uzytkownik.Okno<Frm_Ustawienia>();
                f.Pole<SpinEdit>("frintIlDniRoz").EditValue = 0m;
                Klik(f, "btnZapisz");
                Assert.True(f.Pole<DXErrorProvider>("epvError").HasErrorsOfType(ErrorType.Critical));
                // An empty table after the refused save shows that validation runs before anything
                // is written.
                Assert.Equal(0, Convert.ToInt32(Srodowisko.Wykonaj("select count(*) from zzs_rmk_Parametr")));
                f.Pole<SpinEdit>("frintIlDniRoz").EditValue = 14m;
                f.Pole<SpinEdit>("frintIlDniHist").EditValue = 21m;
                f.Pole<SpinEdit>("frintIlDniHarm").EditValue = 30m;
                f.Pole<LookUpEdit>("frintDomRej").EditValue = 3;
                f.Pole<LookUpEdit>("frintDomKat").EditValue = 2;
                Klik(f, "btnZapisz");
            }).Krok(() =>
            {
                // A second save replaces the stored values instead of adding rows.
                Frm_Ustawienia f = Uzytkownik.Okno<Frm_Ustawienia>();
                f.Pole<SpinEdit>("frintIlDniRoz").EditValue = 10m;
                Klik(f, "btnZapisz");
            }).Krok(() => Klik(Uzytkownik.Okno<Frm_Ustawienia>(), "btnZamknij"));
            u.Uruchom(() => new Frm_Ustawienia().ShowDialog());
            // Exactly two texts, so the refused save showed no success message.
            Assert.Equal(new[] { "Ustawienia zapisano pomyślnie.", "Ustawienia zapisano pomyślnie." }, u.Komunikaty);
            // Five rows, one per setting (three day counts, register, category); the second save
            // replaced the rows and did not add to them.
            Assert.Equal(5, Convert.ToInt32(Srodowisko.Wykonaj("select count(*) from zzs_rmk_Parametr")));

            // A restart: a fresh parameter object and session fields, read back by the main window.
            Cl_Wspolna.vrgParametr = new Cl_Parametr();
            // Session fields are nulled so the check below can only pass if ZaladujParametry reads
            // them back from the database.
            Cl_Wspolna.vrsIloscDniRozliczenia = Cl_Wspolna.vrsIloscDniHistoria = Cl_Wspolna.vrsIloscDniHarmonogram = null;
            Cl_Wspolna.vrsDomyslnyRejestr = Cl_Wspolna.vrsDomyslnaKategoria = null;
            using (Frm_Glowna g = new Frm_Glowna())
                g.Wywolaj("ZaladujParametry");
            // 10 comes from the second save, the other four values from the first.
            Assert.Equal(new int?[] { 10, 21, 30, 3, 2 }, new[] { Cl_Wspolna.vrsIloscDniRozliczenia, Cl_Wspolna.vrsIloscDniHistoria,
                Cl_Wspolna.vrsIloscDniHarmonogram, Cl_Wspolna.vrsDomyslnyRejestr, Cl_Wspolna.vrsDomyslnaKategoria });
        }

        /// <summary>
        /// {0} takes the program name and {1} the Base64 signature.
        /// </summary>
        const string Licencja = "<Licencja><Program>{0}</Program><Firma>Firma</Firma><NIP>1234563218</NIP><Podpis>{1}</Podpis></Licencja>";

        /// <summary>
        /// null writes no file; text without a bar is written as is; "program|signature" fills the
        /// template, and an empty signature part becomes Base64 of 256 zero bytes. Each row names
        /// the code Weryfikacja must return.
        /// </summary>
        [Theory]
        [InlineData(null, Cl_Licencja3.BrakPliku)]
        [InlineData("to nie jest licencja", Cl_Licencja3.Uszkodzona)]
        [InlineData("RMK|!!!", Cl_Licencja3.Uszkodzona)]
        [InlineData("KPiR|", Cl_Licencja3.InnyProgram)]
        [InlineData("RMK|", Cl_Licencja3.ZlyPodpis)]
        [InlineData("RMK|AAAA", Cl_Licencja3.ZlyPodpis)]
        public void LicencjaOdrzuconaZKodemIProgramZaBramka(string vrpTresc, int vrpKod)
        {
            if (vrpTresc != null)
            {
                // "KPiR|" splits into "KPiR" and "", so the zero-byte signature is used; "to nie
                // jest licencja" has no bar, so t.Length is 1 and the raw text is written.
                string[] t = vrpTresc.Split('|');
                // A forged signature: the right length, but not made with the producer's key.
                File.WriteAllText(PlikLicencji, t.Length < 2 ? vrpTresc : string.Format(Licencja, t[0], t[1] == "" ? Convert.ToBase64String(new byte[256]) : t[1]));
            }
            Cl_Licencja3 l = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
            Assert.Equal(vrpKod, l.Weryfikacja());
            // Whatever the failure, a rejected licence leaves NIP empty.
            Assert.Empty(l.NIP);
            string vrlLicencjobiorca = null;
            new Uzytkownik().Krok(() =>
            {
                Frm_Ustawienia f = Uzytkownik.Okno<Frm_Ustawienia>();
                vrlLicencjobiorca = f.Pole<LabelControl>("lblFirma").Text + "|" + f.Pole<LabelControl>("lblNIP").Text;
                Klik(f, "btnZamknij");
            }).Uruchom(() => new Frm_Ustawienia().ShowDialog());
            // Both labels keep the texts labelControl1 and labelControl3, so no licensee data is
            // filled in.
            Assert.Equal("labelControl1|labelControl3", vrlLicencjobiorca);
        }

        /// <summary>
        /// A wrong password keeps the dialog open with one message; the right password then logs in
        /// operator 1 and fills the session fields and connection string.
        /// </summary>
        [Fact]
        public void LogowanieSzefaPoOdrzuconymHasle()
        {
            // Cleared first so the assertions prove that the login itself set these fields.
            Cl_Wspolna.vrsUzytkownikNazwa = Cl_Wspolna.vrsUzytkownikHaslo = Cl_Wspolna.vrsPodmiotNazwa = "";
            Cl_Wspolna.vrsUzytkownikId = 0;
            Frm_Logowanie f = null;
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                Assert.Equal("rmk_demo", f.Pole<LookUpEdit>("frtxtPodmiot").EditValue);
                f.Pole<LookUpEdit>("frintOperator").EditValue = 1;
                f.Pole<TextEdit>("frtxtHaslo").Text = "zle";
                Klik(f, "btnOK");
            }).Krok(() =>
            {
                // The rejected attempt neither closes the form nor stores a user name.
                Assert.True(f.Visible);
                Assert.Equal("", Cl_Wspolna.vrsUzytkownikNazwa);
                f.Pole<TextEdit>("frtxtHaslo").Text = "szef";
                Klik(f, "btnOK");
            });
            // The steps read f, so they depend on this assignment happening before ShowDialog
            // opens the window.
            u.Uruchom(() => Assert.Equal(DialogResult.OK, (f = new Frm_Logowanie(true, InsertSystem.GTNavireo, true)).ShowDialog()));
            Assert.Equal(new[] { "Nieprawidłowy operator lub hasło." }, u.Komunikaty);
            string vrlFirma = (string)Srodowisko.Wykonaj("select pd_Nazwa from gt_Podmiot");
            Assert.Equal(vrlFirma, f.Podmiot);
            Assert.Equal(vrlFirma, Cl_Wspolna.vrsPodmiotNazwa);
            Assert.Equal(new object[] { 1, "Szef", "szef" }, new object[] { Cl_Wspolna.vrsUzytkownikId, Cl_Wspolna.vrsUzytkownikNazwa, Cl_Wspolna.vrsUzytkownikHaslo });
            // Login also points the session connection string at the database chosen in the entity
            // list.
            Assert.Equal("rmk_demo", new SqlConnectionStringBuilder(Cl_Wspolna.vrsCiagPolaczenia).InitialCatalog);
        }

        /// <summary>
        /// Without a licence file the correct operator and password are still refused for the
        /// entity; the user cancels and the session entity stays empty.
        /// </summary>
        [Fact]
        public void LogowanieBezLicencjiNieWpuszczaPodmiotu()
        {
            Cl_Wspolna.vrsPodmiotNazwa = "";
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                Frm_Logowanie f = Uzytkownik.Okno<Frm_Logowanie>();
                f.Pole<LookUpEdit>("frintOperator").EditValue = 1;
                f.Pole<TextEdit>("frtxtHaslo").Text = "szef";
                Klik(f, "btnOK");
            }).Krok(() => Klik(Uzytkownik.Okno<Frm_Logowanie>(), "btnAnuluj"));
            u.Uruchom(() => Assert.Equal(DialogResult.Cancel, new Frm_Logowanie(false, InsertSystem.GT, false).ShowDialog()));
            // The message embeds the entity name read from gt_Podmiot.
            Assert.Equal(new[] { "Podmiot " + Srodowisko.Wykonaj("select pd_Nazwa from gt_Podmiot") + " (NIP 1234563218) nie jest objęty licencją programu." },
                u.Komunikaty);
            Assert.Equal("", Cl_Wspolna.vrsPodmiotNazwa);
        }

        /// <summary>
        /// A wrong server password gives a connection error; the right one lets the user pick
        /// rmk_demo, which is written to the config with Start reset, while the missing RMKS.sql
        /// stops the scripts.
        /// </summary>
        [Fact]
        public void WyborBazyZapisujeConfigBezWersjiPoBledzieSkryptu()
        {
            Srodowisko.Wykonaj("exec sys.sp_dropextendedproperty @name = @p0", Wersja);
            // The test config is the program's own config with the database renamed to "inna" and
            // every False value set to True; Start is later expected back as False.
            File.WriteAllText(PlikConfig, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Frm_Glowna).Assembly.Location), Cl_Wspolna.vrsPlikConfig))
                .Replace("rmk_demo", "inna").Replace(">False<", ">True<"));
            // Emptied so the final checks prove that the form set the connection string.
            Cl_Wspolna.vrsCiagPolaczenia = "";
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                Frm_Start2 f = Uzytkownik.Okno<Frm_Start2>();
                f.Pole<TextEdit>("frtxtHaslo").Text = "zle";
                Klik(f, "btnPolacz");
            }).Krok(() =>
            {
                Frm_Start2 f = Uzytkownik.Okno<Frm_Start2>();
                Assert.True(f.Visible);
                // After the failed connection the database list has no selection.
                Assert.Null(f.Pole<LookUpEdit>("frtxtBaza").EditValue);
                f.Pole<TextEdit>("frtxtHaslo").Text = "rmk";
                Klik(f, "btnPolacz");
                f.Pole<LookUpEdit>("frtxtBaza").EditValue = "rmk_demo";
                Klik(f, "btnOK");
            });
            // restart false: Application.Restart would end the test host.
            u.Uruchom(() => Assert.Equal(DialogResult.OK, new Frm_Start2(Cl_Wspolna.vrsPliki, Path.GetFileName(PlikConfig), true,
                Srodowisko.Polaczenie.Replace("rmk_demo", "inna"), false, InsertSystem.GT).ShowDialog()));
            // The first text reports the failed connection and the second names RMKS.sql; no
            // success message for a script appears.
            Assert.StartsWith("Nie można połączyć się z serwerem.", u.Komunikaty[0]);
            Assert.Contains("RMKS.sql", u.Komunikaty[1]);
            Assert.DoesNotContain("Wykonano skrypt.", u.Komunikaty);
            XmlDocument x = new XmlDocument();
            x.Load(PlikConfig);
            // The saved connection string equals the session one and targets rmk_demo rather than
            // the "inna" it started with.
            Assert.Equal(Cl_Wspolna.vrsCiagPolaczenia, x.SelectSingleNode("//setting[@name='SzkieletConnectionString']/value").InnerText);
            Assert.Equal("rmk_demo", new SqlConnectionStringBuilder(Cl_Wspolna.vrsCiagPolaczenia).InitialCatalog);
            Assert.Equal("False", x.SelectSingleNode("//setting[@name='Start']/value").InnerText);
            // RMKS.sql is not here, so the scripts did not run and no version is recorded.
            Assert.Null(Srodowisko.Wykonaj(
                "select value from fn_listextendedproperty(null, null, null, null, null, null, null) where name = @p0", Wersja));
        }
    }
}
