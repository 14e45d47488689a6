/*
 * Turns settlement schedule entries into accounting entries (Dekret) through the Sfera object
 * given to the constructor. DodajDekret loads one schedule entry and builds a Dekret from its
 * settlement and that settlement's position rows. It saves the Dekret, then marks the schedule
 * entry Rozliczone with the new document's id, number and date through Cl_Harmonogram.
 * Synchronizuj runs only after Cl_Wspolna.Pytanie returns true. It resets each schedule row whose
 * settlement status is Zatwierdzone or Zakończone back to Nierozliczone, and moves Zakończone
 * settlements back to Zatwierdzone.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using InsERT;

using renbeRen.Rozliczenia;

using renbeRen.Rozliczenia.DS_RozliczenieTableAdapters;

using elmeTia;
using elmeTia.Sfera;

namespace renbeRen.Sfera
{
    class Cl_SferaRMK
    {
        /// <summary>
        /// Supplied by the caller; it is used for every accounting call and is never closed here.
        /// </summary>
        Cl_SferaGT1 vrcSfera;

        public Cl_SferaRMK(Cl_SferaGT1 vrpSfera)
        {
            vrcSfera = vrpSfera;
        }

        /// <summary>
        /// Returns the new Dekret's Identyfikator. It returns 0 when the schedule row is not found
        /// exactly once, or when any step in the try fails; such failures are reported through
        /// Cl_Wspolna.Blad and are not thrown.
        /// </summary>
        public int DodajDekret(int vrpRhId)
        {
            DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable vrlHarmonogramDT;
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter vrlHarmonogramTA;
            vrlHarmonogramDT = new DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable();
            vrlHarmonogramTA = new zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter();
            vrlHarmonogramTA.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // Only the schedule id is given; the settlement argument is 0.
            vrlHarmonogramTA.Fill(vrlHarmonogramDT, vrpRhId, 0, 0, new DateTime(2100, 1, 1), new DateTime(2100, 1, 1), new DateTime(2100, 1, 1), new DateTime(2100, 1, 1));

            if (vrlHarmonogramDT.Count == 1)
            {
                // Register, document, notes, category, date and positions all come from this
                // settlement, not from the schedule row.
                Cl_Rozliczenie vrlRozliczenie = new Cl_Rozliczenie(vrlHarmonogramDT[0].rh_ro_id);
                Dekret vrlDek;
                DkrPozycja vrlDekPoz;

                try
                {
                    vrlDek = vrcSfera.rew.DkrManager.DodajDekret(vrlRozliczenie.RejestrId);
                    vrlDek.DokumentZrodlowy = vrlRozliczenie.Dokument;
                    vrlDek.Uwagi = vrlRozliczenie.Opis;
                    // A KategoriaId of 0 or less leaves the Dekret's category as it was created.
                    if (vrlRozliczenie.KategoriaId > 0) { vrlDek.KategoriaId = vrlRozliczenie.KategoriaId; }
                    vrlDek.DataDokumentu = vrlRozliczenie.DataZakupu;
                    vrlDek.KontrolaBilansowania = DekretKontrolaBilansowaniaEnum.kbBrakKontroli;
                    vrlDek.VatPowiazanieTyp = DekretPowiazanieVATEnum.dpvNICodzielnie;

                    foreach (DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrlPozycja in vrlRozliczenie.PozycjeDT)
                    {
                        vrlDekPoz = (DkrPozycja)vrlDek.Pozycje.Dodaj(null);
                        vrlDekPoz.Konto = vrlPozycja.ko_Nr;
                        vrlDekPoz.Tresc = vrlPozycja.rp_opis;
                        // rp_typrozl 1 scales the schedule amount by the position's fraction; any
                        // other value uses the position's fixed amounts. rp_typkonta 2 posts to
                        // the Ma side and any other value posts to Wn. Example: rh_kwota 1000 with
                        // rp_procentMa 0.25 posts 250 on Ma.
                        if (vrlPozycja.rp_typrozl == 1)
                        {
                            if (vrlPozycja.rp_typkonta == 2)
                            {
                                vrlDekPoz.PoprawKwote(vrlHarmonogramDT[0].rh_kwota * vrlPozycja.rp_procentMa, DekretStronaKontaEnum.skMa);
                            }
                            else
                            {
                                vrlDekPoz.PoprawKwote(vrlHarmonogramDT[0].rh_kwota * vrlPozycja.rp_procentWn, DekretStronaKontaEnum.skWn);
                            }
                        }
                        else
                        {
                            if (vrlPozycja.rp_typkonta == 2)
                            {
                                vrlDekPoz.PoprawKwote(vrlPozycja.rp_kwotaMa, DekretStronaKontaEnum.skMa);
                            }
                            else
                            {
                                vrlDekPoz.PoprawKwote(vrlPozycja.rp_kwotaWn, DekretStronaKontaEnum.skWn);
                            }
                        }
                    }

                    // The schedule entry is updated only after this save. If the update then
                    // fails, the saved Dekret stays and the method returns 0 from the catch.
                    vrlDek.Zapisz();

                    // Reloads the entry by id so that Zapisz, which rewrites the whole row, keeps
                    // its amount, dates and settlement.
                    Cl_Harmonogram vrlHarmonogram = new Cl_Harmonogram(vrpRhId, 0, true);
                    vrlHarmonogram.UzytkownikID = Cl_Wspolna.vrsUzytkownikId;
                    vrlHarmonogram.UzytkownikNazwa = Cl_Wspolna.vrsUzytkownikNazwa;
                    vrlHarmonogram.DokumentID = (int)vrlDek.Identyfikator;
                    vrlHarmonogram.DokumentNumer = vrlDek.NrPelny;
                    vrlHarmonogram.DataZaks = vrlDek.DataDekretacji;
                    vrlHarmonogram.Status = HarmonogramStatus.Rozliczone;
                    vrlHarmonogram.Zapisz();
                    return (int)vrlDek.Identyfikator;
                }
                catch (Exception ae)
                {
                    Cl_SferaKomunikat vrlKomunikat = new Cl_SferaKomunikat();
                    // A message containing "0x" is cut to the text from its last "0x" to the end,
                    // trimmed, and passed to PobierzKomunikat. Other messages are shown unchanged.
                    if (ae.Message.Contains("0x"))
                    { Cl_Wspolna.Blad(vrlKomunikat.PobierzKomunikat(ae.Message.Substring(ae.Message.LastIndexOf("0x")).Trim())); }
                    else
                    { Cl_Wspolna.Blad(ae.Message); }
                }
            }
            return 0;
        }

        public void Synchronizuj()
        {
            if (Cl_Wspolna.Pytanie("Czy na pewno zsynchronizować z Rewizorem?"))
            {
                DS_Rozliczenie.zzs_rmk_HarmonogramSynchronizujDataTable vrlHarmonogramDT = new DS_Rozliczenie.zzs_rmk_HarmonogramSynchronizujDataTable();
                zzs_rmk_HarmonogramSynchronizujTableAdapter vrlHarmonogramTA = new zzs_rmk_HarmonogramSynchronizujTableAdapter();
                vrlHarmonogramTA.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
                vrlHarmonogramTA.Fill(vrlHarmonogramDT);

                // The status filter runs in memory on the filled DataTable, through a Select
                // expression built from the two statuses' integer values.
                foreach (DS_Rozliczenie.zzs_rmk_HarmonogramSynchronizujRow vrlWiersz in vrlHarmonogramDT.Select("ro_statusid = " + Convert.ToInt32(RozliczenieStatus.Zatwierdzone).ToString() + " or ro_statusid = " + Convert.ToInt32(RozliczenieStatus.Zakończone).ToString()))
                {
                    Cl_Harmonogram vrlHarmonogram = new Cl_Harmonogram(vrlWiersz.rh_id, true);
                    // Clearing these fields makes Zapisz send NULL for the completion date,
                    // document and user.
                    vrlHarmonogram.DataZaks = new DateTime();
                    vrlHarmonogram.DokumentID = 0;
                    vrlHarmonogram.DokumentNumer = null;
                    vrlHarmonogram.UzytkownikID = 0;
                    vrlHarmonogram.UzytkownikNazwa = null;
                    vrlHarmonogram.Status = HarmonogramStatus.Nierozliczone;
                    vrlHarmonogram.Zapisz();

                    Cl_Rozliczenie vrlRozliczenie = new Cl_Rozliczenie(vrlWiersz.rh_ro_id);
                    // Only Zakończone settlements are changed; Zatwierdzone ones are left as they
                    // are.
                    if (vrlRozliczenie.Status == RozliczenieStatus.Zakończone)
                    {
                        vrlRozliczenie.Status = RozliczenieStatus.Zatwierdzone;
                        vrlRozliczenie.Zapisz();
                    }
                }
            }
        }

    }
}
