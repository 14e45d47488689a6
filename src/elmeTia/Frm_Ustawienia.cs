/*
 * Shows and saves the program settings. On load it verifies the license and shows the company name
 * and NIP, fills the register and category lookups from the database, then copies the shared
 * values from Cl_Wspolna into the editors. Saving first runs Kontrola. Only when epvError holds no
 * critical errors does it write each value both into its Cl_Wspolna static field and as a
 * parameter through vrgParametr. The license, server and script buttons each ask for confirmation
 * before acting.
 */
using System;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using elmeTia.Administracja;
using elmeTia.Licencja;

namespace elmeTia
{
   public partial class Frm_Ustawienia : DevExpress.XtraEditors.XtraForm
   {
      /// <summary>
      /// Built in the constructor from the program's license name and used by the load handler and
      /// the license button.
      /// </summary>
      Cl_Licencja3 vrgLicencja;
      
      public Frm_Ustawienia()
      {
         InitializeComponent();
         vrgLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
      }

      #region Zdarzenia

      private void Frm_Ustawienia_Load(object sender, EventArgs e)
      {
         // The labels are filled only when Weryfikacja returns 0. Otherwise they keep the
         // placeholder text set in the designer. Only the first NIP entry is shown.
         if (vrgLicencja.Weryfikacja() == 0)
         {
            lblFirma.Text = vrgLicencja.NazwaFirmy;
            lblNIP.Text = vrgLicencja.NIP[0];
         }         
         // Zaladuj fills the lookup tables before Wypelnij sets the stored ids, so each id can be
         // matched to a row and shown by name.
         Zaladuj();
         Wypelnij();
      }

      private void btnWczytajLicencje_Click(object sender, EventArgs e)
      {
         if (Cl_Wspolna.Pytanie("Czy na pewno wczytać nowy plik licencji?"))
            vrgLicencja.ZmienPlikLicencji(true, false);
      }

      private void btnWybierzSerwer_Click(object sender, EventArgs e)
      {
         if (Cl_Wspolna.Pytanie("Na pewno wybrać nowy serwer?"))
            WybierzSerwer();
      }

      private void btnZamknij_Click(object sender, EventArgs e)
      {
         // Closing saves nothing. The dialog returns OK whether or not Zapisz was pressed.
         this.DialogResult = System.Windows.Forms.DialogResult.OK;
      }

      private void btnZapisz_Click(object sender, EventArgs e)
      {
         // Kontrola clears and rebuilds the error marks, so errors from an earlier attempt cannot
         // block this one.
         Kontrola();

         if (!epvError.HasErrorsOfType(ErrorType.Critical))
         {
            // The assignment inside each argument updates the shared field and the stored
            // parameter with the same number. For the two lookups, an empty selection shown as
            // "(brak)" is saved as 0.
            Cl_Wspolna.vrgParametr.Dodaj(new Cl_Parametr(0, "pa_ildniRoz", (Cl_Wspolna.vrsIloscDniRozliczenia = Convert.ToInt32(frintIlDniRoz.EditValue ?? 7)), "Dni rozliczeń"));
            Cl_Wspolna.vrgParametr.Dodaj(new Cl_Parametr(0, "pa_ildniHist", (Cl_Wspolna.vrsIloscDniHistoria = Convert.ToInt32(frintIlDniHist.EditValue ?? 7)), "Dni historii"));
            Cl_Wspolna.vrgParametr.Dodaj(new Cl_Parametr(0, "pa_ildniHarm", (Cl_Wspolna.vrsIloscDniHarmonogram = Convert.ToInt32(frintIlDniHarm.EditValue ?? 7)), "Dni harmonogramu"));
            Cl_Wspolna.vrgParametr.Dodaj(new Cl_Parametr(0, "pa_domRej", (Cl_Wspolna.vrsDomyslnyRejestr = Convert.ToInt32(frintDomRej.EditValue ?? 0)), "Domyślny rejestr"));
            Cl_Wspolna.vrgParametr.Dodaj(new Cl_Parametr(0, "pa_domKat", (Cl_Wspolna.vrsDomyslnaKategoria = Convert.ToInt32(frintDomKat.EditValue ?? 0)), "Domyślna kategoria"));
            Cl_Wspolna.Komunikat("Ustawienia zapisano pomyślnie.");
         }
      }

