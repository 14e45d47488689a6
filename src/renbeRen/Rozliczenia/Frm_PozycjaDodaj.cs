/*
 * Edits one position row supplied by the caller, which is changed in place and handed back through
 * Pozycja. Load fills the account lookup and, for an existing row, copies the row's Ma or Wn
 * columns into the editors. The percent and amount editors recompute each other from the unit
 * amount. On Dodaj, Kontrola validates the input, and only if it reports no errors does Dodaj
 * write the editors back into the row. The caller sets RozliczenieNazwa, RozliczenieSymbol and
 * KwotaJednostkowa between construction and showing the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace renbeRen.Rozliczenia {
    public partial class Frm_PozycjaDodaj : DevExpress.XtraEditors.XtraForm {

        #region Zmienne

        /// <summary>
        /// The caller's row itself, not a copy; Pozycja returns this same reference.
        /// </summary>
        DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrcPozycja;
        bool vrcNowy;
        /// <summary>
        /// Stays 0 until KwotaJednostkowa is set, and then percent edits produce an amount of 0.
        /// </summary>
        decimal vrcKwotaJedn;

        #endregion

        #region Metody

        public Frm_PozycjaDodaj(DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrpWiersz, bool vrpNowy) {
            InitializeComponent();
            vrcPozycja = vrpWiersz;
            vrcNowy = vrpNowy;
            vrcKwotaJedn = 0;
        }

        #endregion

        #region Formatka

        private void Frm_PozycjaDodaj_Load(object sender, EventArgs e) {

            Zaladuj();

            if (vrcNowy == true) {
                // A new row gets rp_id 0 before any values are written into it.
                vrcPozycja.rp_id = 0;
            } else {
                Wypelnij();
            }

        }

        private void Zaladuj() {

            // Konto
            zzs_rmk_KontoPobierzTableAdapter.Connection.ConnectionString = elmeTia.Cl_Wspolna.vrsCiagPolaczenia;
            // The account table must be filled before Wypelnij sets frintKonto, so that the lookup
            // can match rp_ko_id; Kontrola and Dodaj also look accounts up in this table.
            zzs_rmk_KontoPobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_KontoPobierz, 0, true);

        }

        private void Wypelnij() {

            // Typ konta
            frintRodzajKonta.EditValue = vrcPozycja.rp_typkonta;

            // Typ rozliczenia i kwota
            if ((int) frintRodzajKonta.EditValue == 2) {
                // Account type 2 reads the Ma columns and any other value reads the Wn columns;
                // setting frintRodzaj fires its handler, which switches which editor is read-only.
                frintRodzaj.EditValue = vrcPozycja.rp_typrozl;
                if ((int) frintRodzaj.EditValue == 1) {
                    // Setting either value fires its EditValueChanged handler, which recomputes
                    // the other editor from vrcKwotaJedn.
                    frdecProcent.Value = vrcPozycja.rp_procentMa;
                } else {
                    frdecKwota.Value = vrcPozycja.rp_kwotaMa;
                }
            } else {
                frintRodzaj.EditValue = vrcPozycja.rp_typrozl;
                if ((int) frintRodzaj.EditValue == 1) {
                    frdecProcent.Value = vrcPozycja.rp_procentWn;
                } else {
                    frdecKwota.Value = vrcPozycja.rp_kwotaWn;
                }
            }
            
            // Opis
            frtxtOpis.Text = vrcPozycja.rp_opis;
            
            //Konto
            frintKonto.EditValue = vrcPozycja.rp_ko_id;

        }

        #endregion

        #region Dodawanie

        /// <summary>
        /// Only the chosen side (Ma for type 2, otherwise Wn) keeps values and the other side is
        /// zeroed. In percent mode both the percent and the derived amount are stored; in amount
        /// mode the percent is stored as 0.
        /// </summary>
        private void Dodaj() {
            // Id Konto
            vrcPozycja.rp_ko_id = (int) frintKonto.EditValue;

            // Typ konta
            if ((vrcPozycja.rp_typkonta = (int) frintRodzajKonta.EditValue) == 2) {
                // MA
                if ((vrcPozycja.rp_typrozl = (int) frintRodzaj.EditValue) == 1) {
                    // po procencie
                    vrcPozycja.rp_procentMa = frdecProcent.Value;
                    vrcPozycja.rp_kwotaMa = frdecKwota.Value;
                } else {
                    // po kwocie
                    vrcPozycja.rp_procentMa = 0;
                    vrcPozycja.rp_kwotaMa = frdecKwota.Value;
                }
                vrcPozycja.rp_kwotaWn = 0;
                vrcPozycja.rp_procentWn = 0;
            } else {
                // WN
                if ((vrcPozycja.rp_typrozl = (int)frintRodzaj.EditValue) == 1) {
                    // po procencie
                    vrcPozycja.rp_procentWn = frdecProcent.Value;
                    vrcPozycja.rp_kwotaWn = frdecKwota.Value;
                } else {
                    // po kwocie
                    vrcPozycja.rp_procentWn = 0;
                    vrcPozycja.rp_kwotaWn = frdecKwota.Value;
                }
                vrcPozycja.rp_kwotaMa = 0;
                vrcPozycja.rp_procentMa = 0;
            }

            // Opis
            vrcPozycja.rp_opis = frtxtOpis.Text;

            // numery kont liści 
            vrcPozycja.ko_Nr = dS_Rozliczenie.zzs_rmk_KontoPobierz.FindByko_Id((int)frintKonto.EditValue).ko_Nr;

            // czy do usunięcia
            vrcPozycja.rp_Usun = false;

        }

        #endregion

        #region Kontrola wprowadzania

        /// <summary>
        /// Reports problems only through epvError; btnDodaj_Click reads HasErrors afterwards.
        /// </summary>
        private void Kontrola() {
            epvError.ClearErrors();
            if (   ( frintKonto.EditValue == null )
                || ( !dS_Rozliczenie.zzs_rmk_KontoPobierz.FindByko_Id((int)frintKonto.EditValue).ko_JestLisciem )) {
                epvError.SetError(frintKonto, "Należy wybrać konto, które jest liściem.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frintKonto, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
            // The designer gives frintRodzajKonta no initial value, so a new position stays unset
            // until a choice is made.
            if (frintRodzajKonta.EditValue == null) {
                epvError.SetError(frintRodzajKonta, "Należy wybrać rodzaj konta.", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                epvError.SetIconAlignment(frintRodzajKonta, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            }
        }

        #endregion
        
        #region Zdarzenia

        private void btnDodaj_Click(object sender, EventArgs e) {
            Kontrola();
            if (epvError.HasErrors == false) {
                Dodaj();
                // Setting DialogResult closes the modal dialog; the caller then reads Pozycja.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e) {
            // Closes without calling Dodaj, so none of the editor values are written into the row.
            this.Close();
        }

        private void frintRodzaj_EditValueChanged(object sender, EventArgs e) {
            // Type 1 makes the percent editable and the amount read-only; type 2 does the reverse.
            frdecProcent.Properties.ReadOnly = (int)frintRodzaj.EditValue != 1;
            frdecKwota.Properties.ReadOnly = !frdecProcent.Properties.ReadOnly;
        }

        private void frdecProcent_EditValueChanged(object sender, EventArgs e) {
            // Example: a unit amount of 200 and a percent of 0.1 give an amount of 20.
            frdecKwota.Value = vrcKwotaJedn * frdecProcent.Value;
        }

        private void frdecKwota_EditValueChanged(object sender, EventArgs e) {
            if (vrcKwotaJedn != 0) {
                // Example: 30 / 200 = 0.15; a unit amount of 0 sets the percent to 0 instead of
                // dividing.
                frdecProcent.Value = frdecKwota.Value / vrcKwotaJedn;
            } else {
                frdecProcent.Value = 0;
            }
        }

        #endregion

        #region Właściwości

        public string RozliczenieNazwa {
            set {
                this.lblNazwa.Text = value;
            }
        }

        public string RozliczenieSymbol {
            set {
                this.lblSymbol.Text = value;
            }
        }

        /// <summary>
        /// ZWRACA obiekt z nowo utworzoną pozycją
        /// </summary>
        public DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow Pozycja {
            get {
                return vrcPozycja;
            }
        }

        /// <summary>
        /// Kwota jednostkowa rozliczenia
        /// </summary>
        public decimal KwotaJednostkowa {
            // Write-only; used only by the two EditValueChanged handlers for the percent and
            // amount conversions.
            set {
                vrcKwotaJedn = value;
            }
        }

        #endregion

    }
}
