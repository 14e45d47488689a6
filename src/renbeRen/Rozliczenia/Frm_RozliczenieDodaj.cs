/*
 * Drives a dialog that creates or edits one settlement held in a Cl_Rozliczenie object, whose
 * positions table and schedule table feed the two grids directly. On load the lookups are filled,
 * the grids are bound to the object's tables, and then either the stored values or the defaults
 * are put into the editors. Changing the start date, the month count, the period count or the
 * amount recomputes the end date, the unit amount and the balance labels. The schedule is
 * generated or cleared from these same inputs. Saving runs Kontrola first, then several balance
 * and schedule checks, and only then copies the editors into the object and calls its Zapisz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia;
using DevExpress.XtraEditors.DXErrorProvider;

namespace renbeRen.Rozliczenia
{
    public partial class Frm_RozliczenieDodaj : XtraForm
    {
        /// <summary>
        /// The settlement being edited; its PozycjeDT and HarmonogramDT tables are what the grids
        /// show and what Zapisz persists.
        /// </summary>
        private Cl_Rozliczenie vrcRozliczenie;
        /// <summary>
        /// End date from UstawDate, which is the start of the last period; it stays
        /// DateTime.MinValue until UstawDate first runs.
        /// </summary>
        private DateTime vrcDataDo;
        /// <summary>
        /// Per-period amount truncated to whole grosz by UstawKwote; it is stored on save and
        /// handed to the position dialog.
        /// </summary>
        private decimal vrcKwotaJedn;
        /// <summary>
        /// Credit total minus debit total of the live positions, set by PrzeliczBilans; a non-zero
        /// value blocks saving.
        /// </summary>
        private decimal vrcBilans;
        /// <summary>
        /// Sum of the live schedule amounts, set by UstawSumeRozliczenia and compared with the
        /// amount when saving.
        /// </summary>
        private decimal vrcSumaRozliczenia;

        public Frm_RozliczenieDodaj()
        {
            InitializeComponent();
            vrcRozliczenie = new Cl_Rozliczenie();
            vrcDataDo = new DateTime();
            vrcKwotaJedn = 0;
            vrcBilans = 0;
        }

        /// <summary>
        /// Wraps an existing settlement built from the given id; Load treats an id above zero as
        /// edit mode.
        /// </summary>
        public Frm_RozliczenieDodaj(int vrpRoId)
        {
            InitializeComponent();
            vrcRozliczenie = new Cl_Rozliczenie(vrpRoId);
            vrcDataDo = new DateTime();
            vrcKwotaJedn = 0;
            vrcBilans = 0;
        }

        /// <summary>
        /// Order matters here: the lookup tables must be filled before Wypelnij assigns category
        /// and register ids, and the grids must be rebound before Wypelnij sums the positions and
        /// schedule.
        /// </summary>
        private void Frm_RozliczenieDodaj_Load(object sender, EventArgs e)
        {
            Zaladuj();
            PodepnijBindingSource();
            // Setting editor values in Wypelnij raises their EditValueChanged handlers, so the end
            // date, unit amount and position amounts are recomputed from the loaded values.
            if (vrcRozliczenie.RozliczenieId > 0)
            {
                Wypelnij();
                // Any status other than Niezatwierdzone opens the settlement as read-only.
                if (vrcRozliczenie.Status != RozliczenieStatus.Niezatwierdzone)
                {
                    ZablokujEdycje();
                }
            }
            else
            {
                WstawDomyslne();
            }
        }

        /// <summary>
        /// Makes every input read-only, disables the schedule and position buttons, hides Zapisz
        /// and relabels Anuluj as Zamknij, so the form can only be viewed and closed.
        /// </summary>
        private void ZablokujEdycje()
        {
            frdatDataOd.Properties.ReadOnly = true;
            frdatDataZakupu.Properties.ReadOnly = true;
            frdecKwota.Properties.ReadOnly = true;
            frdecKwotaZak.Properties.ReadOnly = true;
            frintIlMies.Properties.ReadOnly = true;
            frintIlOkre.Properties.ReadOnly = true;
            frintKategoria.Properties.ReadOnly = true;
            frintRejestr.Properties.ReadOnly = true;
            frintZaokraglenie.Properties.ReadOnly = true;
            frtxtNazwa.Properties.ReadOnly = true;
            frtxtNrDok.Properties.ReadOnly = true;
            frtxtOpis.ReadOnly = true;
            frtxtSymbol.Properties.ReadOnly = true;
            grvHarmonogram.OptionsBehavior.Editable = false;

            btnPrzeliczHar.Enabled = false;
            btnPozDodaj.Enabled = false;
            btnPozEdytuj.Enabled = false;
            btnPozUsun.Enabled = false;

            btnZapisz.Visible = false;
            btnAnuluj.Text = "Zamknij";
        }

        private void Zaladuj()
        {
            // Both lookup adapters get the shared connection string before filling, because the
            // form reads through them and not through the settlement object.
            zzs_rmk_KategoriaPobierzTableAdapter.Connection.ConnectionString =
               zzs_rmk_RejestrPobierzTableAdapter.Connection.ConnectionString =
               Cl_Wspolna.vrsCiagPolaczenia;
            zzs_rmk_KategoriaPobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_KategoriaPobierz, 0, 0, true);
            zzs_rmk_RejestrPobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_RejestrPobierz, 0, true);
        }

        private void WstawDomyslne()
        {
            // Sets both the start date and the purchase date to the current moment; the time part
            // is dropped later when Zapisz uses .Date.
            frdatDataOd.DateTime = frdatDataZakupu.DateTime = DateTime.Now;
            frintKategoria.EditValue = Cl_Wspolna.vrsDomyslnaKategoria;
            // A stored default register of 0 becomes null, so the lookup shows its prompt text and
            // Kontrola reports the register as missing.
            frintRejestr.EditValue = Cl_Wspolna.vrsDomyslnyRejestr == 0 ? null : Cl_Wspolna.vrsDomyslnyRejestr;
        }

        /// <summary>
        /// Replaces the designer binding to the typed dataset with the settlement's own tables, so
        /// grid rows and the object's rows are the same rows.
        /// </summary>
        private void PodepnijBindingSource()
        {
            zzsrmkRozliczenieHarmonogramPobierzBindingSource.DataSource = vrcRozliczenie.HarmonogramDT;
            zzsrmkRozliczeniePozycjaPobierzBindingSource.DataSource = vrcRozliczenie.PozycjeDT;
            // Rows flagged for deletion stay in the tables until save but are hidden by these
            // filters.
            zzsrmkRozliczenieHarmonogramPobierzBindingSource.Filter = "rh_usun = 0";
            zzsrmkRozliczeniePozycjaPobierzBindingSource.Filter = "rp_Usun = 0";
        }

        private void Wypelnij()
        {
            frdatDataOd.DateTime = vrcRozliczenie.DataRozpoczecia;
            frdatDataZakupu.DateTime = vrcRozliczenie.DataZakupu;
            frdecKwota.EditValue = vrcRozliczenie.Kwota;
            frdecKwotaZak.EditValue = vrcRozliczenie.KwotaDokumentu;
            // The casts to int store whole numbers in the spin edits, which matches their "d"
            // mask.
            frintIlMies.EditValue = (int)vrcRozliczenie.IloscMiesiecy;
            frintIlOkre.EditValue = (int)vrcRozliczenie.IloscOkresow;
            frintKategoria.EditValue = vrcRozliczenie.KategoriaId;
            frintRejestr.EditValue = vrcRozliczenie.RejestrId;
            frintZaokraglenie.EditValue = vrcRozliczenie.Zaokraglenie;
            frtxtNazwa.Text = vrcRozliczenie.Nazwa;
            frtxtNrDok.Text = vrcRozliczenie.Dokument;
            frtxtOpis.Text = vrcRozliczenie.Opis;
            frtxtSymbol.Text = vrcRozliczenie.Symbol;
            // Refreshes the balance and remaining-amount labels from the loaded rows.
            PrzeliczBilans();
            UstawSumeRozliczenia();
        }

        /// <summary>
        /// Rebuilds every error marker from scratch, so the error provider always reflects the
        /// current editors; callers read HasErrorsOfType right after calling it.
        /// </summary>
        private void Kontrola()
        {
            epvError.ClearErrors();

            // The date checks treat DateTime.MinValue as meaning no date was chosen.
            if (frdatDataOd.DateTime == DateTime.MinValue)
            {
                epvError.SetError(frdatDataOd, "Należy wybrać date", ErrorType.Critical);
                epvError.SetIconAlignment(frdatDataOd, ErrorIconAlignment.MiddleRight);
            }
            if (frdatDataZakupu.DateTime == DateTime.MinValue)
            {
                epvError.SetError(frdatDataZakupu, "Należy wybrać date", ErrorType.Critical);
                epvError.SetIconAlignment(frdatDataZakupu, ErrorIconAlignment.MiddleRight);
            }
            if (frdecKwota.EditValue == null)
            {
                epvError.SetError(frdecKwota, "Należy podać kwotę", ErrorType.Critical);
                epvError.SetIconAlignment(frdecKwota, ErrorIconAlignment.MiddleRight);
            }
            if (frdecKwotaZak.EditValue == null)
            {
                epvError.SetError(frdecKwotaZak, "Należy podać kwotę", ErrorType.Critical);
                epvError.SetIconAlignment(frdecKwotaZak, ErrorIconAlignment.MiddleRight);
            }
            if (frintIlMies.EditValue == null)
            {
                epvError.SetError(frintIlMies, "Należy wybrać ilość", ErrorType.Critical);
                epvError.SetIconAlignment(frintIlMies, ErrorIconAlignment.MiddleRight);
            }
            if (frintIlOkre.EditValue == null)
            {
                epvError.SetError(frintIlOkre, "Należy wybrać ilość", ErrorType.Critical);
                epvError.SetIconAlignment(frintIlOkre, ErrorIconAlignment.MiddleRight);
            }
            // The ?? 0 handles both a null selection and an id of 0; a missing category is only a
            // Warning, which btnZapisz can accept after a question.
            if (Convert.ToInt32(frintKategoria.EditValue ?? 0) == 0)
            {
                epvError.SetError(frintKategoria, "Nie wybrano kategorii", ErrorType.Warning);
                epvError.SetIconAlignment(frintKategoria, ErrorIconAlignment.MiddleRight);
            }
            if (frintRejestr.EditValue == null)
            {
                epvError.SetError(frintRejestr, "Należy wybrać rejestr", ErrorType.Critical);
                epvError.SetIconAlignment(frintRejestr, ErrorIconAlignment.MiddleRight);
            }
            if (frtxtNazwa.EditValue == null || frtxtNazwa.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtNazwa, "Należy podać nazwę", ErrorType.Critical);
                epvError.SetIconAlignment(frtxtNazwa, ErrorIconAlignment.MiddleRight);
            }
            if (frtxtNrDok.EditValue == null || frtxtNrDok.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtNrDok, "Należy podać dokument", ErrorType.Critical);
                epvError.SetIconAlignment(frtxtNrDok, ErrorIconAlignment.MiddleRight);
            }
            if (frtxtSymbol.EditValue == null || frtxtSymbol.Text.Trim().Length == 0)
            {
                epvError.SetError(frtxtSymbol, "Należy podać symbol", ErrorType.Critical);
                epvError.SetIconAlignment(frtxtSymbol, ErrorIconAlignment.MiddleRight);
            }
            else
            {
                // Looks up which settlement already owns this symbol. The symbol is reported as a
                // duplicate only when it belongs to some other id above zero, so an edited
                // settlement can keep its own symbol.
                int vrlRozliczenieId = ClM_Settlement.GetSettlementId(frtxtSymbol.Text);
                if (vrcRozliczenie.RozliczenieId != vrlRozliczenieId && vrlRozliczenieId > 0)
                {
                    epvError.SetError(frtxtSymbol, "Rozliczenie o takim symbolu już istnieje", ErrorType.Critical);
                    epvError.SetIconAlignment(frtxtSymbol, ErrorIconAlignment.MiddleRight);
                }
            }
        }

        /// <summary>
        /// Copies the editors and the computed fields into vrcRozliczenie and returns whatever its
        /// Zapisz returns. btnZapisz treats a value above zero as success.
        /// </summary>
        private int Zapisz()
        {
            vrcRozliczenie.DataRozpoczecia = frdatDataOd.DateTime.Date;
            // The end date is taken from vrcDataDo, which UstawDate computed, and not from any
            // editor.
            vrcRozliczenie.DataZakonczenia = vrcDataDo.Date;
            vrcRozliczenie.DataZakupu = frdatDataZakupu.DateTime.Date;
            vrcRozliczenie.Dokument = frtxtNrDok.Text;
            vrcRozliczenie.IloscMiesiecy = frintIlMies.Value;
            vrcRozliczenie.IloscOkresow = frintIlOkre.Value;
            vrcRozliczenie.KategoriaId = (int)(frintKategoria.EditValue ?? 0);
            vrcRozliczenie.Kwota = frdecKwota.Value;
            vrcRozliczenie.KwotaDokumentu = frdecKwotaZak.Value;
            vrcRozliczenie.KwotaJednostkowa = vrcKwotaJedn;
            vrcRozliczenie.Nazwa = frtxtNazwa.Text;
            vrcRozliczenie.Opis = frtxtOpis.Text;
            // The direct cast relies on Kontrola having already flagged a null register as
            // Critical, which stops btnZapisz before this line.
            vrcRozliczenie.RejestrId = (int)frintRejestr.EditValue;
            vrcRozliczenie.Symbol = frtxtSymbol.Text;
            vrcRozliczenie.Zaokraglenie = (int)frintZaokraglenie.EditValue;

            return vrcRozliczenie.Zapisz();
        }

        /// <summary>
        /// The end date is the start plus months-per-period times (periods minus one), which is the
        /// start of the last period. For example, 3 months and 4 periods add 9 months. This matches
        /// the date of the last row that PrzeliczHarmonogram generates.
        /// </summary>
        private void UstawDate()
        {
            vrcDataDo = frdatDataOd.DateTime.AddMonths(Convert.ToInt32(frintIlMies.Text) * (Convert.ToInt32(frintIlOkre.Text) - 1));
            lblDataDo.Text = vrcDataDo.ToShortDateString();
        }

        /// <summary>
        /// Nothing is recomputed while the period count is 0 or less, which avoids dividing by
        /// zero.
        /// </summary>
        private void UstawKwote()
        {
            if (frintIlOkre.Value > 0)
            {
                // Multiplying by 100, flooring and dividing by 100 truncates to the grosz. For
                // example, 100 / 3 = 33.333... gives 3333.33, then 3333, then 33.33.
                vrcKwotaJedn = frdecKwota.Value / frintIlOkre.Value;
                vrcKwotaJedn = vrcKwotaJedn * 100;
                vrcKwotaJedn = Math.Floor(vrcKwotaJedn);
                vrcKwotaJedn = vrcKwotaJedn / 100;
                lblKwotaJedn.Text = vrcKwotaJedn.ToString("N2") + " zł";

                // Only live positions with rp_typrozl 1 follow the unit amount. Account type 2
                // updates the credit side from rp_procentMa, and every other type updates the
                // debit side from rp_procentWn. Other position types keep their amounts.
                foreach (DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrlWiersz in vrcRozliczenie.PozycjeDT.Select("rp_Usun = 0"))
                {
                    if (vrlWiersz.rp_typrozl == 1)
                    {
                        if (vrlWiersz.rp_typkonta == 2)
                        {
                            vrlWiersz.rp_kwotaMa = vrcKwotaJedn * vrlWiersz.rp_procentMa;
                        }
                        else
                        {
                            vrlWiersz.rp_kwotaWn = vrcKwotaJedn * vrlWiersz.rp_procentWn;
                        }
                    }
                }
                // Position amounts have just changed, so the balance labels must be refreshed.
                PrzeliczBilans();
            }
        }

        /// <summary>
        /// Empties the schedule so that it can be regenerated, then refreshes the remaining-amount
        /// label.
        /// </summary>
        private void WyczyscHarmonogram()
        {
            // An unsaved settlement has no stored schedule rows, so the table is simply emptied.
            if (vrcRozliczenie.RozliczenieId == 0)
            {
                vrcRozliczenie.HarmonogramDT.Clear();
            }
            else
            {
                // Walks backwards because removing a row shifts the indexes of the rows after it.
                for (int i = vrcRozliczenie.HarmonogramDT.Count; i > 0; i--)
                {
                    DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz = vrcRozliczenie.HarmonogramDT[i - 1];
                    // Rows with rh_id 0 were generated in this session and are dropped. Rows
                    // already stored are only flagged rh_usun, which the binding filter hides and
                    // every sum in this form skips.
                    if (vrlWiersz.rh_id == 0)
                    {
                        vrcRozliczenie.HarmonogramDT.Rows.Remove(vrlWiersz);
                    }
                    else
                    {
                        vrlWiersz.rh_usun = true;
                    }

                }
            }
            UstawSumeRozliczenia();
        }

        /// <summary>
        /// Appends one row per period to the schedule and does not clear existing rows; callers run
        /// WyczyscHarmonogram first when they need a clean table.
        /// </summary>
        private void PrzeliczHarmonogram()
        {
            // The instalment is truncated to the grosz, as in UstawKwote, and the lost fraction
            // goes into vrlResztaGr. For example, 100 over 3 periods gives 33.33 and a remainder
            // of 0.01.
            decimal vrlKwotaRaty = frdecKwota.Value / frintIlOkre.Value;
            vrlKwotaRaty = vrlKwotaRaty * 100;
            vrlKwotaRaty = Math.Floor(vrlKwotaRaty);
            vrlKwotaRaty = vrlKwotaRaty / 100;
            DateTime vrlData = frdatDataOd.DateTime;
            decimal vrlResztaGr = frdecKwota.Value - (vrlKwotaRaty * frintIlOkre.Value);
            for (int i = 0; i < frintIlOkre.Value; i++)
            {
                DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz = (DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow)vrcRozliczenie.HarmonogramDT.NewRow();
                // An id of 0 marks the row as new, which lets WyczyscHarmonogram remove it rather
                // than flag it.
                vrlWiersz.rh_id = 0;
                vrlWiersz.rh_usun = false;
                vrlWiersz.rh_statusid = Convert.ToInt32(HarmonogramStatus.Nierozliczone);
                vrlWiersz.rh_dataplanzaks = vrlData.Date;
                // The first-period choice puts the remainder in the first period and any other
                // value puts it in the last; the radio group offers only these two.
                if ((int)frintZaokraglenie.EditValue == (int)RozliczenieZaokraglenie.PierwszyOkres)
                {
                    if (i == 0)
                    {
                        // With the example amounts, the first row gets 33.34 and the others 33.33,
                        // so the rows add up exactly to the amount.
                        vrlWiersz.rh_kwota = vrlKwotaRaty + vrlResztaGr;
                    }
                    else
                    {
                        vrlWiersz.rh_kwota = vrlKwotaRaty;
                    }
                }
                else
                {
                    if (i == (frintIlOkre.Value - 1))
                    {
                        vrlWiersz.rh_kwota = vrlKwotaRaty + vrlResztaGr;
                    }
                    else
                    {
                        vrlWiersz.rh_kwota = vrlKwotaRaty;
                    }
                }
                vrcRozliczenie.HarmonogramDT.Addzzs_rmk_RozliczenieHarmonogramPobierzRow(vrlWiersz);
                // Each next row is planned a whole period later, measured in months.
                vrlData = vrlData.AddMonths(Convert.ToInt32(frintIlMies.Value));
            }
            UstawSumeRozliczenia();
        }

        /// <summary>
        /// Sums the schedule rows not flagged rh_usun into vrcSumaRozliczenia, then shows the part
        /// of the amount not yet scheduled: black 0,00 when it matches, red difference otherwise.
        /// </summary>
        private void UstawSumeRozliczenia()
        {
            vrcSumaRozliczenia = 0;
            foreach (DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz in vrcRozliczenie.HarmonogramDT)
            {
                if (!vrlWiersz.rh_usun)
                {
                    vrcSumaRozliczenia = vrcSumaRozliczenia + vrlWiersz.rh_kwota;
                }
            }

            if (vrcSumaRozliczenia == frdecKwota.Value)
            {
                lblPozostalaKwota.ForeColor = Color.Black;
                lblPozostalaKwota.Text = "0,00 zł";
            }
            else
            {
                lblPozostalaKwota.ForeColor = Color.Red;
                lblPozostalaKwota.Text = (frdecKwota.Value - vrcSumaRozliczenia).ToString("N2") + " zł";
            }
        }

        /// <summary>
        /// Sums the credit and debit amounts of all live positions. The balance is credit minus
        /// debit, and all five labels in the formula turn red unless the balance is exactly zero.
        /// </summary>
        private void PrzeliczBilans()
        {
            decimal vrlMa = 0;
            decimal vrlWn = 0;

            foreach (DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrlWiersz in vrcRozliczenie.PozycjeDT)
            {
                if (!vrlWiersz.rp_Usun)
                {
                    vrlMa = vrlMa + vrlWiersz.rp_kwotaMa;
                    vrlWn = vrlWn + vrlWiersz.rp_kwotaWn;
                }
            }

            vrcBilans = vrlMa - vrlWn;

            lblMa.Text = vrlMa.ToString("n2") + " zł";
            lblWn.Text = vrlWn.ToString("n2") + " zł";
            lblRoznica.Text = vrcBilans.ToString("n2") + " zł";

            lblMa.ForeColor = lblWn.ForeColor = lblRoznica.ForeColor = lblRownaSie.ForeColor = lblMinus.ForeColor = (vrcBilans == 0) ?
                Color.Black : Color.Red;
        }

        /// <summary>
        /// Called when a field that the schedule depends on gets focus. If the settlement is still
        /// editable and has live schedule rows, the user is asked whether to clear them.
        /// </summary>
        private void PotwierdzenieDoHarmonogramu()
        {
            if (vrcRozliczenie.Status == RozliczenieStatus.Niezatwierdzone)
            {
                if (vrcRozliczenie.HarmonogramDT.Select("rh_usun = 0").Length > 0)
                {
                    if (Cl_Wspolna.Pytanie("Zmiana spowoduje wyczyszczenie harmonogramu." + Environment.NewLine + "Kontynuować?"))
                    {
                        WyczyscHarmonogram();
                    }
                    else
                    {
                        // If the user declines, focus moves to the first tab page instead of
                        // staying in the field, and the schedule is kept.
                        xtraTabPage1.Focus();
                    }
                }
            }

        }

        #region Zdarzenia

        private void btnPozDodaj_Click(object sender, EventArgs e)
        {
            // The dialog gets a detached new row, which is added to the positions table only if
            // the dialog returns OK, so a cancelled dialog leaves the table unchanged.
            grvPozycje.ClearSelection();
            Frm_PozycjaDodaj vrlForm = new Frm_PozycjaDodaj((DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow)vrcRozliczenie.PozycjeDT.NewRow(),
                true);
            vrlForm.RozliczenieSymbol = frtxtSymbol.Text;
            vrlForm.RozliczenieNazwa = frtxtNazwa.Text;
            // The position dialog gets the symbol, name and current unit amount as context.
            vrlForm.KwotaJednostkowa = vrcKwotaJedn;

            if (vrlForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                vrcRozliczenie.PozycjeDT.Addzzs_rmk_RozliczeniePozycjaPobierzRow(vrlForm.Pozycja);
                PrzeliczBilans();
            }
        }

        /// <summary>
        /// Collects every reason to refuse the save into one message. Only when none applies does
        /// it offer to generate a default schedule and then save.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            Kontrola();
            bool vrlPrzerwij = false;
            string vrlKomunikat = "";

            // The balance icon is shown on every save attempt in which the positions do not net to
            // zero.
            frmBilansBlad.Visible = vrcBilans != 0;
            // The schedule is checked only when one exists, meaning a non-zero sum or some live
            // row; an empty schedule is handled further down instead.
            if ((vrcSumaRozliczenia != 0) || (vrcRozliczenie.HarmonogramDT.Select("rh_usun = 0").Length != 0))
            {
                if (vrcSumaRozliczenia != frdecKwota.Value)
                {
                    vrlKomunikat += "Rozliczenie nie jest w pełni rozplanowane w harmonogramie.\n";
                    vrlPrzerwij = true;
                }
            }

            if (epvError.HasErrorsOfType(ErrorType.Critical) || frmBilansBlad.Visible)
            {
                vrlKomunikat = "Należy wprowadzić wszystkie wymagane dane.\n" + vrlKomunikat;
                vrlPrzerwij = true;
            }

            // The warnings question is asked only when there are no critical errors; if the user
            // declines, the save stops silently because no message text is added.
            if (!epvError.HasErrorsOfType(ErrorType.Critical))
            {
                if (epvError.HasErrorsOfType(ErrorType.Warning))
                {
                    if (!Cl_Wspolna.Pytanie("Czy na pewno zapisać pomimo ostrzeżeń"))
                    {
                        vrlPrzerwij = true;
                    }
                }
            }

            if (vrcRozliczenie.PozycjeDT.Select("rp_Usun = 0").Length == 0)
            {
                vrlKomunikat = vrlKomunikat + "Należy wprowadzić pozycje.\n";
                vrlPrzerwij = true;
            }

            if (!vrlPrzerwij)
            {
                // No live schedule rows at this point means none was built; declining the question
                // leaves the form open without saving.
                if (vrcRozliczenie.HarmonogramDT.Select("rh_usun = 0").Length == 0)
                {
                    if (Cl_Wspolna.Pytanie(String.Format("Nie utworzono harmonogramu, zostanie wygenerowany domyślny.{0}Kontynuować?",
                    Environment.NewLine)))
                    {
                        PrzeliczHarmonogram();
                    }
                    else
                    {
                        return;
                    }
                }
                // A successful save sets DialogResult to OK, which closes the modal dialog; a
                // result of zero or less leaves the form open.
                if (Zapisz() > 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                // The Trim check avoids showing an empty error box when the only reason to stop
                // was a declined warnings question.
                if (vrlKomunikat.Trim().Length > 0)
                {
                    Cl_Wspolna.Blad(vrlKomunikat);
                }
            }
        }

        private void btnPozEdytuj_Click(object sender, EventArgs e)
        {
            // The current row is edited in place through the dialog, so the balance is recomputed
            // whatever the dialog returns.
            if (zzsrmkRozliczeniePozycjaPobierzBindingSource.Current != null)
            {
                Frm_PozycjaDodaj vrlForm = new Frm_PozycjaDodaj((DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow)((DataRowView)zzsrmkRozliczeniePozycjaPobierzBindingSource.Current).Row, false);
                vrlForm.RozliczenieSymbol = frtxtSymbol.Text;
                vrlForm.RozliczenieNazwa = frtxtNazwa.Text;
                vrlForm.KwotaJednostkowa = vrcKwotaJedn;
                vrlForm.ShowDialog();
                PrzeliczBilans();
            }
        }

        private void frdatDataOd_EditValueChanged(object sender, EventArgs e)
        {
            UstawDate();
        }

        private void frdecKwota_EditValueChanged(object sender, EventArgs e)
        {
            UstawKwote();
        }

        /// <summary>
        /// A value below 1 triggers a warning and is reset to 1. That assignment raises this
        /// handler again, and the second call takes the else branch and recomputes the end date.
        /// </summary>
        private void frintIlMies_EditValueChanged(object sender, EventArgs e)
        {
            if (frintIlMies.Value < 1)
            {
                Cl_Wspolna.Ostrzezenie("Niepoprawna ilość miesięcy!");
                frintIlMies.Value = 1;
            }
            else
            {
                UstawDate();
            }
        }

        /// <summary>
        /// Uses the same reset-to-1 rule as the month count, but a valid period count changes both
        /// the end date and the per-period amount.
        /// </summary>
        private void frintIlOkre_EditValueChanged(object sender, EventArgs e)
        {
            if (frintIlOkre.Value < 1)
            {
                Cl_Wspolna.Ostrzezenie("Niepoprawna ilość okresów!");
                frintIlOkre.Value = 1;
            }
            else
            {
                UstawDate();
                UstawKwote();
            }

        }

        /// <summary>
        /// The schedule is regenerated only after the inputs pass Kontrola without critical errors.
        /// Confirmation is needed only when live schedule rows would be lost.
        /// </summary>
        private void btnPrzeliczHar_Click(object sender, EventArgs e)
        {
            Kontrola();
            if (epvError.HasErrorsOfType(ErrorType.Critical))
            {
                Cl_Wspolna.Ostrzezenie("Należy najpierw wprowadzić wszystkie dane.");
            }
            else
            {
                if ((vrcRozliczenie.HarmonogramDT.Select("rh_usun = 0").Length == 0) || Cl_Wspolna.Pytanie("Przeliczenie spowoduje utratę obecnego harmonogramu.\nKontynuować?"))
                {
                    WyczyscHarmonogram();
                    PrzeliczHarmonogram();
                }
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changing an amount cell in the schedule grid updates the remaining-amount label straight
        /// away.
        /// </summary>
        private void grvHarmonogram_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            UstawSumeRozliczenia();
        }

        /// <summary>
        /// This and the next four Enter handlers guard every input that PrzeliczHarmonogram reads,
        /// so the schedule cannot silently go out of step with them.
        /// </summary>
        private void frdatDataOd_Enter(object sender, EventArgs e)
        {
            PotwierdzenieDoHarmonogramu();
        }

        private void frintIlMies_Enter(object sender, EventArgs e)
        {
            PotwierdzenieDoHarmonogramu();
        }

        private void frdecKwota_Enter(object sender, EventArgs e)
        {
            PotwierdzenieDoHarmonogramu();
        }

        private void frintIlOkre_Enter(object sender, EventArgs e)
        {
            PotwierdzenieDoHarmonogramu();
        }

        private void frintZaokraglenie_Enter(object sender, EventArgs e)
        {
            PotwierdzenieDoHarmonogramu();
        }

        private void ttbRaportOkres_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report is built from the stored settlement id, so a settlement that has never
            // been saved cannot be printed.
            if (vrcRozliczenie.RozliczenieId > 0)
            {
                new DevExpress.XtraReports.UI.ReportPrintTool(new Raporty.Rpt_PrzebiegRozliczen(vrcRozliczenie.RozliczenieId)).ShowPreviewDialog();
            }
            else
            {
                Cl_Wspolna.Komunikat("Należy najpierw zapisać rozliczenie.");
            }
        }

        private void btnPozUsun_Click(object sender, EventArgs e)
        {
            if (zzsrmkRozliczeniePozycjaPobierzBindingSource.Current != null)
            {
                DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrlWiersz = (DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow)((DataRowView)zzsrmkRozliczeniePozycjaPobierzBindingSource.Current).Row;
                // A stored position (rp_id above zero) is only flagged rp_Usun and then hidden by
                // the filter, while a position added in this session is removed from the table
                // outright.
                if (vrlWiersz.rp_id > 0)
                {
                    vrlWiersz.rp_Usun = true;
                }
                else
                {
                    vrcRozliczenie.PozycjeDT.Rows.Remove(vrlWiersz);
                }
                PrzeliczBilans();
            }
        }

        #endregion
    }
}
