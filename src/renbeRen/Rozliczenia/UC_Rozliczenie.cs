/*
 * Shows the list of settlements and runs the add, edit, delete and approve actions on the focused
 * grid row. The constructor adds a computed text column for the status. Wczytaj fills the typed
 * table from the stored query, using a window that starts the configured number of days before
 * today. Adding and editing open Frm_RozliczenieDodaj. Deleting and approving first go through
 * WybraneNiezatwierdzone, which passes only a row whose status is Niezatwierdzone. Each action
 * that may change data ends with Odswiez(false) to reload the list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using elmeTia;

namespace renbeRen.Rozliczenia
{
    /// <summary>
    /// Lista rozliczeń: trwające oraz zakończone w ostatnich Cl_Wspolna.vrsIloscDniRozliczenia dniach.
    /// </summary>
    public partial class UC_Rozliczenie : UC_Obiekt
    {
        public UC_Rozliczenie()
        {
            InitializeComponent();
            // The status is shown as text; the expression column is computed by the DataTable itself.
            dS_Rozliczenie.zzs_rmk_RozliczeniePobierz.Columns.Add("ro_status", typeof(string),
                "IIF(ro_statusid = 1, 'Niezatwierdzone', IIF(ro_statusid = 2, 'Zatwierdzone', 'Zakończone'))");
            Podepnij(grvRozliczenia, barManager1);
        }

        public override string ModulNazwa
        {
            get { return "Rozliczenia"; }
        }

        protected override void Wczytaj()
        {
            // The connection string is set again before every Fill, so a reload always reads from
            // the current Cl_Wspolna.vrsCiagPolaczenia.
            zzs_rmk_RozliczeniePobierzTableAdapter.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // The lower bound comes from the configured day count, or 7 when that count is null;
            // with 30 it is today minus 30 days. The far-future upper bound keeps every later
            // settlement in the list.
            zzs_rmk_RozliczeniePobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_RozliczeniePobierz, 0,
                DateTime.Today.AddDays(-(Cl_Wspolna.vrsIloscDniRozliczenia ?? 7)), new DateTime(2100, 1, 1));
        }

        /// <summary>
        /// Dodanie nowego rozliczenia; po zapisie lista jest odświeżana.
        /// </summary>
        public void Dodaj()
        {
            using (Frm_RozliczenieDodaj vrlOkno = new Frm_RozliczenieDodaj())
            {
                // The list is reloaded only when the dialog returns OK; a cancelled dialog leaves
                // the grid as it was.
                if (vrlOkno.ShowDialog() == DialogResult.OK)
                {
                    Odswiez(false);
                }
            }
        }

        DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow Wybrane()
        {
            // The as-cast gives null when no row is focused, so callers read null as nothing to
            // act on.
            return grvRozliczenia.GetFocusedDataRow() as DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow;
        }

        /// <summary>
        /// Zwraca wybrane rozliczenie, o ile jest niezatwierdzone; inaczej ostrzega.
        /// </summary>
        DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow WybraneNiezatwierdzone(string vrpCzynnosc)
        {
            DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow vrlWiersz = Wybrane();
            // A null row passes straight through, so callers need only one null check for both
            // cases. For example, a focused row with ro_statusid 2 raises the warning and gives
            // null.
            if (vrlWiersz != null && vrlWiersz.ro_statusid != (int)RozliczenieStatus.Niezatwierdzone)
            {
                Cl_Wspolna.Ostrzezenie(string.Format("Można {0} tylko niezatwierdzone rozliczenie.", vrpCzynnosc));
                return null;
            }
            return vrlWiersz;
        }

        private void tbbDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodaj();
        }

        private void tbbEdytuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow vrlWiersz = Wybrane();
            // Without a focused row the editor is not opened at all.
            if (vrlWiersz == null)
            {
                return;
            }
            // An approved settlement opens read-only in the editor (its own rule).
            using (Frm_RozliczenieDodaj vrlOkno = new Frm_RozliczenieDodaj(vrlWiersz.ro_id))
            {
                if (vrlOkno.ShowDialog() == DialogResult.OK)
                {
                    Odswiez(false);
                }
            }
        }

        private void tbbUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow vrlWiersz = WybraneNiezatwierdzone("usunąć");
            // The && short-circuits, so no question is asked when WybraneNiezatwierdzone gave
            // null. Deletion runs only after the user confirms.
            if (vrlWiersz != null && Cl_Wspolna.Pytanie(string.Format("Czy na pewno usunąć rozliczenie {0}?", vrlWiersz.ro_symbol)))
            {
                new Cl_Rozliczenie(vrlWiersz.ro_id).Usun();
                Odswiez(false);
            }
        }

        private void tbbZatwierdz_ItemClick(object sender, ItemClickEventArgs e)
        {
            DS_Rozliczenie.zzs_rmk_RozliczeniePobierzRow vrlWiersz = WybraneNiezatwierdzone("zatwierdzić");
            if (vrlWiersz != null && Cl_Wspolna.Pytanie(string.Format("Czy na pewno zatwierdzić rozliczenie {0}?\nZatwierdzonego rozliczenia nie można zmienić.", vrlWiersz.ro_symbol)))
            {
                // The settlement is loaded by its id, its status is set, and only then is it
                // saved. The confirmation text warns that it cannot be changed afterwards.
                Cl_Rozliczenie vrlRozliczenie = new Cl_Rozliczenie(vrlWiersz.ro_id);
                vrlRozliczenie.Status = RozliczenieStatus.Zatwierdzone;
                vrlRozliczenie.Zapisz();
                Odswiez(false);
            }
        }

        private void tbbPodglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Podglad();
        }
    }
}
