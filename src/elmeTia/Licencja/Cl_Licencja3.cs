using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace elmeTia.Licencja
{
    /// <summary>
    /// Licencja programu: plik XML "&lt;program&gt;.lic" obok programu, podpisany kluczem prywatnym producenta
    /// (RSA, SHA256), sprawdzany kluczem publicznym zapisanym poniżej.
    /// </summary>
    /// <remarks>
    /// Format: &lt;Licencja&gt;&lt;Program/&gt;&lt;Firma/&gt;&lt;NIP/&gt;...&lt;Podpis/&gt;&lt;/Licencja&gt;; podpis (base64) obejmuje
    /// tekst UTF-8 "Program|Firma|NIP1;NIP2...".
    /// </remarks>
    public class Cl_Licencja3
    {
        /// <summary>Licencja poprawna.</summary>
        public const int Poprawna = 0;
        /// <summary>Brak pliku licencji.</summary>
        public const int BrakPliku = 1;
        /// <summary>Plik uszkodzony (nie jest licencją w znanym formacie).</summary>
        public const int Uszkodzona = 2;
        /// <summary>Licencja dla innego programu.</summary>
        public const int InnyProgram = 3;
        /// <summary>Podpis niezgodny: licencja podrobiona lub zmieniona.</summary>
        public const int ZlyPodpis = 4;

        // Only the public half of the producer's key; the private half exists nowhere here.
        const string vrcModul = "iIuQjFlpoxznQ+q29oqaG4NnLfHQ5T9qNI13m0GZGRiXEhct9eijsjSFL05272BR4fSSqYmKd71ALVO22PrMINI2AuYtx0wjxx9xRg2nrgSRr/OmY2lmoDxuvXvrcCUh/giWTR5+ar293agJDLbP7QptbCXwePx0tuuzcTbLRk5TEGtpDVWOKzHOS6BZJzxouQzk3BI3Z9hPMg3ewpU2KhHZF0eTiKuRHxuu/Xfp+FRldlnHify+nDMLP5otG1zb0dCVj49Vqp1Kxs96/jk+EPLkMhFhwzYjfNNmQuk0wcqfWs0qtHgez7TX4NtOwEWvHBYkxq1PssjBmc9Roec0yw==";
        const string vrcWykladnik = "AQAB";

        string vrcProgram;

        /// <summary>Nazwa firmy z ważnej licencji.</summary>
        public string NazwaFirmy { get; private set; }

        /// <summary>Numery NIP z ważnej licencji.</summary>
        public string[] NIP { get; private set; }

        public Cl_Licencja3(string vrpProgram)
        {
            vrcProgram = vrpProgram;
            NazwaFirmy = string.Empty;
            NIP = new string[0];
        }

        string PlikLicencji
        {
            get { return Path.Combine(Application.StartupPath, vrcProgram + ".lic"); }
        }

        /// <summary>
        /// Sprawdza zainstalowaną licencję.
        /// </summary>
        /// <returns>0 gdy ważna, inaczej kod przyczyny (BrakPliku, Uszkodzona, InnyProgram, ZlyPodpis).</returns>
        public int Weryfikacja()
        {
            return Sprawdz(PlikLicencji);
        }

        int Sprawdz(string vrpPlik)
        {
            NazwaFirmy = string.Empty;
            NIP = new string[0];
            if (!File.Exists(vrpPlik))
            {
                return BrakPliku;
            }
            string vrlProgram, vrlFirma;
            string[] vrlNip;
            byte[] vrlPodpis;
            try
            {
                XmlDocument vrlXml = new XmlDocument();
                vrlXml.Load(vrpPlik);
                XmlElement vrlKorzen = vrlXml.DocumentElement;
                vrlProgram = vrlKorzen.SelectSingleNode("Program").InnerText;
                vrlFirma = vrlKorzen.SelectSingleNode("Firma").InnerText;
                vrlNip = vrlKorzen.SelectNodes("NIP").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
                vrlPodpis = Convert.FromBase64String(vrlKorzen.SelectSingleNode("Podpis").InnerText);
                if (vrlKorzen.Name != "Licencja" || vrlNip.Length == 0 || vrlPodpis.Length == 0)
                {
                    return Uszkodzona;
                }
            }
            catch (Exception)
            {
                return Uszkodzona;
            }
            if (!string.Equals(vrlProgram, vrcProgram, StringComparison.OrdinalIgnoreCase))
            {
                return InnyProgram;
            }
            using (RSACryptoServiceProvider vrlRsa = new RSACryptoServiceProvider())
            using (SHA256 vrlSkrot = new SHA256Managed())
            {
                vrlRsa.PersistKeyInCsp = false;
                RSAParameters vrlKlucz = new RSAParameters();
                vrlKlucz.Modulus = Convert.FromBase64String(vrcModul);
                vrlKlucz.Exponent = Convert.FromBase64String(vrcWykladnik);
                vrlRsa.ImportParameters(vrlKlucz);
                byte[] vrlDane = Encoding.UTF8.GetBytes(vrlProgram + "|" + vrlFirma + "|" + string.Join(";", vrlNip));
                if (!vrlRsa.VerifyData(vrlDane, vrlSkrot, vrlPodpis))
                {
                    return ZlyPodpis;
                }
            }
            NazwaFirmy = vrlFirma;
            NIP = vrlNip;
            return Poprawna;
        }

        /// <summary>
        /// Użytkownik wybiera plik licencji; ważny zostaje zainstalowany obok programu.
        /// </summary>
        /// <param name="vrpKomunikat">Czy zgłosić użytkownikowi wynik.</param>
        /// <param name="vrpRestart">Czy po zainstalowaniu ważnej licencji uruchomić program ponownie.</param>
        /// <returns>Kod sprawdzenia wybranego pliku (0 gdy zainstalowano), -1 gdy nie wybrano pliku.</returns>
        public int ZmienPlikLicencji(bool vrpKomunikat, bool vrpRestart)
        {
            string vrlPlik;
            using (OpenFileDialog vrlOkno = new OpenFileDialog())
            {
                vrlOkno.Filter = "Pliki licencji (*.lic)|*.lic|Wszystkie pliki (*.*)|*.*";
                if (vrlOkno.ShowDialog() != DialogResult.OK)
                {
                    return -1;
                }
                vrlPlik = vrlOkno.FileName;
            }
            int vrlWynik = Sprawdz(vrlPlik);
            if (vrlWynik == Poprawna)
            {
                try
                {
                    if (!string.Equals(Path.GetFullPath(vrlPlik), Path.GetFullPath(PlikLicencji)))
                    {
                        File.Copy(vrlPlik, PlikLicencji, true);
                    }
                }
                catch (Exception vrlBlad)
                {
                    Cl_Wspolna.Blad("Nie udało się zainstalować licencji: " + vrlBlad.Message);
                    return Weryfikacja();
                }
                if (vrpKomunikat)
                {
                    Cl_Wspolna.Komunikat("Zainstalowano licencję dla: " + NazwaFirmy + ".");
                }
                if (vrpRestart)
                {
                    Application.Restart();
                }
                return vrlWynik;
            }
            if (vrpKomunikat)
            {
                Cl_Wspolna.Blad(vrlWynik == InnyProgram ? "Licencja dotyczy innego programu."
                    : vrlWynik == ZlyPodpis ? "Licencja ma niepoprawny podpis."
                    : vrlWynik == Uszkodzona ? "Plik licencji jest uszkodzony." : "Brak pliku licencji.");
            }
            // The refused file leaves the installed licence as it was.
            Weryfikacja();
            return vrlWynik;
        }
    }
}
