/*
 * Runs the program's SQL scripts against the database. Each file named in Cl_Wspolna.vrsPliki is
 * looked up under the application folder, decrypted with Triple DES into text, and executed as a
 * command on one shared connection. If a file fails to decrypt or a command throws, the run stops,
 * the error is shown through Cl_Wspolna.Blad, and false is returned. Cl_Wspolna.WykonajSkrypt then
 * skips recording the program version.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Skins;

namespace elmeTia
{
    class Cl_Skrypt
    {
        /// <summary>
        /// Wykonuje skrypty programu; zwraca false, gdy któryś się nie wykonał (błąd jest już pokazany).
        /// </summary>
        public static bool WykonajSkrypt(bool vrpKomunikat)
        {
            // When the list is empty, no connection is opened and true is returned.
            if (Cl_Wspolna.vrsPliki.Count > 0)
            {
                SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
                try
                {
                    SqlCommand vrlKomenda = vrlPolaczenie.CreateCommand();
                    vrlKomenda.CommandType = CommandType.Text;
                    vrlPolaczenie.Open();
                    // Files run in list order and reuse the same command object. No transaction
                    // wraps them, so scripts that already ran stay applied if a later one fails.
                    foreach (string vrlPlik in Cl_Wspolna.vrsPliki)
                    {
                        vrlKomenda.CommandText = DecryptFile(Application.StartupPath + @"\" + vrlPlik);
                        // An empty text means DecryptFile could not read the file and has reported it.
                        if (vrlKomenda.CommandText.Length == 0)
                        {
                            return false;
                        }
                        // Each file's whole decrypted text is sent as a single command.
                        vrlKomenda.ExecuteNonQuery();
                    }
                    if (vrpKomunikat)
                    {
                        Cl_Wspolna.Komunikat("Wykonano skrypt.");
                    }
                }
                catch (Exception vrlBlad)
                {
                    Cl_Wspolna.Blad(vrlBlad.Message);
                    return false;
                }
                finally
                {
                    if (vrlPolaczenie.State == ConnectionState.Open)
                    {
                        vrlPolaczenie.Close();
                    }
                }
                vrlPolaczenie.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Opens the file for reading, decrypts it with the fixed key and IV, and decodes the
        /// result as code page 1250 text. On any exception it shows the message and returns an
        /// empty string. Because the caller treats empty text as failure, a file that decrypts to
        /// nothing also stops the run.
        /// </summary>
        private static string DecryptFile(string vrpInputFile)
        {
            try
            {
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                // The 24-byte key assigned below fills the 192-bit key size.
                des.KeySize = 192;  //ustawienie rozmiaru klucza
                //przypisanie kluczy (wartości zastępcze)
                byte[] Key = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                des.Key = Key;                                      //przypisanie klucza
                byte[] IV = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
                des.IV = IV;
                CryptoStream cryptostream = new CryptoStream(new FileStream(vrpInputFile, FileMode.Open, FileAccess.Read),
                    des.CreateDecryptor(des.Key, des.IV), CryptoStreamMode.Read);
                StreamReader ss = new StreamReader(cryptostream, System.Text.Encoding.GetEncoding(1250));
                String wyniktreści = ss.ReadToEnd();

                cryptostream.Close();
                ss.Close();
                return wyniktreści;
            }
            catch (Exception ex)
            {
                Cl_Wspolna.Blad(ex.Message);
            }
            return string.Empty;
        }
    }
}
