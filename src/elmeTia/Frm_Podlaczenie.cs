/*
 * A small dialog with a database-server button, a licence-file button and a close button. The
 * server button calls Cl_Wspolna.WybierzPodmiot, and the licence button calls
 * Cl_Licencja3.ZmienPlikLicencji. The vrcRestart flag links the buttons to FormClosing. After
 * either action has set it, closing needs no confirmation. Any other close asks the user and is
 * cancelled on a no.
 */
using System;
using System.Windows.Forms;

namespace elmeTia
{
    /// <summary>
    /// Opis formularza Frm_Podlaczenie.
    /// </summary>
    public partial class Frm_Podlaczenie : DevExpress.XtraEditors.XtraForm
    {
        bool vrcRestart;


        /// <summary>
        /// Konstruktor formularza Frm_Podlaczenie.
        /// </summary>
        public Frm_Podlaczenie()
        {
            vrcRestart = false;
            //
            // Obsługa metod związanych z projektantki windows form.
            //
            InitializeComponent();
            Text = Cl_Wspolna.vrsProgramNazwa;
        }

        /// <summary>
        /// Load
        /// </summary>
        void Frm_PodlaczenieLoad(object sender, EventArgs e)
        {
        }

        private void WybierzSerwer()
        {
            // The flag is set before the call, so after this point closing the form skips the
            // confirmation question.
            vrcRestart = true;
            Cl_Wspolna.WybierzPodmiot(true,true,InsertSystem.GTNavireo);
        }

        private void WczytajLicencje()
        {
            vrcRestart = true;
            Licencja.Cl_Licencja3 vrlLicencja = new Licencja.Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
            vrlLicencja.ZmienPlikLicencji(true, true);
        }


        /// <summary>
        /// Kontrolka <see cref="btnWybierzSerwer"/> - metoda <see cref="Control.Click"/>.
        /// </summary>
        void btnWybierzSerwer_Click(object sender, EventArgs e)
        {
            // The flag is reset first, and only the helper called next sets it back to true.
            vrcRestart = false;
            WybierzSerwer();
        }

        /// <summary>
        /// Kontrolka <see cref="btnWczytajLicencje"/> - metoda <see cref="Control.Click"/>.
        /// </summary>
        void btnWczytajLicencje_Click(object sender, EventArgs e)
        {
            vrcRestart = false;
            WczytajLicencje();
        }

        void btnZamknij_Click(object sender, EventArgs e)
        {
          this.Close();
        }


        void Frm_PodlaczenieFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes not preceded by an action ask the question. Answering no sets e.Cancel
            // and keeps the form open.
            if (!vrcRestart)
            {
                if (!Cl_Wspolna.Pytanie("Na pewno zamknąć?"))
                {
                    e.Cancel = true;
                }
            }
        }
        
    }
}
