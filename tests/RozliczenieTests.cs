/*
 * Tests the settlement model against the demo database. Each test starts from the tables
 * Srodowisko.Przygotuj empties, creates settlements through Srodowisko.ZapiszRozliczenie or a bare
 * Cl_Rozliczenie, and checks what Cl_Rozliczenie, ClM_Settlement and the generated table adapters
 * read back. One test follows a settlement through load, edit and delete. Another shows that a
 * save failing part way leaves no rows and no ids behind. The third drives the date and status
 * filters of the list and schedule adapters. Row counts go straight to the tables through Ile and
 * Srodowisko.Wykonaj, not through the model.
 */
using System;
using System.Linq;
using elmeTia;
using renbeRen.Rozliczenia;
using renbeRen.Rozliczenia.DS_RozliczenieTableAdapters;
using Xunit;

namespace RMK.Tests
{
    /// <summary>
    /// Zapis rozliczenia w jednej transakcji, jego odczyt, usunięcie i filtry harmonogramu.
    /// </summary>
    public class RozliczenieTests
    {
        /// <summary>
        /// A far-future date passed for the adapter filter arguments a test leaves open. At 108
        /// every date is Brak and all three instalments of the settlement come back, so such an
        /// argument does not narrow the result.
        /// </summary>
        static readonly DateTime Brak = new DateTime(2100, 1, 1);

        /// <summary>
        /// xUnit creates a new instance for each test, so every Fact starts with emptied tables,
        /// the pl-PL culture and the settings from Przygotuj.
        /// </summary>
        public RozliczenieTests()
        {
            Srodowisko.Przygotuj();
        }

        /// <summary>
        /// Table and column are concatenated into the SQL text and only the settlement id is a
        /// parameter, so callers must pass literal identifiers.
        /// </summary>
        static int Ile(string vrpTabela, string vrpKolumna, int vrpRoId)
        {
            return Convert.ToInt32(Srodowisko.Wykonaj("select count(*) from " + vrpTabela + " where " + vrpKolumna + " = @p0", vrpRoId));
        }

        /// <summary>
        /// Covers one full cycle: store, read back, change with rows marked for removal, reload,
        /// then delete.
        /// </summary>
        [Fact]
        public void ZapisOdczytEdycjaIUsuniecie()
        {
            DateTime vrlStart = new DateTime(2026, 1, 31);
            int vrlId = Srodowisko.ZapiszRozliczenie("RMK/S", RozliczenieStatus.Niezatwierdzone, vrlStart);
            Assert.Equal(vrlId, ClM_Settlement.GetSettlementId("RMK/S"));

            Cl_Rozliczenie r = new Cl_Rozliczenie(vrlId);
            // Expected values follow from ZapiszRozliczenie: 300 in total, 100 per instalment, 3
            // periods, register 2, category 1, and an end date two months after the start.
            Assert.Equal(new object[] { "RMK/S", "Polisa RMK/S", 300m, 100m, 3m, 2, 1, RozliczenieStatus.Niezatwierdzone, vrlStart.AddMonths(2) },
                new object[] { r.Symbol, r.Nazwa, r.Kwota, r.KwotaJednostkowa, r.IloscOkresow, r.RejestrId, r.KategoriaId, r.Status, r.DataZakonczenia });
            // Each line reads account:side:share:amount, with Wn and Ma summed because
            // Srodowisko.Pozycja fills only the side given. Account 9 shows as 640 with share 1
            // and 100. Account 7 shows as 400-2 with share 0 and a fixed 100.
            Assert.Equal(new[] { "640:1:1:100", "400-2:2:0:100" },
                r.PozycjeDT.Select(p => p.ko_Nr + ":" + p.rp_typkonta + ":" + (p.rp_procentWn + p.rp_procentMa).ToString("0") + ":" + (p.rp_kwotaWn + p.rp_kwotaMa).ToString("0")));
            // Instalments are one calendar month apart, computed with AddMonths exactly as the
            // helper sets them.
            Assert.Equal(new[] { vrlStart, vrlStart.AddMonths(1), vrlStart.AddMonths(2) }, r.HarmonogramDT.Select(h => h.rh_dataplanzaks));

            r.Nazwa = "Zmieniona";
            // The rp_Usun and rh_usun flags leave the rows in the tables and mark them for
            // deletion on Zapisz.
            r.PozycjeDT[1].rp_Usun = true;
            r.HarmonogramDT[2].rh_usun = true;
            r.HarmonogramDT[0].rh_kwota = 200;
            // For a settlement that already exists, Zapisz returns its existing id rather than a
            // new one.
            Assert.Equal(vrlId, r.Zapisz());
            // Reloading makes the assertions below check stored data rather than the in-memory
            // tables.
            r = new Cl_Rozliczenie(vrlId);
            Assert.Equal("Zmieniona", r.Nazwa);
            Assert.Equal(new[] { "640" }, r.PozycjeDT.Select(p => p.ko_Nr));
            // Instalment 3 is gone, instalment 1 was changed from 100 to 200, and instalment 2
            // keeps 100.
            Assert.Equal(new[] { 200m, 100m }, r.HarmonogramDT.Select(h => h.rh_kwota));

            r.Usun();
            // GetSettlementId returns 0 for a symbol with no settlement, and Usun also removed the
            // lines and instalments checked below.
            Assert.Equal(0, ClM_Settlement.GetSettlementId("RMK/S"));
            Assert.Equal(0, Ile("zzs_rmk_RozliczeniePozycja", "rp_ro_id", vrlId) + Ile("zzs_rmk_RozliczenieHarmonogram", "rh_ro_id", vrlId));
        }

