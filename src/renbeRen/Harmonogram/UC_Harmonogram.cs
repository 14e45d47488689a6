/*
 * Lists instalments with status HarmonogramStatus.Nierozliczone that belong to settlements with
 * status RozliczenieStatus.Zatwierdzone, and lets the user post the selected ones or synchronise.
 * Wczytaj fills the shared dS_Rozliczenie table through its adapter and then prunes it in place,
 * and the grid sees the result through the designer's binding source. Both action handlers end
 * with Odswiez(false) from the UC_Obiekt base.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using elmeTia;
using elmeTia.Sfera;
using renbeRen.Rozliczenia;
using renbeRen.Sfera;

namespace renbeRen.Harmonogram
{
    /// <summary>
    /// Nierozliczone raty zatwierdzonych rozliczeń zaplanowane do dziś + Cl_Wspolna.vrsIloscDniHarmonogram
    /// dni (także zaległe); dekretowanie do Rewizora i synchronizacja z nim.
    /// </summary>
    public partial class UC_Harmonogram : UC_Obiekt
    {
        public UC_Harmonogram()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because grvHarmonogram and barManager1 are still
            // null before it runs.
            Podepnij(grvHarmonogram, barManager1);
        }

        public override string ModulNazwa
        {
            get { return "Harmonogram"; }
        }

        protected override void Wczytaj()
        {
            DateTime vrlBrak = new DateTime(2100, 1, 1);
            DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable vrlDT = dS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierz;
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // Only dataplan_do gets a computed value, and the other three dates all receive
            // vrlBrak. With vrsIloscDniHarmonogram null the bound is today plus 7 days, and with 0
            // it is today itself.
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter.Fill(vrlDT, 0, 0, (int)HarmonogramStatus.Nierozliczone,
                vrlBrak, DateTime.Today.AddDays(Cl_Wspolna.vrsIloscDniHarmonogram ?? 7), vrlBrak, vrlBrak);
            // Only instalments of approved settlements can be posted.
            foreach (DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz in vrlDT.Select("ro_statusid <> " + (int)RozliczenieStatus.Zatwierdzone))
            {
                // Select returns an array, so rows can be removed while looping over it. Remove
                // drops the row outright instead of marking it Deleted, so Count no longer
                // includes it.
                vrlDT.Rows.Remove(vrlWiersz);
            }
        }

        /// <summary>
        /// Dekretuje zaznaczone raty (lub ratę wskazaną kursorem) i odświeża listę.
        /// </summary>
        private void tbbDekretuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<int> vrlRaty = new List<int>();
            // The as-cast and null check skip any handle that yields no typed row.
            foreach (int vrlUchwyt in grvHarmonogram.GetSelectedRows())
            {
                DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz = grvHarmonogram.GetDataRow(vrlUchwyt) as DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow;
                if (vrlWiersz != null)
                {
                    vrlRaty.Add(vrlWiersz.rh_id);
                }
            }
            // The focused row is used only when nothing usable is selected. With no focused row
            // either, the handler returns without refreshing.
            if (vrlRaty.Count == 0 && grvHarmonogram.GetFocusedDataRow() != null)
            {
                vrlRaty.Add(((DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow)grvHarmonogram.GetFocusedDataRow()).rh_id);
            }
            if (vrlRaty.Count == 0)
            {
                return;
            }
            try
            {
                // One instance serves every instalment. The first exception stops the loop, so the
                // remaining instalments are not attempted.
                Cl_SferaRMK vrlSfera = new Cl_SferaRMK(new Cl_SferaGT1());
                foreach (int vrlRhId in vrlRaty)
                {
                    vrlSfera.DodajDekret(vrlRhId);
                }
            }
            catch (Exception m)
            {
                Cl_Wspolna.Blad(m.Message);
            }
            // Runs both after success and after a caught failure.
            Odswiez(false);
        }

        private void tbbSynchronizuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Synchronizuj reads only the company database, so no Sfera session is opened for it.
            new Cl_SferaRMK(null).Synchronizuj();
            Odswiez(false);
        }

        private void tbbPodglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Podglad();
        }
    }
}
