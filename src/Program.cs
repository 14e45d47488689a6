using System;
using System.Windows.Forms;
using elmeTia;
using elmeTia.Licencja;

namespace valvaNo
{
    static class Program
    {
        /// <summary>
        /// Punkt wejścia programu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Outside a setup run the licence is checked first; without a valid one the user may only
            // load a licence file or choose the server.
            if (!renbeRen.Properties.Settings.Default.Start
                && new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja).Weryfikacja() != 0)
            {
                Cl_Wspolna.WczytajPodmiotLicencje();
                return;
            }
            Application.Run(new Frm_Glowna());
        }
    }
}