        [Fact]
        public void BladWTrakcieZapisuWycofujeCalosc()
        {
            // A settlement built without an id, so Zapisz has to insert its header first.
            Cl_Rozliczenie r = new Cl_Rozliczenie { Symbol = "RMK/B", Nazwa = "B", Opis = "", Dokument = "D", RejestrId = 2, Status = RozliczenieStatus.Niezatwierdzone,
                DataZakupu = DateTime.Today, DataRozpoczecia = DateTime.Today, DataZakonczenia = DateTime.Today };
            DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow p = (DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow)r.PozycjeDT.NewRow();
            // rp_id 0 marks a new line; type 2 with Wn 10 is a fixed amount, as Srodowisko.Pozycja
            // sets it when the share is 0.
            p.rp_id = 0; p.rp_ko_id = 9; p.rp_typkonta = 1; p.rp_typrozl = 2; p.rp_kwotaWn = 10; p.rp_kwotaMa = p.rp_procentWn = p.rp_procentMa = 0; p.rp_opis = "";
            r.PozycjeDT.Addzzs_rmk_RozliczeniePozycjaPobierzRow(p);
            // An instalment without its planned date fails after the header and the line were written.
            DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow h = (DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow)r.HarmonogramDT.NewRow();
            h.rh_id = 0; h.rh_statusid = 1; h.rh_kwota = 10;
            r.HarmonogramDT.Addzzs_rmk_RozliczenieHarmonogramPobierzRow(h);

            Uzytkownik u = new Uzytkownik();
            int vrlWynik = -1;
            // Zapisz goes through Uzytkownik because a failure is shown in a message box, which is
            // answered OK and recorded.
            u.Uruchom(() => vrlWynik = r.Zapisz());
            Assert.Single(u.Komunikaty);
            Assert.Equal(0, ClM_Settlement.GetSettlementId("RMK/B"));
            // Neither the header nor the line written before the failure is left in the database.
            Assert.Equal(0L, Convert.ToInt64(Srodowisko.Wykonaj("select count(*) from zzs_rmk_RozliczeniePozycja")));
            // Nothing is reported as saved, and a second try with the date given stores the whole settlement.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { vrlWynik, r.RozliczenieId, p.rp_id });
            h.rh_dataplanzaks = DateTime.Today;
            int vrlId = 0;
            u.Uruchom(() => vrlId = r.Zapisz());
            // u is reused, so Komunikaty still holds the first failure; Single here means the
            // successful save showed no message.
            Assert.Single(u.Komunikaty);
            Assert.Equal(vrlId, ClM_Settlement.GetSettlementId("RMK/B"));
            Assert.Equal(new[] { 1, 1 }, new[] { Ile("zzs_rmk_RozliczeniePozycja", "rp_ro_id", vrlId), Ile("zzs_rmk_RozliczenieHarmonogram", "rh_ro_id", vrlId) });
        }

