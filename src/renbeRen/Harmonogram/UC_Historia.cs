/*
 * Lists instalments with status HarmonogramStatus.Rozliczone, read-only, with print preview as its
 * only action. Unlike the schedule screen, it keeps every row the procedure returns.
 */
using System;
using DevExpress.XtraBars;
using elmeTia;
using renbeRen.Rozliczenia;

namespace renbeRen.Harmonogram
{
    /// <summary>
    /// Raty rozliczone w ostatnich Cl_Wspolna.vrsIloscDniHistoria dniach, z numerem dekretu i użytkownikiem.
    /// </summary>
    public partial class UC_Historia : UC_Obiekt
    {
        public UC_Historia()
        {
            InitializeComponent();
            Podepnij(grvHistoria, barManager1);
        }

        public override string ModulNazwa
        {
            get { return "Historia"; }
        }

        protected override void Wczytaj()
        {
            DateTime vrlBrak = new DateTime(2100, 1, 1);
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // datazaks_od is today minus vrsIloscDniHistoria days, or 7 days when that is null;
            // for example, 30 gives today minus 30 days.
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter.Fill(dS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierz, 0, 0,
                (int)HarmonogramStatus.Rozliczone, vrlBrak, vrlBrak, DateTime.Today.AddDays(-(Cl_Wspolna.vrsIloscDniHistoria ?? 7)), vrlBrak);
        }

        private void tbbPodglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Podglad();
        }
    }
}
