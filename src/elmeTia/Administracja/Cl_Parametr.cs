using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;

namespace elmeTia.Administracja
{
    /// <summary>
    /// Parametr programu zapisany w tabeli zzs_rmk_Parametr bazy podmiotu; obiekt globalny
    /// (Cl_Wspolna.vrgParametr) przechowuje też listę wczytanych parametrów.
    /// </summary>
    public class Cl_Parametr
    {
        int vrcId;
        string vrcNazwa;
        string vrcOpis;
        List<Cl_Parametr> vrcLista = new List<Cl_Parametr>();

        /// <summary>
        /// Wartość parametru (z bazy jako tekst, null gdy pusta).
        /// </summary>
        public object Wartosc { get; set; }

        public Cl_Parametr()
        {
        }

        public Cl_Parametr(int vrpId, string vrpNazwa, object vrpWartosc, string vrpOpis)
        {
            vrcId = vrpId;
            vrcNazwa = vrpNazwa;
            Wartosc = vrpWartosc;
            vrcOpis = vrpOpis;
        }

        /// <summary>
        /// Wczytuje wszystkie parametry z bazy podmiotu (Cl_Wspolna.vrsCiagPolaczenia).
        /// </summary>
        public void Zaladuj()
        {
            List<Cl_Parametr> vrlLista = new List<Cl_Parametr>();
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            using (SqlCommand vrlKomenda = new SqlCommand("select pa_Id, pa_Nazwa, pa_Wartosc, pa_Opis from zzs_rmk_Parametr", vrlPolaczenie))
            {
                vrlPolaczenie.Open();
                using (SqlDataReader vrlCzytnik = vrlKomenda.ExecuteReader())
                {
                    while (vrlCzytnik.Read())
                    {
                        vrlLista.Add(new Cl_Parametr(Convert.ToInt32(vrlCzytnik[0]), Convert.ToString(vrlCzytnik[1]),
                            vrlCzytnik.IsDBNull(2) ? null : Convert.ToString(vrlCzytnik[2]),
                            vrlCzytnik.IsDBNull(3) ? null : Convert.ToString(vrlCzytnik[3])));
                    }
                }
            }
            vrcLista = vrlLista;
        }

        /// <summary>
        /// Zwraca wczytany parametr o podanej nazwie albo null.
        /// </summary>
        public Cl_Parametr Pobierz(string vrpNazwa)
        {
            return vrcLista.Find(p => string.Equals(p.vrcNazwa, vrpNazwa, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Zapisuje parametr w bazie (nowy lub zmiana wartości istniejącego o tej nazwie) i na liście wczytanych.
        /// </summary>
        public void Dodaj(Cl_Parametr vrpParametr)
        {
            object vrlWartosc = vrpParametr.Wartosc == null ? (object)DBNull.Value : Convert.ToString(vrpParametr.Wartosc, CultureInfo.InvariantCulture);
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            using (SqlCommand vrlKomenda = new SqlCommand("select pa_Id from zzs_rmk_Parametr where pa_Nazwa = @nazwa", vrlPolaczenie))
            {
                vrlKomenda.Parameters.AddWithValue("@nazwa", vrpParametr.vrcNazwa);
                vrlKomenda.Parameters.AddWithValue("@wartosc", vrlWartosc);
                vrlKomenda.Parameters.AddWithValue("@opis", (object)vrpParametr.vrcOpis ?? DBNull.Value);
                vrlPolaczenie.Open();
                object vrlId = vrlKomenda.ExecuteScalar();
                vrlKomenda.CommandText = vrlId == null || vrlId == DBNull.Value
                    ? "insert into zzs_rmk_Parametr (pa_Nazwa, pa_Wartosc, pa_Opis) values (@nazwa, @wartosc, @opis)"
                    : "update zzs_rmk_Parametr set pa_Wartosc = @wartosc where pa_Nazwa = @nazwa";
                vrlKomenda.ExecuteNonQuery();
            }
            // The loaded list keeps the value as text, the way Zaladuj reads it back.
            Cl_Parametr vrlWczytany = Pobierz(vrpParametr.vrcNazwa);
            if (vrlWczytany == null)
            {
                vrlWczytany = new Cl_Parametr(vrpParametr.vrcId, vrpParametr.vrcNazwa, null, vrpParametr.vrcOpis);
                vrcLista.Add(vrlWczytany);
            }
            vrlWczytany.Wartosc = vrlWartosc == DBNull.Value ? null : vrlWartosc;
        }
    }
}