        [Fact]
        public void FiltryListIHarmonogramu()
        {
            DateTime vrlDzis = DateTime.Today;
            // Started six months ago with an end two months later, so all three of its instalments
            // are in the past and unsettled.
            int vrlStare = Srodowisko.ZapiszRozliczenie("RMK/OLD", RozliczenieStatus.Zatwierdzone, vrlDzis.AddMonths(-6));
            // Started 40 days ago: its instalments fall 40 days back, about 10 days back and about
            // 20 days ahead. Only the first two are due by today plus 7.
            int vrlBiezace = Srodowisko.ZapiszRozliczenie("RMK/NOW", RozliczenieStatus.Zatwierdzone, vrlDzis.AddDays(-40));
            // Adds a fourth instalment to the old settlement, already settled two days ago and
            // carrying a document number. The status filters at 106 and 112 tell it apart from the
            // others.
            Cl_Harmonogram vrlRata = new Cl_Harmonogram(0, vrlStare, false) { Kwota = 1, DataPlan = vrlDzis.AddMonths(-6), Status = HarmonogramStatus.Rozliczone, DataZaks = vrlDzis.AddDays(-2), DokumentID = 1, DokumentNumer = "RMK 1/2026" };
            vrlRata.Zapisz();

            DS_Rozliczenie.zzs_rmk_RozliczeniePobierzDataTable vrlListy = new DS_Rozliczenie.zzs_rmk_RozliczeniePobierzDataTable();
            zzs_rmk_RozliczeniePobierzTableAdapter l = new zzs_rmk_RozliczeniePobierzTableAdapter();
            l.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // RMK/OLD ended about four months ago, before today minus 7, and is left out; RMK/NOW
            // ends about three weeks from now and is listed.
            l.Fill(vrlListy, 0, vrlDzis.AddDays(-7), Brak);
            Assert.Equal(new[] { "RMK/NOW" }, vrlListy.Select(w => w.ro_symbol));

            DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable vrlRaty = new DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable();
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter a = new zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter();
            // Filtering on unsettled status excludes the settled instalment: 3 from the old
            // settlement plus 2 from the current one gives 5.
            a.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // Due up to today + 7 days, overdue included: the old settlement's three and two of the current one.
            a.Fill(vrlRaty, 0, 0, (int)HarmonogramStatus.Nierozliczone, Brak, vrlDzis.AddDays(7), Brak, Brak);
            Assert.Equal(5, vrlRaty.Count);
            Assert.Equal(2, vrlRaty.Count(w => w.ro_symbol == "RMK/NOW"));
            // The count drops to 3, so the table is cleared before each Fill rather than added to.
            // Only the settlement id narrows this call.
            a.Fill(vrlRaty, 0, vrlBiezace, 0, Brak, Brak, Brak, Brak);
            Assert.Equal(3, vrlRaty.Count);
            // Settled within the last 7 days.
            a.Fill(vrlRaty, 0, 0, (int)HarmonogramStatus.Rozliczone, Brak, Brak, vrlDzis.AddDays(-7), Brak);
            // Of all the instalments, only the one settled two days ago falls in the last 7 days.
            Assert.Equal(new[] { "RMK 1/2026" }, vrlRaty.Select(w => w.rh_nrdok));

            // An instalment with a document but no user, and one with a user but no document, load and save back as stored.
            Assert.Equal("RMK 1/2026", new Cl_Harmonogram(vrlRata.HarmonogramID, true).DokumentNumer);
            Cl_Harmonogram vrlUzytkownika = new Cl_Harmonogram(0, vrlStare, false) { Kwota = 1, DataPlan = vrlDzis, UzytkownikID = 1, UzytkownikNazwa = "Szef" };
            vrlUzytkownika.Zapisz();
            // Loads and saves back without changes; the reload at 119 shows the user name survived
            // that round trip.
            new Cl_Harmonogram(vrlUzytkownika.HarmonogramID, true).Zapisz();
            Assert.Equal("Szef", new Cl_Harmonogram(vrlUzytkownika.HarmonogramID, true).UzytkownikNazwa);
        }
    }
}
