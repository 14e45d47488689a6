/*
 * Fills two labels with the program name and version read from Cl_Wspolna at construction; the
 * Zamknij button only closes the window.
 */
using System;

namespace elmeTia.Administracja
{
    /// <summary>
    /// Okno "O programie": nazwa i wersja programu.
    /// </summary>
    public partial class Frm_Program : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Program()
        {
            InitializeComponent();
            lblProgram.Text = Cl_Wspolna.vrsProgramNazwa;
            lblWersja.Text = "Wersja: " + Cl_Wspolna.vrsWersja;
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
