using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace elmeTia.Administracja
{
    /// <summary>
    /// Wybór serwera i bazy podmiotu; zapisuje ciąg połączenia w pliku konfiguracji programu
    /// i wykonuje skrypty programu.
    /// </summary>
    public partial class Frm_Start2 : DevExpress.XtraEditors.XtraForm
    {
        string vrcPlikConfig;
        bool vrcStart;
        bool vrcRestart;
        string vrcBaza;

        /// <param name="vrpPliki">Skrypty programu (wykonuje je Cl_Wspolna.WykonajSkrypt z Cl_Wspolna.vrsPliki).</param>
        /// <param name="vrpPlikConfig">Nazwa pliku konfiguracji obok programu.</param>
        /// <param name="vrpStart">Czy wybór odbywa się przy uruchomieniu (ustawienie Start wraca wtedy na False).</param>
        /// <param name="vrpCiagPolaczenia">Bieżący ciąg połączenia (wypełnia pola).</param>
        /// <param name="vrpRestart">Czy po zapisie uruchomić program ponownie.</param>
        /// <param name="vrpSystem">Program InsERT (stand-in obsługuje oba tak samo).</param>
        public Frm_Start2(List<string> vrpPliki, string vrpPlikConfig, bool vrpStart, string vrpCiagPolaczenia, bool vrpRestart, InsertSystem vrpSystem)
        {
            InitializeComponent();
            Text = Cl_Wspolna.vrsProgramNazwa + " - wybór bazy danych";
            vrcPlikConfig = vrpPlikConfig;
            vrcStart = vrpStart;
            vrcRestart = vrpRestart;
            SqlConnectionStringBuilder vrlBudowniczy = new SqlConnectionStringBuilder(vrpCiagPolaczenia ?? string.Empty);
            frtxtSerwer.Text = vrlBudowniczy.DataSource;
            frtxtLogin.Text = vrlBudowniczy.UserID;
            frtxtHaslo.Text = vrlBudowniczy.Password;
            vrcBaza = vrlBudowniczy.InitialCatalog;
        }

        string CiagPolaczenia(string vrpBaza)
        {
            SqlConnectionStringBuilder vrlBudowniczy = new SqlConnectionStringBuilder();
            vrlBudowniczy.DataSource = frtxtSerwer.Text;
            if (!string.IsNullOrEmpty(vrpBaza))
            {
                vrlBudowniczy.InitialCatalog = vrpBaza;
            }
            vrlBudowniczy.UserID = frtxtLogin.Text;
            vrlBudowniczy.Password = frtxtHaslo.Text;
            return vrlBudowniczy.ConnectionString;
        }

        private void btnPolacz_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable vrlBazy = Frm_Logowanie.PobierzPodmioty(CiagPolaczenia(null), vrcBaza);
                frtxtBaza.Properties.DataSource = vrlBazy;
                frtxtBaza.EditValue = vrlBazy.Rows.Count > 0 ? vrlBazy.Rows[0]["baza"] : null;
                if (vrlBazy.Rows.Count == 0)
                {
                    Cl_Wspolna.Ostrzezenie("Na serwerze nie ma baz podmiotów.");
                }
            }
            catch (Exception vrlBlad)
            {
                Cl_Wspolna.Blad("Nie można połączyć się z serwerem.\n" + vrlBlad.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (frtxtBaza.EditValue == null)
            {
                Cl_Wspolna.Ostrzezenie("Należy połączyć się z serwerem i wybrać bazę danych.");
                return;
            }
            string vrlCiag = CiagPolaczenia(Convert.ToString(frtxtBaza.EditValue));
            try
            {
                using (SqlConnection vrlPolaczenie = new SqlConnection(vrlCiag))
                {
                    vrlPolaczenie.Open();
                }
                ZapiszConfig(vrlCiag);
            }
            catch (Exception vrlBlad)
            {
                Cl_Wspolna.Blad(vrlBlad.Message);
                return;
            }
            Cl_Wspolna.vrsCiagPolaczenia = vrlCiag;
            Cl_Wspolna.WykonajSkrypt(true);
            DialogResult = DialogResult.OK;
            if (vrcRestart)
            {
                Application.Restart();
            }
        }

        /// <summary>
        /// Zapisuje ciąg połączenia (i przy uruchomieniu Start = False) w pliku konfiguracji obok programu.
        /// </summary>
        void ZapiszConfig(string vrpCiag)
        {
            string vrlPlik = Path.Combine(Application.StartupPath, vrcPlikConfig);
            XmlDocument vrlXml = new XmlDocument();
            vrlXml.PreserveWhitespace = true;
            vrlXml.Load(vrlPlik);
            XmlNode vrlWpis = vrlXml.SelectSingleNode("/configuration/applicationSettings/renbeRen.Properties.Settings/setting[@name='SzkieletConnectionString']/value");
            if (vrlWpis == null)
            {
                throw new InvalidOperationException("Plik " + vrlPlik + " nie zawiera ciągu połączenia SzkieletConnectionString.");
            }
            vrlWpis.InnerText = vrpCiag;
            XmlNode vrlStart = vrlXml.SelectSingleNode("/configuration/applicationSettings/renbeRen.Properties.Settings/setting[@name='Start']/value");
            // After a setup run the next start is an ordinary one; otherwise the restart would set up again.
            if (vrcStart && vrlStart != null)
            {
                vrlStart.InnerText = "False";
            }
            vrlXml.Save(vrlPlik);
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