      private void btnSkrypt_Click(object sender, EventArgs e)
      {
         if (Cl_Wspolna.Pytanie("Na pewno wykonać skrypt?"))
            Cl_Skrypt.WykonajSkrypt(true);
      }

      #endregion

      #region Metody

      private void Zaladuj()
      {
         // The chained assignment points both adapters at the shared connection string, which must
         // be set before either Fill runs.
         zzs_rmk_KategoriaPobierzTableAdapter.Connection.ConnectionString =
            zzs_rmk_RejestrPobierzTableAdapter.Connection.ConnectionString =
            Cl_Wspolna.vrsCiagPolaczenia;
         // ClearBeforeFill is set on both adapters, so each Fill replaces the table's rows instead
         // of appending to them.
         zzs_rmk_KategoriaPobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_KategoriaPobierz, 0, 0, true);
         zzs_rmk_RejestrPobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_RejestrPobierz, 0, true);
      }

      private void Wypelnij()
      {
         frintDomKat.EditValue = Cl_Wspolna.vrsDomyslnaKategoria;
         frintDomRej.EditValue = Cl_Wspolna.vrsDomyslnyRejestr;
         frintIlDniHarm.EditValue = Cl_Wspolna.vrsIloscDniHarmonogram;
         frintIlDniHist.EditValue = Cl_Wspolna.vrsIloscDniHistoria;
         frintIlDniRoz.EditValue = Cl_Wspolna.vrsIloscDniRozliczenia;
      }

      private void WybierzSerwer()
      {
         Cl_Wspolna.WybierzPodmiot(renbeRen.Properties.Settings.Default.Start, true, InsertSystem.GT);
      }

      /// <summary>
      /// Each of the three day editors is checked on its own. A null value or a value of 0 or less
      /// sets a critical error with its icon on the right. For example, Harmonogram = 0 gets
      /// "greater than 0", and this alone blocks the save.
      /// </summary>
      private void Kontrola()
      {
         epvError.ClearErrors();
         if (frintIlDniHarm.EditValue == null)
         {
            epvError.SetError(frintIlDniHarm, "Należy wprowadzić ilość dni", ErrorType.Critical);
            epvError.SetIconAlignment(frintIlDniHarm, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
         }
         else if (Convert.ToInt32(frintIlDniHarm.EditValue) <= 0)
         {
            epvError.SetError(frintIlDniHarm, "Ilość dni powinna być większa od 0", ErrorType.Critical);
            epvError.SetIconAlignment(frintIlDniHarm, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
         }

         if (frintIlDniHist.EditValue == null)
         {
            epvError.SetError(frintIlDniHist, "Należy wprowadzić ilość dni", ErrorType.Critical);
            epvError.SetIconAlignment(frintIlDniHist, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
         }
         else if (Convert.ToInt32(frintIlDniHist.EditValue) <= 0)
         {
            epvError.SetError(frintIlDniHist, "Ilość dni powinna być większa od 0", ErrorType.Critical);
            epvError.SetIconAlignment(frintIlDniHist, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
         }

         if (frintIlDniRoz.EditValue == null)
         {
            epvError.SetError(frintIlDniRoz, "Należy wprowadzić ilość dni", ErrorType.Critical);
            epvError.SetIconAlignment(frintIlDniRoz, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            return;
         }
         else if (Convert.ToInt32(frintIlDniRoz.EditValue) <= 0)
         {
            epvError.SetError(frintIlDniRoz, "Ilość dni powinna być większa od 0", ErrorType.Critical);
            epvError.SetIconAlignment(frintIlDniRoz, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
         }
      }
      #endregion

      
   }
}
