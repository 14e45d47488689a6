// Stand-in for InsERT's Sfera API (host program InsERT GT), not InsERT's code: only the members that
// valvaNo - RMK calls, written from its calls. Journal entries go into the host's tables gt_Dekret and
// gt_DekretPozycja of the company database (stubs/InsERT/host.sql) through System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace InsERT
{
    public enum DekretKontrolaBilansowaniaEnum { kbBrakKontroli = 0 }

    public enum DekretPowiazanieVATEnum { dpvNICodzielnie = 0 }

    /// <summary>
    /// Strona konta: 1 Wn, 2 Ma (tak jak dkp_Strona).
    /// </summary>
    public enum DekretStronaKontaEnum { skWn = 1, skMa = 2 }

    /// <summary>
    /// Sesja operatora w bazie podmiotu.
    /// </summary>
    public class Rewizor
    {
        internal readonly string vrcCiagPolaczenia;
        internal readonly int vrcOperatorId;

        /// <summary>
        /// Otwiera sesję; błędna para operator/hasło kończy się wyjątkiem z kodem 0x8004A003.
        /// </summary>
        public Rewizor(string ciagPolaczenia, string operatorNazwa, string haslo)
        {
            vrcCiagPolaczenia = ciagPolaczenia;
            object vrlId = Sql.Skalar(ciagPolaczenia, null,
                "select op_Id from gt_Operator where op_Nazwa = @nazwa and op_Haslo = @haslo",
                "@nazwa", operatorNazwa ?? "", "@haslo", haslo ?? "");
            if (vrlId == null || vrlId is DBNull)
                throw new Exception("Niepoprawna nazwa operatora lub hasło 0x8004A003");
            vrcOperatorId = Convert.ToInt32(vrlId);
            DkrManager = new DkrManager(this);
        }

        public DkrManager DkrManager { get; private set; }
    }

    /// <summary>
    /// Zarządca dekretów sesji.
    /// </summary>
    public class DkrManager
    {
        readonly Rewizor vrcRewizor;

        internal DkrManager(Rewizor vrpRewizor)
        {
            vrcRewizor = vrpRewizor;
        }

        /// <summary>
        /// Nowy, niezapisany dekret w rejestrze; nieznany rejestr kończy się wyjątkiem z kodem 0x8004A001.
        /// </summary>
        public Dekret DodajDekret(int rejestrId)
        {
            object vrlSymbol = Sql.Skalar(vrcRewizor.vrcCiagPolaczenia, null,
                "select rks_Symbol from gt_RejestrKsiegowy where rks_Id = @id", "@id", rejestrId);
            if (vrlSymbol == null || vrlSymbol is DBNull)
                throw new Exception("Nie znaleziono rejestru księgowego o identyfikatorze " + rejestrId + " 0x8004A001");
            return new Dekret(vrcRewizor, rejestrId, (string)vrlSymbol);
        }
    }

    /// <summary>
    /// Dekret (zapis księgowy) z pozycjami.
    /// </summary>
    public class Dekret
    {
        readonly Rewizor vrcRewizor;
        readonly int vrcRejestrId;
        readonly string vrcRejestrSymbol;

        internal Dekret(Rewizor vrpRewizor, int vrpRejestrId, string vrpRejestrSymbol)
        {
            vrcRewizor = vrpRewizor;
            vrcRejestrId = vrpRejestrId;
            vrcRejestrSymbol = vrpRejestrSymbol;
            Pozycje = new DkrPozycje();
            DataDokumentu = DateTime.Today;
        }

        public string DokumentZrodlowy { get; set; }
        public string Uwagi { get; set; }
        public int KategoriaId { get; set; }
        public DateTime DataDokumentu { get; set; }
        public DekretKontrolaBilansowaniaEnum KontrolaBilansowania { get; set; }
        public DekretPowiazanieVATEnum VatPowiazanieTyp { get; set; }
        public DkrPozycje Pozycje { get; private set; }
        public int Identyfikator { get; private set; }
        public string NrPelny { get; private set; }
        public DateTime DataDekretacji { get; private set; }

        /// <summary>
        /// Zapisuje dekret z pozycjami w jednej transakcji; konto spoza planu kont kończy się wyjątkiem
        /// z kodem 0x8004A002.
        /// </summary>
        public void Zapisz()
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(vrcRewizor.vrcCiagPolaczenia))
            {
                vrlPolaczenie.Open();
                SqlTransaction vrlTransakcja = vrlPolaczenie.BeginTransaction();
                try
                {
                    foreach (DkrPozycja vrlPoz in Pozycje.vrcLista)
                    {
                        object vrlIle = Sql.Skalar(vrlPolaczenie, vrlTransakcja,
                            "select count(*) from gt_Konto where ko_Nr = @nr", "@nr", vrlPoz.Konto ?? "");
                        if (Convert.ToInt32(vrlIle) == 0)
                            throw new Exception("Nie znaleziono konta " + vrlPoz.Konto + " w planie kont 0x8004A002");
                    }

                    DateTime vrlData = DateTime.Today;
                    int vrlNumer = Convert.ToInt32(Sql.Skalar(vrlPolaczenie, vrlTransakcja,
                        "select coalesce(max(dk_Numer), 0) + 1 from gt_Dekret where dk_RejestrId = @rks", "@rks", vrcRejestrId));
                    string vrlNrPelny = vrcRejestrSymbol + " " + vrlNumer + "/" + vrlData.Year;

                    Sql.Skalar(vrlPolaczenie, vrlTransakcja,
                        "insert into gt_Dekret (dk_RejestrId, dk_Numer, dk_NrPelny, dk_DataDekretacji, dk_DataDokumentu, " +
                        "dk_DokumentZrodlowy, dk_Uwagi, dk_KategoriaId, dk_OperatorId) values (@rks, @numer, @nrpelny, " +
                        "@datadekr, @datadok, @dokzr, @uwagi, @kat, @op)",
                        "@rks", vrcRejestrId, "@numer", vrlNumer, "@nrpelny", vrlNrPelny, "@datadekr", vrlData,
                        "@datadok", DataDokumentu, "@dokzr", DokumentZrodlowy ?? "", "@uwagi", Uwagi ?? "",
                        "@kat", KategoriaId > 0 ? (object)KategoriaId : DBNull.Value, "@op", vrcRewizor.vrcOperatorId);
                    // A plain select works the same through SQL Server and MariaDB, unlike the
                    // identity functions.
                    int vrlId = Convert.ToInt32(Sql.Skalar(vrlPolaczenie, vrlTransakcja,
                        "select max(dk_Id) from gt_Dekret where dk_RejestrId = @rks and dk_Numer = @numer",
                        "@rks", vrcRejestrId, "@numer", vrlNumer));

                    foreach (DkrPozycja vrlPoz in Pozycje.vrcLista)
                    {
                        Sql.Skalar(vrlPolaczenie, vrlTransakcja,
                            "insert into gt_DekretPozycja (dkp_DekretId, dkp_Konto, dkp_Strona, dkp_Kwota, dkp_Tresc) " +
                            "values (@dk, @konto, @strona, @kwota, @tresc)",
                            "@dk", vrlId, "@konto", vrlPoz.Konto, "@strona", (int)vrlPoz.vrcStrona,
                            "@kwota", Math.Round(vrlPoz.vrcKwota, 2, MidpointRounding.AwayFromZero), "@tresc", vrlPoz.Tresc ?? "");
                    }
                    vrlTransakcja.Commit();

                    Identyfikator = vrlId;
                    NrPelny = vrlNrPelny;
                    DataDekretacji = vrlData;
                }
                catch
                {
                    vrlTransakcja.Rollback();
                    throw;
                }
            }
        }
    }

    /// <summary>
    /// Pozycje dekretu.
    /// </summary>
    public class DkrPozycje
    {
        internal readonly List<DkrPozycja> vrcLista = new List<DkrPozycja>();

        /// <summary>
        /// Dodaje pustą pozycję i ją zwraca (argument nie jest używany).
        /// </summary>
        public object Dodaj(object wzor)
        {
            DkrPozycja vrlPoz = new DkrPozycja();
            vrcLista.Add(vrlPoz);
            return vrlPoz;
        }
    }

    /// <summary>
    /// Pozycja dekretu: konto, treść, kwota po stronie Wn albo Ma.
    /// </summary>
    public class DkrPozycja
    {
        internal decimal vrcKwota;
        internal DekretStronaKontaEnum vrcStrona = DekretStronaKontaEnum.skWn;

        public string Konto { get; set; }
        public string Tresc { get; set; }

        public void PoprawKwote(decimal kwota, DekretStronaKontaEnum strona)
        {
            vrcKwota = kwota;
            vrcStrona = strona;
        }
    }

    static class Sql
    {
        internal static object Skalar(string vrpCiag, SqlTransaction vrpTransakcja, string vrpTekst, params object[] vrpParametry)
        {
            using (SqlConnection vrlPolaczenie = new SqlConnection(vrpCiag))
            {
                vrlPolaczenie.Open();
                return Skalar(vrlPolaczenie, vrpTransakcja, vrpTekst, vrpParametry);
            }
        }

        /// <summary>
        /// Wykonuje polecenie z parametrami podanymi parami (nazwa, wartość) i zwraca pierwszą wartość.
        /// </summary>
        internal static object Skalar(SqlConnection vrpPolaczenie, SqlTransaction vrpTransakcja, string vrpTekst, params object[] vrpParametry)
        {
            using (SqlCommand vrlPolecenie = new SqlCommand(vrpTekst, vrpPolaczenie, vrpTransakcja))
            {
                for (int i = 0; i < vrpParametry.Length; i += 2)
                    vrlPolecenie.Parameters.AddWithValue((string)vrpParametry[i], vrpParametry[i + 1]);
                return vrlPolecenie.ExecuteScalar();
            }
        }
    }
}
