/*
 * Drives the main window's views through their own controls, as a user would. Glowna opens
 * Frm_Glowna past its Load handler, and Pokaz switches views with the navigation bar buttons. Klik
 * presses a toolbar item inside Uzytkownik.Uruchom, so queued steps fill the windows it opens
 * while message boxes are answered and recorded. Results are checked both in the grid, through
 * Symbole, and in the tables, through Liczba and Status. The tests cover list actions on
 * settlements, posting the schedule and its history, export and preview, saved column layouts, the
 * merged toolbar and the program menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using elmeTia;
using renbeRen.Rozliczenia;
using Xunit;

namespace RMK.Tests
{
    /// <summary>
    /// Widoki okna głównego (rozliczenia, harmonogram, historia), ich paski, eksport i warianty.
    /// </summary>
    public class WidokiTests
    {
        /// <summary>
        /// Runs before every test, so each one starts with empty tables and the 7-day view windows.
        /// </summary>
        public WidokiTests()
        {
            Srodowisko.Przygotuj();
        }

        /// <summary>
        /// Okno główne bez bramki licencji z Load: testy zaczynają za nią.
        /// </summary>
        static Frm_Glowna Glowna()
        {
            Frm_Glowna f = new Frm_Glowna();
            // A delegate built for the same instance and the private method compares equal to the
            // subscribed handler, so -= really detaches it before Show raises Load.
            f.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "Frm_Glowna_Load");
            f.Show();
            return f;
        }

        /// <summary>
        /// The new view is taken as the first control of frmPanel after the click; 457 shows the
        /// previous view is disposed when another is shown.
        /// </summary>
        static UC_Obiekt Pokaz(Frm_Glowna vrpOkno, string vrpPozycja)
        {
            ((Button)vrpOkno.Pole<Control>("frmNavigationBar").Controls[vrpPozycja]).PerformClick();
            return (UC_Obiekt)vrpOkno.Pole<Control>("frmPanel").Controls[0];
        }

        static GridView Lista(UC_Obiekt vrpWidok)
        {
            // Each view is expected to hold exactly one grid control; Single throws otherwise.
            return (GridView)vrpWidok.Controls.OfType<GridControl>().Single().MainView;
        }

        static List<string> Symbole(UC_Obiekt vrpWidok)
        {
            GridView v = Lista(vrpWidok);
            // Reads the symbols row by row in display order, so the grid's sorting and filtering
            // show up, as at 429.
            return Enumerable.Range(0, v.RowCount).Select(i => (string)v.GetRowCellValue(i, "ro_symbol")).ToList();
        }

        /// <summary>
        /// Klika element paska, prowadzi otwarte okna krokami; zwraca komunikaty (odpowiedź Tak/OK).
        /// </summary>
        static List<string> Klik(object vrpWlasciciel, string vrpElement, params Action[] vrpKroki)
        {
            Uzytkownik u = new Uzytkownik();
            foreach (Action k in vrpKroki) u.Krok(k);
            // The steps are queued before the click, and the timer plays them one per tick while
            // the opened window waits modally.
            u.Uruchom(() => vrpWlasciciel.Pole<BarItem>(vrpElement).PerformClick());
            // A message is answered Yes where it has a Yes button and OK otherwise.
            return u.Komunikaty;
        }

        static int Liczba(string vrpSql, params object[] vrpParametry)
        {
            return Convert.ToInt32(Srodowisko.Wykonaj(vrpSql, vrpParametry));
        }

        static void Zapisz(params string[] vrpSymbole)
        {
            // Every settlement here starts today and ends two months later, so it falls inside the
            // list's 7-day window.
            foreach (string s in vrpSymbole) Srodowisko.ZapiszRozliczenie(s, RozliczenieStatus.Niezatwierdzone, DateTime.Today);
        }

        static int Status(string vrpSymbol)
        {
            // Values seen in these tests: 2 after approving, 3 once every instalment is posted
            // (315), and 2 again after one posting is removed (331).
            return Liczba("select ro_statusid from zzs_rmk_Rozliczenie where ro_symbol = @p0", vrpSymbol);
        }

        static void Pozycja(int vrpKonto, int vrpStrona, int vrpRodzaj, decimal vrpWartosc)
        {
            Frm_PozycjaDodaj p = Uzytkownik.Okno<Frm_PozycjaDodaj>();
            p.Pole<LookUpEdit>("frintKonto").EditValue = vrpKonto;
            p.Pole<RadioGroup>("frintRodzajKonta").EditValue = vrpStrona;
            p.Pole<RadioGroup>("frintRodzaj").EditValue = vrpRodzaj;
            // Type 1 takes a share in the percent box, while any other type takes a fixed amount,
            // matching rp_typrozl in Srodowisko.Pozycja.
            p.Pole<CalcEdit>(vrpRodzaj == 1 ? "frdecProcent" : "frdecKwota").EditValue = vrpWartosc;
            p.Pole<Button>("btnDodaj").PerformClick();
        }

        [Fact]
        public void RozliczeniaListaDodajEdytujZatwierdzUsun()
        {
            // Ended ten months ago, so it is outside the list's 7-day window.
            Srodowisko.ZapiszRozliczenie("RMK/S", RozliczenieStatus.Niezatwierdzone, DateTime.Today.AddYears(-1));
            Zapisz("RMK/N", "RMK/U");
            Srodowisko.ZapiszRozliczenie("RMK/Z", RozliczenieStatus.Zatwierdzone, DateTime.Today.AddMonths(-2).AddDays(-3));
            using (Frm_Glowna f = Glowna())
            {
                UC_Obiekt w = Pokaz(f, "nbiRozliczenia");
                GridView v = Lista(w);
                // The one ended 3 days ago is listed (7 days), the one ended 10 months ago is not.
                Assert.Equal(new[] { "RMK/Z", "RMK/N", "RMK/U" }, Symbole(w));
                Assert.Equal("Zatwierdzone", v.GetRowCellValue(0, "ro_status"));

                v.FocusedRowHandle = 0;
                // On an approved row, both delete and approve stop with a message instead of a
                // confirmation question.
                Assert.Equal(new[] { "Można usunąć tylko niezatwierdzone rozliczenie.", "Można zatwierdzić tylko niezatwierdzone rozliczenie." },
                    Klik(w, "tbbUsun").Concat(Klik(w, "tbbZatwierdz")));
                Klik(w, "tbbEdytuj", () =>
                {
                    Frm_RozliczenieDodaj e = Uzytkownik.Okno<Frm_RozliczenieDodaj>();
                    Assert.Equal("RMK/Z", e.Pole<TextEdit>("frtxtSymbol").Text);
                    // An approved settlement opens read-only, with its save button hidden.
                    Assert.False(e.Pole<Button>("btnZapisz").Visible);
                    e.Pole<Button>("btnAnuluj").PerformClick();
                });

                v.FocusedRowHandle = 1;
                // The question is answered Yes, so the approval reaches the table (status 2) and
                // the grid row at once.
                Assert.Equal(new[] { "Czy na pewno zatwierdzić rozliczenie RMK/N?\nZatwierdzonego rozliczenia nie można zmienić." }, Klik(w, "tbbZatwierdz"));
                Assert.Equal(2, Status("RMK/N"));
                Assert.Equal("Zatwierdzone", v.GetRowCellValue(1, "ro_status"));
                v.FocusedRowHandle = 2;
                // Deleting after Yes removes the row from the grid and from the table.
                Assert.Equal(new[] { "Czy na pewno usunąć rozliczenie RMK/U?" }, Klik(w, "tbbUsun"));
                Assert.Equal(new[] { "RMK/Z", "RMK/N" }, Symbole(w));
                Assert.Equal(0, Liczba("select count(*) from zzs_rmk_Rozliczenie where ro_symbol = 'RMK/U'"));

                // Each PozDodaj opens the line window, and the step after it fills that window, so
                // the two must stay paired in the queue.
                Action PozDodaj = () => Uzytkownik.Okno<Frm_RozliczenieDodaj>().Pole<Button>("btnPozDodaj").PerformClick();
                // Builds the same settlement as Srodowisko.ZapiszRozliczenie: 300 in 3 monthly
                // periods, with a share line on account 9 and a fixed 100 on account 7.
                List<string> k = Klik(w, "tbbDodaj", () =>
                {
                    Frm_RozliczenieDodaj e = Uzytkownik.Okno<Frm_RozliczenieDodaj>();
                    e.Pole<TextEdit>("frtxtSymbol").EditValue = "RMK/D";
                    e.Pole<TextEdit>("frtxtNazwa").EditValue = "Polisa";
                    e.Pole<TextEdit>("frtxtNrDok").EditValue = "FV 1";
                    e.Pole<CalcEdit>("frdecKwotaZak").EditValue = e.Pole<CalcEdit>("frdecKwota").EditValue = 300m;
                    e.Pole<SpinEdit>("frintIlMies").EditValue = 1m;
                    e.Pole<SpinEdit>("frintIlOkre").EditValue = 3m;
                    e.Pole<LookUpEdit>("frintRejestr").EditValue = 2;
                    e.Pole<LookUpEdit>("frintKategoria").EditValue = 1;
                }, PozDodaj, () => Pozycja(9, 1, 1, 1m), PozDodaj, () => Pozycja(7, 2, 2, 100m),
                   () => Uzytkownik.Okno<Frm_RozliczenieDodaj>().Pole<Button>("btnZapisz").PerformClick());
                // The single message is about the schedule not being created, yet the settlement
                // is still saved and appears in the list at 291.
                Assert.StartsWith("Nie utworzono harmonogramu", k.Single());
                Assert.Equal(new[] { "RMK/Z", "RMK/D", "RMK/N" }, Symbole(w));
            }
        }

        [Fact]
        public void HarmonogramDekretujHistoriaISynchronizacja()
        {
            // Started two months ago, so its three instalments fall two months ago, one month ago
            // and today, all due by today plus 7. RMK/N is not approved and RMK/P starts in 8
            // days, so neither is shown.
            int vrlId = Srodowisko.ZapiszRozliczenie("RMK/A", RozliczenieStatus.Zatwierdzone, DateTime.Today.AddMonths(-2));
            Zapisz("RMK/N");
            Srodowisko.ZapiszRozliczenie("RMK/P", RozliczenieStatus.Zatwierdzone, DateTime.Today.AddDays(8));
            // A share of one half tells the share line (instalment × share) from the fixed one.
            Srodowisko.Wykonaj("update zzs_rmk_RozliczeniePozycja set rp_procentWn = 0.5 where rp_ro_id = @p0 and rp_typrozl = 1", vrlId);
            using (Frm_Glowna f = Glowna())
            {
                UC_Obiekt w = Pokaz(f, "nbiHarmonogram");
                Assert.Equal(new[] { "RMK/A", "RMK/A", "RMK/A" }, Symbole(w));
                // Selecting every row of the grid's inner DataGridView makes Dekretuj post all
                // three instalments.
                Lista(w).GridControl.Controls.OfType<DataGridView>().Single().SelectAll();
                Assert.Empty(Klik(w, "tbbDekretuj"));
                Assert.Empty(Symbole(w));
                Assert.Equal(3, Liczba("select count(*) from gt_Dekret"));
                // With a share of 0.5, the share line posts 100 × 0.5 = 50 on 640 in each of the 3
                // entries.
                Assert.Equal(3, Liczba("select count(*) from gt_DekretPozycja where dkp_Konto = '640' and dkp_Strona = 1 and dkp_Kwota = 50"));
                Assert.Equal(3, Liczba("select count(*) from gt_DekretPozycja where dkp_Konto = '400-2' and dkp_Strona = 2 and dkp_Kwota = 100"));
                // Every instalment is linked to its entry by both id and full number, marked
                // status 2 and signed with the operator's name.
                Assert.Equal(3, Liczba("select count(*) from zzs_rmk_RozliczenieHarmonogram h join gt_Dekret d on d.dk_Id = h.rh_dok_id " +
                    "and d.dk_NrPelny = h.rh_nrdok where h.rh_statusid = 2 and h.rh_uznazwa = 'Szef'"));
                Assert.Equal(3, Status("RMK/A"));

                GridView h = Lista(Pokaz(f, "nbiHistoria"));
                Assert.Equal(3, h.RowCount);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal("Szef", h.GetRowCellValue(i, "rh_uznazwa"));
                    // Each full number shown in the history belongs to exactly one stored entry.
                    Assert.Equal(1, Liczba("select count(*) from gt_Dekret where dk_NrPelny = @p0", h.GetRowCellValue(i, "rh_nrdok")));
                }

                // Removes the earliest entry and its lines straight from the tables, so the
                // schedule now points at an entry that no longer exists.
                int vrlDekret = Liczba("select min(dk_Id) from gt_Dekret");
                Srodowisko.Wykonaj("delete from gt_DekretPozycja where dkp_DekretId = @p0", vrlDekret);
                Srodowisko.Wykonaj("delete from gt_Dekret where dk_Id = @p0", vrlDekret);
                w = Pokaz(f, "nbiHarmonogram");
                // After the confirmation, synchronising returns that instalment to the schedule.
                // The settlement goes back to status 2, and the history keeps 2 rows.
                Assert.Equal(new[] { "Czy na pewno zsynchronizować z Rewizorem?" }, Klik(w, "tbbSynchronizuj"));
                Assert.Equal(new[] { "RMK/A" }, Symbole(w));
                Assert.Equal(2, Status("RMK/A"));
                Assert.Equal(2, Symbole(Pokaz(f, "nbiHistoria")).Count);
            }
        }

        [Fact]
        public void EksportIPodgladPokazanychWierszy()
        {
            Zapisz("RMK/1", "RMK/2");
            // A fresh GUID name keeps the export from hitting an existing file.
            string vrlPlik = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (Frm_Glowna f = Glowna())
            {
                UC_Obiekt w = Pokaz(f, "nbiRozliczenia");
                // The export and the preview are expected to contain only the rows this filter
                // leaves visible.
                Lista(w).ActiveFilterString = "ro_symbol = 'RMK/2'";
                Assert.Equal(new[] { "Eksport do pliku " + vrlPlik + " zakończył się powodzeniem." }, Klik(f, "tbbEksport", () =>
                {
                    // Mono's save dialog: the file name goes into its editable box.
                    Form d = Application.OpenForms.Cast<Form>().Last();
                    d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = vrlPlik;
                    d.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                }));
                string[] vrlLinie = File.ReadAllLines(vrlPlik);
                // The file is deleted before the assertions, so it is removed even when they fail.
                File.Delete(vrlPlik);
                // Dates and amounts use the pl-PL culture set in Przygotuj, so the amount appears
                // as 300,00.
                string d0 = DateTime.Today.ToShortDateString();
                Assert.Equal(new[] { "Symbol;Nazwa;Dokument;Data zakupu;Data rozpoczęcia;Data zakończenia;Kwota;Rejestr;Kategoria;Status",
                    "RMK/2;Polisa RMK/2;FV RMK/2;" + d0 + ";" + d0 + ";" + DateTime.Today.AddMonths(2).ToShortDateString() + ";300,00;Rozliczenia międzyokresowe;Ubezpieczenia;Niezatwierdzone" }, vrlLinie);

                Assert.Empty(Klik(w, "tbbPodglad"));
                PrintPreviewFormEx p = Uzytkownik.Okno<PrintPreviewFormEx>();
                // The preview's rows, joined with semicolons, match the exported lines, header
                // included.
                Assert.Equal(vrlLinie, p.Lines.Select(l => string.Join(";", l)));
                p.Close();
            }
        }

        /// <summary>
        /// Kolumny siatki listy na ekranie, w kolejności wyświetlania.
        /// </summary>
        static List<DataGridViewColumn> Kolumny(UC_Obiekt vrpWidok)
        {
            // Columns are sorted by DisplayIndex because dragging changes only the display order,
            // not Index.
            return vrpWidok.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single()
                .Columns.Cast<DataGridViewColumn>().OrderBy(k => k.DisplayIndex).ToList();
        }

        /// <summary>
        /// Mysz na nagłówkach siatki: wciśnięta nad jednym punktem, puszczona nad drugim (ten sam punkt to kliknięcie).
        /// </summary>
        static void Przeciagnij(DataGridView vrpSiatka, Point vrpOd, Point vrpDo)
        {
            // Wywolaj picks the protected handler by argument type. Pressing and releasing at the
            // same point is a click; different points make a drag.
            vrpSiatka.Wywolaj("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, vrpOd.X, vrpOd.Y, 0));
            foreach (string m in new[] { "OnMouseMove", "OnMouseClick", "OnMouseUp" })
                vrpSiatka.Wywolaj(m, new MouseEventArgs(MouseButtons.Left, 1, vrpDo.X, vrpDo.Y, 0));
            // Lets the grid finish the messages it posted during the simulated mouse events.
            Application.DoEvents();
        }

        [Fact]
        public void WariantZapisanyWracaPoRestarcieIUsuniecie()
        {
            Zapisz("RMK/1", "RMK/2");
            List<DataGridViewColumn> k = null;
            // Naglowek reads the captured k, so k has to be refreshed after each reorder, as at
            // 411.
            Func<string, Rectangle> Naglowek = t => { DataGridViewColumn c = k.Single(n => n.HeaderText == t); return c.DataGridView.GetCellDisplayRectangle(c.Index, -1, false); };
            string[] vrlKolejnosc;
            int vrlSzerokosc;
            Action<string, string> Kreator = (vrpNazwa, vrpPrzycisk) =>
            {
                // The variant wizard is found by form name among the open windows.
                Form d = Application.OpenForms.Cast<Form>().Last(o => o.Name == "Frm_Wariant");
                d.Controls["cmbNazwa"].Text = vrpNazwa;
                ((Button)d.Controls[vrpPrzycisk]).PerformClick();
            };
            using (Frm_Glowna f = Glowna())
            {
                // Symbol clicked twice sorts descending, Dokument dragged onto Kwota takes its place, Nazwa is widened.
                UC_Obiekt w = Pokaz(f, "nbiRozliczenia");
                k = Kolumny(w);
                DataGridView d = k[0].DataGridView;
                // Offsetting 10,5 into the header keeps the press inside the cell and away from
                // the resize border.
                Point p = Naglowek("Symbol").Location + new Size(10, 5);
                Przeciagnij(d, p, p);
                Przeciagnij(d, p, p);
                Przeciagnij(d, Naglowek("Dokument").Location + new Size(10, 5), Naglowek("Kwota").Location + new Size(10, 5));
                Rectangle n = Naglowek("Nazwa");
                // Pressing one pixel inside Nazwa's right edge grabs the resize border, and
                // dragging 80 px widens it. The check at 415 only asks for more than 40.
                Przeciagnij(d, new Point(n.Right - 1, 5), new Point(n.Right + 80, 5));
                k = Kolumny(w);
                vrlKolejnosc = k.Select(c => c.HeaderText).ToArray();
                vrlSzerokosc = Naglowek("Nazwa").Width;
                // Dokument now sits at display position 6, the place Kwota had.
                Assert.Equal("Dokument", vrlKolejnosc[6]);
                Assert.True(vrlSzerokosc > n.Width + 40);
                Assert.Empty(Klik(f, "tbbKreatorWariantow", () => Kreator("Krótki", "btnZapisz")));
                Assert.Equal("Wariant (Krótki)", f.Pole<BarSubItem>("frmWariantLista").Caption);
            }
            // The variant is stored under the view's name UC_Rozliczenie, so it outlives the
            // window.
            Assert.Equal(1, Liczba("select count(*) from zzs_rmk_Wariant where wa_Widok = 'UC_Rozliczenie' and wa_Nazwa = 'Krótki'"));

            // A second main window stands for a restart: no variant is applied until one is
            // chosen.
            using (Frm_Glowna f = Glowna())
            {
                UC_Obiekt w = Pokaz(f, "nbiRozliczenia");
                BarSubItem vrlLista = f.Pole<BarSubItem>("frmWariantLista");
                Assert.Equal("Wariant ()", vrlLista.Caption);
                Assert.Equal(new[] { "RMK/1", "RMK/2" }, Symbole(w));
                // Without the variant, the grid uses its default layout: ascending order and
                // Dokument at position 2.
                Assert.Equal("Dokument", Kolumny(w)[2].HeaderText);
                // Choosing the variant brings back its sorting, column order and width all
                // together.
                vrlLista.ItemLinks.Single(l => l.Item.Caption == "Krótki").Item.PerformClick();
                Assert.Equal(new[] { "RMK/2", "RMK/1" }, Symbole(w));
                k = Kolumny(w);
                Assert.Equal(vrlKolejnosc, k.Select(c => c.HeaderText));
                Assert.Equal(vrlSzerokosc, Naglowek("Nazwa").Width);
                Assert.Equal("Wariant (Krótki)", vrlLista.Caption);

                Assert.Empty(Klik(f, "tbbKreatorWariantow", () => Kreator("Krótki", "btnUsun")));
                Assert.Empty(vrlLista.ItemLinks);
                Assert.Equal("Wariant ()", vrlLista.Caption);
            }
            // Deleting through the wizard removes the row from the table as well as the menu
            // entry.
            Assert.Equal(0, Liczba("select count(*) from zzs_rmk_Wariant"));
        }

        [Fact]
        public void PasekWidokuScalonyIOdswiez()
        {
            using (Frm_Glowna f = Glowna())
            {
                // Collects item texts from the toolbar named barNarzedziaDol, which also holds the
                // items of the current view.
                Func<List<string>> Pasek = () => f.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<ToolStrip>())
                    .Single(t => t.Text == "barNarzedziaDol").Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                UC_Obiekt w = Pokaz(f, "nbiRozliczenia");
                Assert.Contains("Zatwierdź", Pasek());
                Assert.Empty(Symbole(w));
                // Data saved after the view opened appears only after Odswiez reloads it.
                Zapisz("RMK/1");
                Klik(f, "tbbOdswiez");
                Assert.Equal(new[] { "RMK/1" }, Symbole(w));

                Klik(f, "nviHarmonogramPokaz");
                // Switching views disposes the previous one and replaces its toolbar items with
                // the new view's.
                Assert.True(w.IsDisposed);
                Assert.Equal("valvaNo - RMK - Harmonogram", f.Text);
                Assert.Contains("Dekretuj", Pasek());
                Assert.DoesNotContain("Zatwierdź", Pasek());
            }
        }
            [Fact]
        public void MenuProgramZmianaPodmiotuOProgramieZamknij()
        {
            using (Frm_Glowna f = Glowna())
            {
                Pokaz(f, "nbiRozliczenia");
                // The login window is filled and confirmed, and the status bar caption then shows
                // the chosen company and operator.
                Klik(f, "mmiZmienPodmiot", () =>
                {
                    elmeTia.Administracja.Frm_Logowanie l = Uzytkownik.Okno<elmeTia.Administracja.Frm_Logowanie>();
                    l.Pole<LookUpEdit>("frintOperator").EditValue = 1;
                    l.Pole<TextEdit>("frtxtHaslo").EditValue = "szef";
                    l.Pole<Button>("btnOK").PerformClick();
                });
                Assert.Equal("Podmiot: Przykładowa Firma Handlowa Sp. z o.o. Użytkownik: Szef", f.Pole<BarStaticItem>("stlZalogowany").Caption);
                string vrlWersja = null;
                Klik(f, "mmiInformacje", () =>
                {
                    elmeTia.Administracja.Frm_Program o = Uzytkownik.Okno<elmeTia.Administracja.Frm_Program>();
                    vrlWersja = o.Pole<Control>("lblProgram").Text + " " + o.Pole<Control>("lblWersja").Text;
                    o.Pole<Button>("btnZamknij").PerformClick();
                });
                Assert.Equal("valvaNo - RMK Wersja: 1.0.5", vrlWersja);
                // The queued No answers the closing question, so the window stays open.
                Uzytkownik u = new Uzytkownik().Odpowiedz(DialogResult.No);
                u.Uruchom(() => f.Pole<BarItem>("mmiZamknij").PerformClick());
                Assert.Equal(new[] { "Na pewno zamknąć program?" }, u.Komunikaty);
                Assert.True(f.Visible);
            }
        }
    }
}
