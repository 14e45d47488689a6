/*
 * Lets the user pick a podmiot database, an operator and a password, and on success switches the
 * shared Cl_Wspolna connection and user to that choice. The constructor builds vrcPodmioty with
 * the current database first, and each selection change refills vrcOperatorzy from that database's
 * gt_Operator. btnOK_Click needs both tables: it checks the selection, may match the NIP against
 * the licence, then tries a Sfera session, and writes the globals only if every step passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using elmeTia.Licencja;
using elmeTia.Sfera;

namespace elmeTia.Administracja
{
    /// <summary>
    /// Logowanie: wybór podmiotu (bazy z tabelą gt_Podmiot), operatora i hasło, sprawdzane przez sesję Sfery.
    /// </summary>
    public partial class Frm_Logowanie : DevExpress.XtraEditors.XtraForm
    {
        bool vrcPominNIP;
        /// <summary>
        /// Columns baza, pd_Nazwa, pd_NIP, filled once in the constructor and bound to
        /// frtxtPodmiot, whose value member is baza.
        /// </summary>
        DataTable vrcPodmioty;
        DataTable vrcOperatorzy;

        /// <summary>Nazwa podmiotu, do którego zalogowano.</summary>
        public string Podmiot { get; private set; }

        /// <param name="vrpWyborPodmiotu">Czy można wybrać inny podmiot niż bieżący.</param>
        /// <param name="vrpSystem">Program InsERT (stand-in obsługuje oba tak samo).</param>
        /// <param name="vrpPominNIPWlasciciela">Czy pominąć sprawdzenie NIP podmiotu z licencją.</param>
        public Frm_Logowanie(bool vrpWyborPodmiotu, InsertSystem vrpSystem, bool vrpPominNIPWlasciciela)
        {
            InitializeComponent();
            Text = Cl_Wspolna.vrsProgramNazwa + " - logowanie";
            vrcPominNIP = vrpPominNIPWlasciciela;
            // A server that does not answer throws SqlException here, which Frm_Glowna handles.
            vrcPodmioty = PobierzPodmioty(Cl_Wspolna.vrsCiagPolaczenia, new SqlConnectionStringBuilder(Cl_Wspolna.vrsCiagPolaczenia).InitialCatalog);
            // Without subject choice only row 0, the current database, stays: row 1 is removed
            // until one row is left, so 4 rows take 3 removals.
            while (!vrpWyborPodmiotu && vrcPodmioty.Rows.Count > 1)
            {
                vrcPodmioty.Rows.RemoveAt(1);
            }
            frtxtPodmiot.Properties.DataSource = vrcPodmioty;
            if (vrcPodmioty.Rows.Count > 0)
            {
                // Changing EditValue raises frtxtPodmiot_EditValueChanged, which loads the
                // operators before the form shows; with no rows vrcOperatorzy stays null and
                // btnOK_Click only warns.
                frtxtPodmiot.EditValue = vrcPodmioty.Rows[0]["baza"];
            }
        }

        /// <summary>
        /// Ciąg połączenia do wskazanej bazy na tym samym serwerze.
        /// </summary>
        internal static string CiagPolaczenia(string vrpCiag, string vrpBaza)
        {
            // Only the catalog is replaced; the server, credentials and other keywords come from
            // vrpCiag.
            SqlConnectionStringBuilder vrlBudowniczy = new SqlConnectionStringBuilder(vrpCiag);
            vrlBudowniczy.InitialCatalog = vrpBaza;
            return vrlBudowniczy.ConnectionString;
        }

        /// <summary>
        /// Bazy serwera z tabelą gt_Podmiot (kolumny baza, pd_Nazwa, pd_NIP), bieżąca pierwsza.
        /// </summary>
        internal static DataTable PobierzPodmioty(string vrpCiag, string vrpBiezaca)
        {
            // Names are the TABLE_SCHEMA values of tables called gt_Podmiot, and each is later
            // opened as an Initial Catalog.
            List<string> vrlBazy = new List<string>();
            using (SqlConnection vrlPolaczenie = new SqlConnection(vrpCiag))
            using (SqlCommand vrlKomenda = new SqlCommand("select TABLE_SCHEMA from information_schema.TABLES where TABLE_NAME = @t", vrlPolaczenie))
            {
                vrlKomenda.Parameters.AddWithValue("@t", "gt_Podmiot");
                vrlPolaczenie.Open();
                using (SqlDataReader vrlCzytnik = vrlKomenda.ExecuteReader())
                {
                    while (vrlCzytnik.Read())
                    {
                        vrlBazy.Add(vrlCzytnik.GetString(0));
                    }
                }
            }
            DataTable vrlTabela = new DataTable();
            vrlTabela.Columns.Add("baza");
            vrlTabela.Columns.Add("pd_Nazwa");
            vrlTabela.Columns.Add("pd_NIP");
            // The current catalog sorts first regardless of case and the rest follow by name:
            // current "b" with found [C, b, A] gives b, A, C.
            foreach (string vrlBaza in vrlBazy.OrderBy(b => string.Equals(b, vrpBiezaca, StringComparison.OrdinalIgnoreCase) ? 0 : 1).ThenBy(b => b))
            {
                using (SqlConnection vrlPolaczenie = new SqlConnection(CiagPolaczenia(vrpCiag, vrlBaza)))
                using (SqlCommand vrlKomenda = new SqlCommand("select pd_Nazwa, pd_NIP from gt_Podmiot", vrlPolaczenie))
                {
                    vrlPolaczenie.Open();
                    using (SqlDataReader vrlCzytnik = vrlKomenda.ExecuteReader())
                    {
                        // Only the first gt_Podmiot row is used, and a database whose table is
                        // empty is not offered.
                        if (vrlCzytnik.Read())
                        {
                            vrlTabela.Rows.Add(vrlBaza, Convert.ToString(vrlCzytnik[0]), Convert.ToString(vrlCzytnik[1]));
                        }
                    }
                }
            }
            return vrlTabela;
        }

        /// <summary>
        /// Keeps only letters and digits, so "12-34" and "12 34" both become "1234"; null gives an
        /// empty string.
        /// </summary>
        static string Cyfry(string vrpNip)
        {
            return new string((vrpNip ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        }

        private void frtxtPodmiot_EditValueChanged(object sender, EventArgs e)
        {
            // A fresh table drops the previous subject's operators; a null selection leaves it
            // empty and without columns.
            vrcOperatorzy = new DataTable();
            if (frtxtPodmiot.EditValue != null)
            {
                using (SqlDataAdapter vrlAdapter = new SqlDataAdapter("select op_Id, op_Nazwa from gt_Operator order by op_Nazwa",
                    CiagPolaczenia(Cl_Wspolna.vrsCiagPolaczenia, Convert.ToString(frtxtPodmiot.EditValue))))
                {
                    vrlAdapter.Fill(vrcOperatorzy);
                }
            }
            frintOperator.Properties.DataSource = vrcOperatorzy;
            // Preselects the operator with the current user's name, else the first in op_Nazwa
            // order, else none.
            DataRow vrlOperator = vrcOperatorzy.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["op_Nazwa"]) == Cl_Wspolna.vrsUzytkownikNazwa)
                ?? vrcOperatorzy.Rows.Cast<DataRow>().FirstOrDefault();
            frintOperator.EditValue = vrlOperator == null ? null : vrlOperator["op_Id"];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRow vrlPodmiot = vrcPodmioty.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["baza"], frtxtPodmiot.EditValue));
            // Ids are compared as Int32, so the boxed type of EditValue does not matter.
            DataRow vrlOperator = frintOperator.EditValue == null ? null
                : vrcOperatorzy.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["op_Id"]) == Convert.ToInt32(frintOperator.EditValue));
            if (vrlPodmiot == null || vrlOperator == null)
            {
                Cl_Wspolna.Ostrzezenie("Należy wybrać podmiot i operatora.");
                return;
            }
            string vrlNazwa = Convert.ToString(vrlPodmiot["pd_Nazwa"]);
            if (!vrcPominNIP)
            {
                Cl_Licencja3 vrlLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
                string vrlNip = Cyfry(Convert.ToString(vrlPodmiot["pd_NIP"]));
                // Passes only when Weryfikacja returns 0 and some licence NIP has the same letters
                // and digits as the subject's NIP, so "12-34" matches "1234".
                if (vrlLicencja.Weryfikacja() != 0 || !vrlLicencja.NIP.Any(n => Cyfry(n) == vrlNip))
                {
                    Cl_Wspolna.Blad(string.Format("Podmiot {0} (NIP {1}) nie jest objęty licencją programu.", vrlNazwa, vrlPodmiot["pd_NIP"]));
                    return;
                }
            }
            string vrlCiag = CiagPolaczenia(Cl_Wspolna.vrsCiagPolaczenia, Convert.ToString(vrlPodmiot["baza"]));
            string vrlOperatorNazwa = Convert.ToString(vrlOperator["op_Nazwa"]);
            try
            {
                // Building the Sfera session is the login check; the object is not kept, only
                // whether construction throws.
                new Cl_SferaGT1(vrlCiag, vrlOperatorNazwa, frtxtHaslo.Text);
            }
            catch (Exception vrlBlad)
            {
                string vrlTekst = vrlBlad.Message;
                // A message containing "0x" is cut from its last "0x" to the end and trimmed, so
                // "failed 0x80 " gives "0x80", which Cl_SferaKomunikat turns into text.
                Cl_Wspolna.Blad(vrlTekst.Contains("0x") ? new Cl_SferaKomunikat().PobierzKomunikat(vrlTekst.Substring(vrlTekst.LastIndexOf("0x")).Trim()) : vrlTekst);
                return;
            }
            // The globals change only after all checks passed, so a failed attempt keeps the
            // previous connection and user.
            Cl_Wspolna.vrsCiagPolaczenia = vrlCiag;
            Cl_Wspolna.vrsUzytkownikId = Convert.ToInt32(vrlOperator["op_Id"]);
            Cl_Wspolna.vrsUzytkownikNazwa = vrlOperatorNazwa;
            Cl_Wspolna.vrsUzytkownikHaslo = frtxtHaslo.Text;
            Cl_Wspolna.vrsPodmiotNazwa = vrlNazwa;
            Podmiot = vrlNazwa;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
