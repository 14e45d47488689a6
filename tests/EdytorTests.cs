/*
 * Drives the settlement editor and its line dialog through scripted user steps and checks labels,
 * the schedule grid, message texts and what is saved. WpiszNaglowek fills a complete header and
 * DodajPozycje appends the two steps that open the line dialog and add one line, so a test builds
 * its whole step list in order before Uruchom shows the editor. Stored settlements are found by
 * symbol with ClM_Settlement.GetSettlementId and read back through Cl_Rozliczenie. Amounts in the
 * assertions follow from the header: with 1200 over 12 periods the unit amount is 100, and each
 * line is either a share of that unit amount or a fixed amount.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using elmeTia;
using renbeRen.Rozliczenia;
using Xunit;

namespace RMK.Tests
{
    /// <summary>
    /// Edytor rozliczenia i okno pozycji, prowadzone jak przez użytkownika.
    /// </summary>
    public class EdytorTests
    {
        public EdytorTests()
        {
            Srodowisko.Przygotuj();
        }

        /// <summary>
        /// Looked up on every read, so each step reaches the editor window open at that moment.
        /// </summary>
        static Frm_RozliczenieDodaj Edytor { get { return Uzytkownik.Okno<Frm_RozliczenieDodaj>(); } }

        static void Klik(Form vrpOkno, string vrpPrzycisk)
        {
            vrpOkno.Pole<Button>(vrpPrzycisk).PerformClick();
        }

        /// <summary>
        /// Nagłówek: 1200,00 zł w 12 okresach po 1 miesiącu, rejestr RMK, kategoria Ubezpieczenia.
        /// </summary>
        static void WpiszNaglowek(string vrpSymbol)
        {
            Frm_RozliczenieDodaj f = Edytor;
            f.Pole<TextEdit>("frtxtSymbol").EditValue = vrpSymbol;
            f.Pole<TextEdit>("frtxtNazwa").EditValue = "Polisa OC";
            f.Pole<TextEdit>("frtxtNrDok").EditValue = "FV 1/2026";
            f.Pole<RichTextBox>("frtxtOpis").Text = "Opis";
            f.Pole<CalcEdit>("frdecKwotaZak").EditValue = 1200m;
            f.Pole<CalcEdit>("frdecKwota").EditValue = 1200m;
            f.Pole<SpinEdit>("frintIlMies").EditValue = 1m;
            f.Pole<SpinEdit>("frintIlOkre").EditValue = 12m;
            f.Pole<LookUpEdit>("frintRejestr").EditValue = 2;
            f.Pole<LookUpEdit>("frintKategoria").EditValue = 1;
        }

        /// <summary>
        /// Kroki dodania pozycji: konto, strona (1 Wn, 2 Ma), udział w kwocie jednostkowej albo stała kwota.
        /// </summary>
        static Uzytkownik DodajPozycje(Uzytkownik vrpUzytkownik, int vrpKonto, int vrpStrona, decimal? vrpProcent, decimal? vrpKwota)
        {
            // Returns the same Uzytkownik with two more steps so calls chain. frintRodzaj 1 means
            // a share and 2 a fixed amount; vrpKwota is read only when vrpProcent is null, so one
            // of the two must be given.
            return vrpUzytkownik
                .Krok(() => Klik(Edytor, "btnPozDodaj"))
                .Krok(() =>
                {
                    Frm_PozycjaDodaj p = Uzytkownik.Okno<Frm_PozycjaDodaj>();
                    p.Pole<LookUpEdit>("frintKonto").EditValue = vrpKonto;
                    p.Pole<RadioGroup>("frintRodzajKonta").EditValue = vrpStrona;
                    p.Pole<RadioGroup>("frintRodzaj").EditValue = vrpProcent.HasValue ? 1 : 2;
                    if (vrpProcent.HasValue) p.Pole<CalcEdit>("frdecProcent").EditValue = vrpProcent.Value;
                    else p.Pole<CalcEdit>("frdecKwota").EditValue = vrpKwota.Value;
                    p.Pole<TextEdit>("frtxtOpis").EditValue = "Pozycja " + vrpKonto;
                    Klik(p, "btnDodaj");
                });
        }

        /// <summary>
        /// Formats amounts as the labels show them: "n2" under the current culture plus " zł".
        /// </summary>
        static string Zl(decimal vrpKwota)
        {
            return vrpKwota.ToString("n2") + " zł";
        }

        /// <summary>
        /// A new settlement takes its category and register from the session defaults; amount,
        /// months and periods update the unit amount and end date, and zero periods or months are
        /// refused and reset to 1.
        /// </summary>
        [Fact]
        public void NoweRozliczenieMaDomyslneIPrzeliczaDateIKwote()
        {
            Cl_Wspolna.vrsDomyslnaKategoria = 2;
            Cl_Wspolna.vrsDomyslnyRejestr = 3;
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                Frm_RozliczenieDodaj f = Edytor;
                Assert.Equal(DateTime.Today, f.Pole<DateEdit>("frdatDataOd").DateTime.Date);
                Assert.Equal(DateTime.Today, f.Pole<DateEdit>("frdatDataZakupu").DateTime.Date);
                Assert.Equal("Prenumeraty", f.Pole<LookUpEdit>("frintKategoria").Text);
                Assert.Equal("Wyciągi bankowe", f.Pole<LookUpEdit>("frintRejestr").Text);
                f.Pole<CalcEdit>("frdecKwota").EditValue = 100m;
                f.Pole<SpinEdit>("frintIlMies").EditValue = 2m;
                f.Pole<SpinEdit>("frintIlOkre").EditValue = 3m;
                // 100 over 3 periods: 33.333 shows as 33.33 per period.
                Assert.Equal(Zl(33.33m), f.Pole<LabelControl>("lblKwotaJedn").Text);
                // With 2-month periods starting today the periods start at 0, 2 and 4 months, and
                // the end label shows the start of the last one, today plus 4 months.
                Assert.Equal(DateTime.Today.AddMonths(4).ToShortDateString(), f.Pole<LabelControl>("lblDataDo").Text);
                f.Pole<SpinEdit>("frintIlOkre").EditValue = 0m;
                f.Pole<SpinEdit>("frintIlMies").EditValue = 0m;
                // Each zero is refused with a message and set back to 1, so with one period the
                // unit amount returns to the full 100.
                Assert.Equal(1m, f.Pole<SpinEdit>("frintIlOkre").Value);
                Assert.Equal(1m, f.Pole<SpinEdit>("frintIlMies").Value);
                Assert.Equal(Zl(100m), f.Pole<LabelControl>("lblKwotaJedn").Text);
                Klik(f, "btnAnuluj");
            });
            u.Uruchom(() => new Frm_RozliczenieDodaj().ShowDialog());
            // The messages come in the order of the two edits.
            Assert.Equal(new[] { "Niepoprawna ilość okresów!", "Niepoprawna ilość miesięcy!" }, u.Komunikaty);
        }

        [Fact]
        public void PozycjeBilansIUsuniecie()
        {
            Uzytkownik u = new Uzytkownik().Krok(() => WpiszNaglowek("RMK/P"));
            // Account 9 on the debit side with a full share: 100 Wn.
            DodajPozycje(u, 9, 1, 1m, null);
            // A non-leaf account is refused and the dialog stays open.
            u.Krok(() => Klik(Edytor, "btnPozDodaj"))
             .Krok(() =>
             {
                 Frm_PozycjaDodaj p = Uzytkownik.Okno<Frm_PozycjaDodaj>();
                 p.Pole<LookUpEdit>("frintKonto").EditValue = 5;
                 p.Pole<RadioGroup>("frintRodzajKonta").EditValue = 2;
                 Klik(p, "btnDodaj");
                 Assert.True(p.Visible);
                 // The refused account sets a critical error and the dialog stays open.
                 Assert.True(p.Pole<DXErrorProvider>("epvError").HasErrorsOfType(ErrorType.Critical));
                 p.Pole<RadioGroup>("frintRodzaj").EditValue = 2;
                 p.Pole<CalcEdit>("frdecKwota").EditValue = 50m;
                 // The share follows the typed amount over the unit amount: 50 / 100 = 0.5.
                 Assert.Equal(0.5m, p.Pole<CalcEdit>("frdecProcent").Value);
                 Klik(p, "btnAnuluj");
             })
             .Krok(() =>
             {
                 Frm_RozliczenieDodaj f = Edytor;
                 // The cancelled dialog added nothing: only the 100 debit line exists, so the
                 // difference Ma minus Wn is -100 and shown red.
                 Assert.Equal(Zl(0m), f.Pole<LabelControl>("lblMa").Text);
                 Assert.Equal(Zl(100m), f.Pole<LabelControl>("lblWn").Text);
                 Assert.Equal(Zl(-100m), f.Pole<LabelControl>("lblRoznica").Text);
                 Assert.Equal(System.Drawing.Color.Red, f.Pole<LabelControl>("lblRoznica").ForeColor);
             });
            // A fixed 100 credit line on account 7 balances the debit.
            DodajPozycje(u, 7, 2, null, 100m);
            u.Krok(() =>
            {
                Frm_RozliczenieDodaj f = Edytor;
                Assert.Equal(Zl(0m), f.Pole<LabelControl>("lblRoznica").Text);
                Assert.Equal(System.Drawing.Color.Black, f.Pole<LabelControl>("lblRoznica").ForeColor);
                // Lines are listed in entry order by account number: 640 for account 9 and 400-2
                // for account 7.
                Assert.Equal(new[] { "640", "400-2" }, f.Pole<BindingSource>("zzsrmkRozliczeniePozycjaPobierzBindingSource")
                    .Cast<System.Data.DataRowView>().Select(w => (string)w["ko_Nr"]));
                // The unit amount follows the amount, and the share line with it.
                f.Pole<CalcEdit>("frdecKwota").EditValue = 2400m;
                // 2400 over 12 periods gives a unit amount of 200, and the full-share debit line
                // follows to 200.
                Assert.Equal(Zl(200m), f.Pole<LabelControl>("lblWn").Text);
                f.Pole<CalcEdit>("frdecKwota").EditValue = 1200m;
                Klik(f, "btnZapisz");
            });
            u.Uruchom(() => Assert.Equal(DialogResult.OK, new Frm_RozliczenieDodaj().ShowDialog()));
            // The id found by symbol is used to reopen the saved settlement for editing.
            int vrlId = ClM_Settlement.GetSettlementId("RMK/P");

            // Reopened with its values; a stored line removed is only flagged until the save, which
            // refuses an unbalanced settlement; balanced again, the edit is saved.
            u = new Uzytkownik().Krok(() =>
            {
                Frm_RozliczenieDodaj f = Edytor;
                Assert.Equal("Polisa OC", f.Pole<TextEdit>("frtxtNazwa").Text);
                Assert.Equal(1200m, f.Pole<CalcEdit>("frdecKwota").Value);
                Assert.Equal(12, f.Pole<BindingSource>("zzsrmkRozliczenieHarmonogramPobierzBindingSource").Count);
                BindingSource b = f.Pole<BindingSource>("zzsrmkRozliczeniePozycjaPobierzBindingSource");
                // Position 1 is the second line, the fixed credit.
                b.Position = 1;
                Klik(f, "btnPozUsun");
                Assert.Equal(1, b.Count);
                // Both rows are still in the database after the removal in the window.
                Assert.Equal(2, Convert.ToInt32(Srodowisko.Wykonaj("select count(*) from zzs_rmk_RozliczeniePozycja where rp_ro_id = @p0", vrlId)));
                // This save is refused with the required-data message, so editing goes on in the
                // same window.
                Klik(f, "btnZapisz");
            });
            // The share line opens in Edytuj with its values and is edited in place: half of the unit amount.
            u.Krok(() => Klik(Edytor, "btnPozEdytuj")).Krok(() =>
            {
                Frm_PozycjaDodaj p = Uzytkownik.Okno<Frm_PozycjaDodaj>();
                Assert.Equal("640", p.Pole<LookUpEdit>("frintKonto").Text);
                // The stored full share is shown; setting 0.5 halves the debit to 50.
                Assert.Equal(1m, p.Pole<CalcEdit>("frdecProcent").Value);
                p.Pole<CalcEdit>("frdecProcent").EditValue = 0.5m;
                Klik(p, "btnDodaj");
            });
            // A fixed 50 credit on account 6 balances the halved debit, and this second save is
            // accepted.
            DodajPozycje(u, 6, 2, null, 50m).Krok(() =>
            {
                Assert.Equal(Zl(50m), Edytor.Pole<LabelControl>("lblWn").Text);
                Edytor.Pole<TextEdit>("frtxtNazwa").EditValue = "Polisa OC 2";
                Klik(Edytor, "btnZapisz");
            });
            u.Uruchom(() => Assert.Equal(DialogResult.OK, new Frm_RozliczenieDodaj(vrlId).ShowDialog()));
            // Single: only the refused save showed a message.
            Assert.StartsWith("Należy wprowadzić wszystkie wymagane dane.", u.Komunikaty.Single());
            Cl_Rozliczenie r = new Cl_Rozliczenie(vrlId);
            Assert.Equal("Polisa OC 2", r.Nazwa);
            // Each line as number:share:amount under the current culture, which gives the decimal
            // comma: the debit has share 0.5 and amount 50, the new credit a zero share and a
            // fixed 50.
            Assert.Equal(new[] { "640:0,5:50", "400-1:0:50" }, r.PozycjeDT.Select(p => p.ko_Nr + ":" + (p.rp_procentWn + p.rp_procentMa).ToString("0.##") + ":" + (p.rp_kwotaWn + p.rp_kwotaMa).ToString("0.##")));
        }

        /// <summary>
        /// 100 over 3 periods leaves one cent; the rounding option puts it in the first or the last
        /// instalment.
        /// </summary>
        [Fact]
        public void HarmonogramResztaWPierwszymLubOstatnimOkresie()
        {
            decimal[] vrlPierwszy = null, vrlOstatni = null;
            Uzytkownik u = new Uzytkownik().Krok(() =>
            {
                WpiszNaglowek("RMK/H");
                Frm_RozliczenieDodaj f = Edytor;
                f.Pole<CalcEdit>("frdecKwota").EditValue = 100m;
                f.Pole<SpinEdit>("frintIlOkre").EditValue = 3m;
                f.Pole<SpinEdit>("frintIlMies").EditValue = 2m;
                f.Pole<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = f.Pole<DevExpress.XtraTab.XtraTabPage>("xtraTabPage2");
                // The first recalculation puts the extra cent in the first instalment: 33.34,
                // 33.33, 33.33.
                Klik(f, "btnPrzeliczHar");
                vrlPierwszy = f.Pole<BindingSource>("zzsrmkRozliczenieHarmonogramPobierzBindingSource").Cast<System.Data.DataRowView>()
                    .Select(r => (decimal)r["rh_kwota"]).ToArray();
                DateTime vrlStart = f.Pole<DateEdit>("frdatDataOd").DateTime.Date;
                Assert.Equal(new[] { vrlStart, vrlStart.AddMonths(2), vrlStart.AddMonths(4) },
                    f.Pole<BindingSource>("zzsrmkRozliczenieHarmonogramPobierzBindingSource").Cast<System.Data.DataRowView>().Select(r => (DateTime)r["rh_dataplanzaks"]));
                // The three instalments cover the whole 100, so nothing is left to plan.
                Assert.Equal(Zl(0m), f.Pole<LabelControl>("lblPozostalaKwota").Text);
                f.Pole<RadioGroup>("frintZaokraglenie").EditValue = 2;
                // With a schedule already present this recalculation asks first; this is where the
                // message about losing the schedule comes from.
                Klik(f, "btnPrzeliczHar");
                vrlOstatni = f.Pole<BindingSource>("zzsrmkRozliczenieHarmonogramPobierzBindingSource").Cast<System.Data.DataRowView>()
                    .Select(r => (decimal)r["rh_kwota"]).ToArray();
                // An edit of an instalment in the grid changes what is left to plan.
                DataGridView d = f.Pole<Control>("grcHarmonogram").Controls.OfType<DataGridView>().First();
                d.Rows[0].Cells[d.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Kwota").Index].Value = 30m;
                // 30 replaces 33.33 in the first row: 100 - (30 + 33.33 + 33.34) = 3.33 left.
                Assert.Equal(Zl(3.33m), f.Pole<LabelControl>("lblPozostalaKwota").Text);
                // Entering a field that drives the schedule asks before it clears the schedule.
                f.Pole<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = f.Pole<DevExpress.XtraTab.XtraTabPage>("xtraTabPage1");
                // Focusing the period count is what raises the question about clearing the
                // schedule.
                f.Pole<SpinEdit>("frintIlOkre").Focus();
            }).Krok(() =>
            {
                // Cleared, the whole amount is left to plan, and the save offers the default schedule.
                Assert.Equal(0, Edytor.Pole<BindingSource>("zzsrmkRozliczenieHarmonogramPobierzBindingSource").Count);
                Assert.Equal(Zl(100m), Edytor.Pole<LabelControl>("lblPozostalaKwota").Text);
                // Four periods make the unit amount 25, which the fixed credit line below matches.
                Edytor.Pole<SpinEdit>("frintIlOkre").EditValue = 4m;
            });
            DodajPozycje(u, 9, 1, 1m, null);
            // A full-share debit of 25 and a fixed credit of 25 balance, so the save only asks
            // about the missing schedule.
            DodajPozycje(u, 7, 2, null, 25m).Krok(() => Klik(Edytor, "btnZapisz"));
            u.Uruchom(() => Assert.Equal(DialogResult.OK, new Frm_RozliczenieDodaj().ShowDialog()));
            Assert.Equal(new[] { 33.34m, 33.33m, 33.33m }, vrlPierwszy);
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, vrlOstatni);
            Assert.Equal(new[] { "Przeliczenie spowoduje utratę obecnego harmonogramu.\nKontynuować?",
                "Zmiana spowoduje wyczyszczenie harmonogramu." + Environment.NewLine + "Kontynuować?",
                "Nie utworzono harmonogramu, zostanie wygenerowany domyślny." + Environment.NewLine + "Kontynuować?" }, u.Komunikaty);
            // With no schedule saved, the default one is generated: four instalments of 25.
            Assert.Equal(new[] { 25m, 25m, 25m, 25m }, new Cl_Rozliczenie(ClM_Settlement.GetSettlementId("RMK/H")).HarmonogramDT.Select(h => h.rh_kwota));
        }
            [Fact]
        public void ZapisOdmawiaBrakowIPowtorzonegoSymbolu()
        {
            // RMK/1 already exists, so the header typed below carries a duplicate symbol.
            Srodowisko.ZapiszRozliczenie("RMK/1", RozliczenieStatus.Niezatwierdzone, DateTime.Today);
            Uzytkownik u = new Uzytkownik()
                .Krok(() => Klik(Edytor, "btnZapisz"))
                .Krok(() =>
                {
                    WpiszNaglowek("RMK/1");
                    Edytor.Pole<LookUpEdit>("frintKategoria").EditValue = null;
                    Klik(Edytor, "btnZapisz");
                    // The critical error marks the fields; the symbol is changed to an unused one
                    // before the lines are added.
                    Assert.True(Edytor.Pole<DXErrorProvider>("epvError").HasErrorsOfType(ErrorType.Critical));
                    Edytor.Pole<TextEdit>("frtxtSymbol").EditValue = "RMK/2";
                });
            DodajPozycje(u, 9, 1, 1m, null);
            DodajPozycje(u, 7, 2, null, 100m);
            // Answers are taken in the order the messages appear: OK for the two errors, No then
            // Yes for the warning question, Yes for the default schedule.
            u.Krok(() => Klik(Edytor, "btnZapisz")).Krok(() => Klik(Edytor, "btnZapisz")).Odpowiedz(DialogResult.OK, DialogResult.OK, DialogResult.No, DialogResult.Yes, DialogResult.Yes);
            u.Uruchom(() => Assert.Equal(DialogResult.OK, new Frm_RozliczenieDodaj().ShowDialog()));
            Assert.Equal(new[] {
                "Należy wprowadzić wszystkie wymagane dane.\nNależy wprowadzić pozycje.\n",
                "Należy wprowadzić wszystkie wymagane dane.\nNależy wprowadzić pozycje.\n",
                "Czy na pewno zapisać pomimo ostrzeżeń",
                "Czy na pewno zapisać pomimo ostrzeżeń",
                "Nie utworzono harmonogramu, zostanie wygenerowany domyślny." + Environment.NewLine + "Kontynuować?" }, u.Komunikaty);
            Cl_Rozliczenie r = new Cl_Rozliczenie(ClM_Settlement.GetSettlementId("RMK/2"));
            // The empty category is saved as 0 once the warning is accepted.
            Assert.Equal(0, r.KategoriaId);
            // The default schedule spreads 1200 over the 12 header periods.
            Assert.Equal(12, r.HarmonogramDT.Count);
            Assert.Equal(1200m, r.HarmonogramDT.Sum(h => h.rh_kwota));
            Assert.Equal(new[] { "640", "400-2" }, r.PozycjeDT.Select(p => p.ko_Nr));
        }

        /// <summary>
        /// An approved settlement opens read-only without a save button, and its period report
        /// opens in a preview; for an unsaved settlement the report is refused.
        /// </summary>
        [Fact]
        public void ZatwierdzoneTylkoDoOdczytuZRaportem()
        {
            int vrlId = Srodowisko.ZapiszRozliczenie("RMK/Z", RozliczenieStatus.Zatwierdzone, DateTime.Today);
            string vrlRaport = null;
            Uzytkownik u = new Uzytkownik()
                .Krok(() =>
                {
                    Assert.False(Edytor.Pole<Button>("btnZapisz").Visible);
                    Assert.True(Edytor.Pole<TextEdit>("frtxtSymbol").Properties.ReadOnly);
                    Assert.Equal("RMK/Z", Edytor.Pole<TextEdit>("frtxtSymbol").Text);
                    Edytor.Pole<DevExpress.XtraBars.BarButtonItem>("ttbRaportOkres").PerformClick();
                })
                .Krok(() =>
                {
                    DevExpress.XtraPrinting.Preview.PrintPreviewFormEx p = Uzytkownik.Okno<DevExpress.XtraPrinting.Preview.PrintPreviewFormEx>();
                    // The report is flattened to its title followed by each line with cells joined
                    // by ';'.
                    vrlRaport = p.Title + "|" + string.Join("|", p.Lines.Select(l => string.Join(";", l)));
                    p.Close();
                })
                .Krok(() => Klik(Edytor, "btnAnuluj"));
            u.Uruchom(() => new Frm_RozliczenieDodaj(vrlId).ShowDialog());
            Assert.Contains("RMK/Z", vrlRaport);
            // The instalment two months ahead shows 100,00 unsettled, and 300,00 remain, from the
            // data ZapiszRozliczenie stored.
            Assert.Contains(DateTime.Today.AddMonths(2).ToShortDateString() + ";100,00;Nierozliczone", vrlRaport);
            Assert.Contains("Pozostało;300,00", vrlRaport);

            u = new Uzytkownik()
                .Krok(() => Edytor.Pole<DevExpress.XtraBars.BarButtonItem>("ttbRaportOkres").PerformClick())
                .Krok(() => Klik(Edytor, "btnAnuluj"));
            // A new, unsaved settlement gets a message instead of a preview.
            u.Uruchom(() => new Frm_RozliczenieDodaj().ShowDialog());
            Assert.Equal(new[] { "Należy najpierw zapisać rozliczenie." }, u.Komunikaty);
        }
    }
}
