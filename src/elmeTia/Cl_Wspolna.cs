using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using elmeTia.Administracja;
using elmeTia.Licencja;
using System.Security.Cryptography;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace elmeTia
{
    /// <summary>
    /// Program-wide state shared by the forms and helpers: program identity, logged-in user,
    /// connection string and default settings.
    /// </summary>
    static class Cl_Wspolna
    {
        public static string vrsProgramNazwa = "valvaNo - RMK";
        public static string vrsProgramNazwaLicencja = "RMK";
        public static int vrsProgramId = 6;
        public static int vrsUzytkownikId = 1;
        public static string vrsUzytkownikNazwa = "";
        public static string vrsUzytkownikHaslo = "";
        public static string vrsUzytkownikNazwaSub = "";
        public static string vrsUzytkownikHasloSub = "";
        public static byte? vrsUzytkownikTyp = 1;
        public static string vrsWersja = "1.0.5";
        /// <summary>
        /// Script files relative to the startup folder. Cl_Skrypt runs them in this order, and they
        /// are passed on to Frm_Start2.
        /// </summary>
        public static List<string> vrsPliki = new List<string>() { "RMKS.sql"};
        public static string vrsPlikConfig = "valvaNo - RMK.exe.config";

        /// <summary>
        /// Empty here; WykonajSkrypt and Cl_Skrypt connect with whatever this holds when they are
        /// called.
        /// </summary>
        public static string vrsCiagPolaczenia = "";
        public static string vrsPodmiotNazwa = "";
        public static bool vrsSfera = false;
        public static Cl_Parametr vrgParametr = new Cl_Parametr();

        /// <summary>
        /// Null means the setting has not been given a value.
        /// </summary>
        public static int? vrsIloscDniRozliczenia = null;
        public static int? vrsIloscDniHarmonogram = null;
        public static int? vrsIloscDniHistoria = null;
        public static int? vrsDomyslnyRejestr = null ;
        public static int? vrsDomyslnaKategoria = null;


        /// <summary>
        /// Pobierz aktualną ścieżkę.
        /// </summary>
        /// <returns>Ścieżka do aktualnego programu.</returns>
        public static string SciezkaPobierz()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Wyświetla komunikat.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        public static void Komunikat(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Wyświetla błąd.
        /// </summary>
        /// <param name="vrpKomunikat">Błąd</param>
        public static void Blad(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Wyświetla ostrzeżenie.
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        public static void Ostrzezenie(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Wyświetla monit z odpowiedzią Tak/Nie (ikona signyfikująca znak zapytania).
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        /// <returns>Zwraca <see langword="true"/> jeśli odpowiedź to tak.</returns>
        public static bool Pytanie(string vrpKomunikat)
        {
            return Pytanie(vrpKomunikat, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Wyświetla monit z odpowiedzią Tak/Nie (ikona signyfikująca znak zapytania).
        /// </summary>
        /// <param name="vrpKomunikat">Komunikat.</param>
        /// <param name="vrpIkona">Obraz ikony ostrzeżenia.</param>
        /// <returns>Zwraca <see langword="true"/> jeśli odpowiedź to tak.</returns>
        public static bool Pytanie(string vrpKomunikat, MessageBoxIcon vrpIkona)
        {
            if (XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.YesNo, vrpIkona) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metoda eksportu danych z tabel do csv.
        /// </summary>
        /// <param name="vrpGrid"></param>
        /// <param name="vrpWydruk"></param>
        public static void Eksport(GridControl vrpGrid, bool vrpWydruk)
        {
            if (vrpWydruk)
            {
                vrpGrid.ShowPrintPreview();
            }
            else
            {
                SaveFileDialog vrlSaveDialog = new SaveFileDialog();
                vrlSaveDialog.Filter = "Pliki CSV(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*";
                // Choosing an existing file brings no overwrite confirmation.
                vrlSaveDialog.OverwritePrompt = false;
                vrlSaveDialog.ShowDialog();

                string vrlSciezkaPliku = vrlSaveDialog.FileName;
                vrlSaveDialog.Dispose();


                // Cancelling the dialog leaves FileName empty, so nothing is exported.
                if (vrlSciezkaPliku.Length > 0)
                {
                    try
                    {
                        // The CSV uses ";" as the field separator.
                        TextExportOptions vrlOpcje = new TextExportOptions(";");
                        vrpGrid.ExportToText(vrlSciezkaPliku, vrlOpcje);
                        Komunikat("Eksport do pliku " + vrlSciezkaPliku + " zakończył się powodzeniem.");
                    }
                    catch
                    {
                        // The exception details are dropped; only a generic message is shown.
                        Komunikat("Eksport nie powiódł się.");
                    }
                }

            }

        }

        /// <summary>
        /// Wybór podmiotu.
        /// </summary>
        /// <param name="vrpStart">Informuje czy wybór podmiotu odbywa się żeby przejść do programu czy też aby cokolwiek zmienić.</param>
        public static void WybierzPodmiot(bool vrpStart, bool vrpRestartProgramu)
        {
            // Without an explicit system, InsertSystem.GT is used.
            WybierzPodmiot(vrpStart, vrpRestartProgramu, InsertSystem.GT);
        }

        /// <summary>
        /// Wybór podmiotu.
        /// </summary>
        /// <param name="vrpStart">Informuje czy wybór podmiotu odbywa się żeby przejść do programu czy też aby cokolwiek zmienić.</param>
        /// <param name="vrpSystem">Program insert do uruchomienia.</param>
        public static void WybierzPodmiot(bool vrpStart, bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            using (Frm_Start2 vrlForm = new Frm_Start2(vrsPliki, vrsPlikConfig, vrpStart, vrsCiagPolaczenia,vrpRestartProgramu,vrpSystem))
            {
                vrlForm.ShowDialog();
            }
        }

        /// <summary>
        /// Wybór podmiotu i wczytanie licencji.
        /// </summary>
        public static void WczytajPodmiotLicencje()
        {
            Frm_Podlaczenie vrlForm = new Frm_Podlaczenie();
            vrlForm.ShowDialog();
        }

        /// <summary>
        /// Metoda wykonuje skrypty sql programu i zapisuje w bazie wersję programu.
        /// </summary>
        /// <param name="vrpKomunikat">Czy wyświetlić komunikat o wykonaniu skryptu.</param>
        public static void WykonajSkrypt(bool vrpKomunikat)
        {
            // The version is recorded only after the scripts have run.
            if (!Cl_Skrypt.WykonajSkrypt(vrpKomunikat))
            {
                return;
            }
            SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
            SqlCommand vrlKomenda = vrlPolaczenie.CreateCommand();
            vrlKomenda.CommandType = System.Data.CommandType.Text;
            // sp_addextendedproperty fails if the property exists and sp_updateextendedproperty
            // fails if it does not, hence the existence check. With all arguments null,
            // fn_listextendedproperty lists database-level properties.
            vrlKomenda.CommandText = "if exists (select * from fn_listextendedproperty(null, null, null, null, null, null, null) where name = @nazwa)\n" +
                "exec sys.sp_updateextendedproperty @name = @nazwa, @value = @wersja \n" +
                " else\n" +
                " exec sys.sp_addextendedproperty @name = @nazwa, @value = @wersja";
            // For example, with vrsProgramNazwaLicencja "RMK" the property is "zze_RMK_wersja" and
            // gets the value "1.0.5".
            vrlKomenda.Parameters.AddWithValue("@nazwa", string.Format("zze_{0}_wersja", vrsProgramNazwaLicencja));
            vrlKomenda.Parameters.AddWithValue("@wersja", vrsWersja ?? string.Empty);
            try
            {
                vrlPolaczenie.Open();
                vrlKomenda.ExecuteScalar();
            }
            catch (Exception vrlBlad)
            {
                // A failure is only shown; the method still returns normally.
                Cl_Wspolna.Blad(vrlBlad.Message);
            }
            finally
            {
                if (vrlPolaczenie.State == System.Data.ConnectionState.Open)
                {
                    vrlPolaczenie.Close();
                }
            }
            vrlPolaczenie.Dispose();
        }




    }
}
