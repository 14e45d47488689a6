using System;

namespace elmeTia.Administracja
{
    /// <summary>
    /// Ekran powitalny z tekstem (np. dla kogo jest licencja).
    /// </summary>
    public partial class Frm_Splash : DevExpress.XtraEditors.XtraForm
    {
        /// <param name="vrpZamknij">Czy okno ma się samo zamknąć po chwili.</param>
        /// <param name="vrpTekst">Wyświetlany tekst.</param>
        public Frm_Splash(bool vrpZamknij, string vrpTekst)
        {
            InitializeComponent();
            lblProgram.Text = Cl_Wspolna.vrsProgramNazwa;
            lblTekst.Text = vrpTekst;
            tmrZamknij.Enabled = vrpZamknij;
        }

        private void tmrZamknij_Tick(object sender, EventArgs e)
        {
            tmrZamknij.Enabled = false;
            Close();
        }

        private void Frm_Splash_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
