/*
 * Loads, saves and deletes one settlement record together with its position rows and its schedule
 * rows, using typed table adapters for reading and SQL Server stored procedures for writing.
 * Constructing with a positive id reads the header into fields and both child tables into
 * DataTables; the caller then edits properties and table rows and calls Zapisz or Usun. Both go
 * through one private routine that writes the header first, then each position and each schedule
 * row, on one connection inside one transaction, passing the header id returned by the database on
 * to the child rows. On any exception the transaction is rolled back, the error is reported and 0
 * is returned.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using InsERT;
using elmeTia;
using valvaNo;
using renbeRen.Rozliczenia.DS_RozliczenieTableAdapters;

namespace renbeRen.Rozliczenia
{
    /// <summary>
    /// Keeps one settlement's header values in private fields plus two in-memory tables; the save
    /// loops walk these tables, so rows added, edited or flagged for removal there are exactly what
    /// gets written.
    /// </summary>
    class Cl_Rozliczenie
    {
        #region Pola globalne

        int vrcRoId;
        string vrcSymbol;
        string vrcNazwa;
        string vrcOpis;
        string vrcDokument;
        DateTime vrcDataZakupu;
        decimal vrcKwotaDokumentu;
        DateTime vrcDataRozpoczecia;
        DateTime vrcDataZakonczenia;
        decimal vrcKwota;
        decimal vrcKwotaJednostkowa;
        decimal vrcIloscMiesiecy;
        decimal vrcIloscOkresow;
        RozliczenieZaokraglenie vrcZaokraglenie;
        int vrcRejestrId;
        int vrcKategoriaId;
        RozliczenieStatus vrcStatus;

        /// <summary>
        /// Schedule rows of this settlement, filled by Wypelnij; on save each row is passed to
        /// Cl_Harmonogram, and rows with rh_usun set are deleted instead of saved.
        /// </summary>
        DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable vrcHarmonogramDT;
        /// <summary>
        /// Position rows; on save each is sent to the position procedure, where rp_id 0 marks a new
        /// row and rp_Usun marks a row for deletion.
        /// </summary>
        DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzDataTable vrcPozycjeDT;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Creates an unsaved settlement with id 0 and empty tables, so the first Zapisz inserts it
        /// rather than editing.
        /// </summary>
        public Cl_Rozliczenie()
        {
            vrcRoId = 0;
            vrcSymbol = "";
            vrcNazwa = "";
            vrcOpis = "";
            vrcDokument = "";
            vrcDataZakupu = new DateTime();
            vrcKwotaDokumentu = 0;
            vrcDataRozpoczecia = new DateTime();
            vrcDataZakonczenia = new DateTime();
            vrcKwota = 0;
            vrcKwotaJednostkowa = 0;
            vrcIloscMiesiecy = 0;
            vrcIloscOkresow = 0;
            vrcZaokraglenie = RozliczenieZaokraglenie.BezZaokroglenia;
            vrcRejestrId = 0;
            vrcKategoriaId = 0;
            vrcStatus = RozliczenieStatus.Niezatwierdzone;
            vrcHarmonogramDT = new DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable();
            vrcPozycjeDT = new DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzDataTable();
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor before loading; if no matching
        /// row is found the object keeps those defaults but still carries the given id, so a later
        /// Zapisz sends it as an edit because the id is positive.
        /// </summary>
        public Cl_Rozliczenie(int vrpRoId)
        {
            vrcRoId = vrpRoId;
            vrcSymbol = "";
            vrcNazwa = "";
            vrcOpis = "";
            vrcDokument = "";
            vrcDataZakupu = new DateTime();
            vrcKwotaDokumentu = 0;
            vrcDataRozpoczecia = new DateTime();
            vrcDataZakonczenia = new DateTime();
            vrcKwota = 0;
            vrcKwotaJednostkowa = 0;
            vrcIloscMiesiecy = 0;
            vrcIloscOkresow = 0;
            vrcZaokraglenie = RozliczenieZaokraglenie.BezZaokroglenia;
            vrcRejestrId = 0;
            vrcKategoriaId = 0;
            vrcStatus = RozliczenieStatus.Niezatwierdzone;
            vrcHarmonogramDT = new DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable();
            vrcPozycjeDT = new DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzDataTable();

            // Zero or negative ids skip the database read entirely and leave the object as a new
            // settlement.
            if (vrcRoId > 0)
            {
                Wypelnij();
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Reads the header by vrcRoId and, only when it is found, both child tables; it has no
        /// return value and signals nothing when the record is missing.
        /// </summary>
        void Wypelnij()
        {
            DS_Rozliczenie.zzs_rmk_RozliczeniePobierzDataTable vrlRozliczenieDT = new DS_Rozliczenie.zzs_rmk_RozliczeniePobierzDataTable();
            zzs_rmk_RozliczeniePobierzTableAdapter vrlRozliczenieTA = new zzs_rmk_RozliczeniePobierzTableAdapter();
            // Every adapter in this class is pointed at the shared connection string in Cl_Wspolna
            // before it is filled.
            vrlRozliczenieTA.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;

            // The header is read by id; the same fixed date is passed for both date arguments.
            vrlRozliczenieTA.Fill(
                vrlRozliczenieDT,
                vrcRoId,
                new DateTime(2100, 1, 1).Date,
                new DateTime(2100, 1, 1).Date);

            // Fields are copied only when exactly one row comes back and its id matches; zero or
            // several rows leave every field and both child tables as the constructor set them.
            if (vrlRozliczenieDT.Count == 1 && vrlRozliczenieDT[0].ro_id == vrcRoId)
            {
                vrcSymbol = vrlRozliczenieDT[0].ro_symbol;
                vrcNazwa = vrlRozliczenieDT[0].ro_nazwa;
                vrcOpis = vrlRozliczenieDT[0].ro_opis;
                vrcDokument = vrlRozliczenieDT[0].ro_dokument;
                vrcDataZakupu = vrlRozliczenieDT[0].ro_datazakupu;
                vrcKwotaDokumentu = vrlRozliczenieDT[0].ro_kwotadok;
                vrcDataRozpoczecia = vrlRozliczenieDT[0].ro_datarozp;
                vrcDataZakonczenia = vrlRozliczenieDT[0].ro_datazak;
                vrcKwota = vrlRozliczenieDT[0].ro_kwota;
                vrcKwotaJednostkowa = vrlRozliczenieDT[0].ro_kwotajedn;
                vrcIloscMiesiecy = vrlRozliczenieDT[0].ro_ilmies;
                vrcIloscOkresow = vrlRozliczenieDT[0].ro_ilokres;
                // Stored integer codes are cast straight to the enums with no range check, so an
                // unknown code gives an enum value that has no named member.
                vrcZaokraglenie = (RozliczenieZaokraglenie)vrlRozliczenieDT[0].ro_zaokro;
                vrcRejestrId = vrlRozliczenieDT[0].ro_rks_id;
                vrcKategoriaId = vrlRozliczenieDT[0].ro_kat_id;
                vrcStatus = (RozliczenieStatus)vrlRozliczenieDT[0].ro_statusid;

                // Child tables are loaded only after the header was found, so a missing settlement
                // never gets orphan schedule or position rows.
                DS_RozliczenieTableAdapters.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter vrlHarmonogramTA = new zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter();
                vrlHarmonogramTA.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;

                // The settlement id is the second argument; 0 is passed as the first and third,
                // and the fixed date for all four date arguments.
                vrlHarmonogramTA.Fill(
                    vrcHarmonogramDT,
                    0,
                    vrcRoId,
                    0,
                    new DateTime(2100, 1, 1).Date,
                    new DateTime(2100, 1, 1).Date,
                    new DateTime(2100, 1, 1).Date,
                    new DateTime(2100, 1, 1).Date);

                DS_RozliczenieTableAdapters.zzs_rmk_RozliczeniePozycjaPobierzTableAdapter vrlPozycjeTA = new zzs_rmk_RozliczeniePozycjaPobierzTableAdapter();
                vrlPozycjeTA.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;

                // Positions are filtered by the settlement id in the third argument, with 0 as the
                // second.
                vrlPozycjeTA.Fill(
                    vrcPozycjeDT,
                    0,
                    vrcRoId);
                
            }
        }

        /// <summary>
        /// Saves header, positions and schedule; returns the settlement id, which for a new record
        /// is the one the database assigned.
        /// </summary>
        public int Zapisz()
        {
            return Zapisz(false);
        }

        public int Usun()
        {
            return Zapisz(true);
        }

        /// <summary>
        /// Shared by Zapisz and Usun; vrpUsun decides whether the header and all child rows are
        /// deleted or saved.
        /// </summary>
        int Zapisz(Boolean vrpUsun)
        {
            SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
            SqlCommand vrlPolecenie = vrlPolaczenie.CreateCommand();
            SqlTransaction vrlTransakcja = null;
            // The id from before the save is kept so the catch block can restore it if the
            // database assigned a new one inside a transaction that is then rolled back.
            int vrlRoId = vrcRoId;

            vrlPolecenie.CommandText = @"zzs_rmk_RozliczenieZapisz";
            vrlPolecenie.CommandType = CommandType.StoredProcedure;

            vrlPolecenie.Parameters.Add("@ro_id", SqlDbType.Int);
            vrlPolecenie.Parameters.Add("@ro_symbol", SqlDbType.VarChar, 50);
            vrlPolecenie.Parameters.Add("@ro_nazwa", SqlDbType.VarChar, 100);
            vrlPolecenie.Parameters.Add("@ro_opis", SqlDbType.VarChar, 250);
            vrlPolecenie.Parameters.Add("@ro_dokument", SqlDbType.VarChar, 50);
            vrlPolecenie.Parameters.Add("@ro_datazakupu", SqlDbType.DateTime);
            vrlPolecenie.Parameters.Add("@ro_kwotadok", SqlDbType.Money);
            vrlPolecenie.Parameters.Add("@ro_datarozp", SqlDbType.DateTime);
            vrlPolecenie.Parameters.Add("@ro_datazak", SqlDbType.DateTime);
            vrlPolecenie.Parameters.Add("@ro_kwota", SqlDbType.Money);
            vrlPolecenie.Parameters.Add("@ro_kwotajedn", SqlDbType.Money);
            vrlPolecenie.Parameters.Add("@ro_ilmies", SqlDbType.Money);
            vrlPolecenie.Parameters.Add("@ro_ilokres", SqlDbType.Money);
            vrlPolecenie.Parameters.Add("@ro_zaokro", SqlDbType.Int);
            vrlPolecenie.Parameters.Add("@ro_rks_id", SqlDbType.Int);
            vrlPolecenie.Parameters.Add("@ro_kat_id", SqlDbType.Int);
            vrlPolecenie.Parameters.Add("@ro_statusid", SqlDbType.Int);
            vrlPolecenie.Parameters.Add("@uz_id", SqlDbType.Int);
            vrlPolecenie.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
            vrlPolecenie.Parameters.Add("@edycja", SqlDbType.Bit);
            vrlPolecenie.Parameters.Add("@usun", SqlDbType.Bit);

            try
            {
                // @ro_id goes in as the current id (0 for a new record) and comes back as the
                // stored id.
                vrlPolecenie.Parameters["@ro_id"].Direction = ParameterDirection.InputOutput;
                vrlPolecenie.Parameters["@ro_id"].Value = vrcRoId;
                vrlPolecenie.Parameters["@ro_symbol"].Value = vrcSymbol;
                vrlPolecenie.Parameters["@ro_nazwa"].Value = vrcNazwa;
                vrlPolecenie.Parameters["@ro_opis"].Value = vrcOpis;
                vrlPolecenie.Parameters["@ro_dokument"].Value = vrcDokument;
                vrlPolecenie.Parameters["@ro_datazakupu"].Value = vrcDataZakupu;
                vrlPolecenie.Parameters["@ro_kwotadok"].Value = vrcKwotaDokumentu;
                vrlPolecenie.Parameters["@ro_datarozp"].Value = vrcDataRozpoczecia;
                vrlPolecenie.Parameters["@ro_datazak"].Value = vrcDataZakonczenia;
                vrlPolecenie.Parameters["@ro_kwota"].Value = vrcKwota;
                vrlPolecenie.Parameters["@ro_kwotajedn"].Value = vrcKwotaJednostkowa;
                vrlPolecenie.Parameters["@ro_ilmies"].Value = vrcIloscMiesiecy;
                vrlPolecenie.Parameters["@ro_ilokres"].Value = vrcIloscOkresow;
                vrlPolecenie.Parameters["@ro_zaokro"].Value = (int)vrcZaokraglenie;
                vrlPolecenie.Parameters["@ro_rks_id"].Value = vrcRejestrId;
                vrlPolecenie.Parameters["@ro_kat_id"].Value = vrcKategoriaId;
                vrlPolecenie.Parameters["@ro_statusid"].Value = (int)vrcStatus;
                vrlPolecenie.Parameters["@uz_id"].Value = Cl_Wspolna.vrsUzytkownikId;
                vrlPolecenie.Parameters["@uznazwa"].Value = Cl_Wspolna.vrsUzytkownikNazwa;
                // Insert or edit is decided by the id alone: any positive id is sent as an edit.
                vrlPolecenie.Parameters["@edycja"].Value = vrcRoId > 0;
                vrlPolecenie.Parameters["@usun"].Value = vrpUsun;

                // The connection is opened only after all parameters are set; if Open throws,
                // vrlTransakcja is still null and the catch skips the rollback.
                vrlPolaczenie.Open();
                vrlTransakcja = vrlPolaczenie.BeginTransaction();
                vrlPolecenie.Transaction = vrlTransakcja;

                vrlPolecenie.ExecuteNonQuery();
                // Read back before the position loop, because for a new settlement this is the
                // first moment its id exists and the child rows must be linked to it.
                vrcRoId = (int)vrlPolecenie.Parameters["@ro_id"].Value;

                #region Zapisywanie pozycji rozliczenia

                // The same command object, already bound to the transaction, is reused; clearing
                // and re-adding parameters switches it to the position procedure while keeping the
                // transaction.
                vrlPolecenie.Parameters.Clear();
                vrlPolecenie.CommandText = @"zzs_rmk_RozliczeniePozycjaZapisz";

                vrlPolecenie.Parameters.Add("@rp_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rp_ro_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rp_kwotaMa", SqlDbType.Money);
                vrlPolecenie.Parameters.Add("@rp_kwotaWn", SqlDbType.Money);
                vrlPolecenie.Parameters.Add("@rp_procentMa", SqlDbType.Money);
                vrlPolecenie.Parameters.Add("@rp_procentWn", SqlDbType.Money);
                vrlPolecenie.Parameters.Add("@rp_opis", SqlDbType.VarChar, 250);
                vrlPolecenie.Parameters.Add("@rp_ko_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rp_typkonta", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rp_typrozl", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@uz_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                vrlPolecenie.Parameters.Add("@edycja", SqlDbType.Bit);
                vrlPolecenie.Parameters.Add("@usun", SqlDbType.Bit);

                vrlPolecenie.Parameters["@rp_id"].Direction = ParameterDirection.InputOutput;
                // Set once outside the loop because every position belongs to the same settlement.
                vrlPolecenie.Parameters["@rp_ro_id"].Value = vrcRoId;

                foreach(DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrlWiersz in vrcPozycjeDT)
                {
                    // Reset from each row because, being InputOutput, the parameter still holds
                    // the id returned for the previous row after each call.
                    vrlPolecenie.Parameters["@rp_id"].Value = vrlWiersz.rp_id;
                    vrlPolecenie.Parameters["@rp_kwotaMa"].Value = vrlWiersz.rp_kwotaMa;
                    vrlPolecenie.Parameters["@rp_kwotaWn"].Value = vrlWiersz.rp_kwotaWn;
                    vrlPolecenie.Parameters["@rp_procentMa"].Value = vrlWiersz.rp_procentMa;
                    vrlPolecenie.Parameters["@rp_procentWn"].Value = vrlWiersz.rp_procentWn;
                    vrlPolecenie.Parameters["@rp_opis"].Value = vrlWiersz.rp_opis;
                    vrlPolecenie.Parameters["@rp_ko_id"].Value = vrlWiersz.rp_ko_id;
                    vrlPolecenie.Parameters["@rp_typkonta"].Value = vrlWiersz.rp_typkonta;
                    vrlPolecenie.Parameters["@rp_typrozl"].Value = vrlWiersz.rp_typrozl;
                    vrlPolecenie.Parameters["@uz_id"].Value = Cl_Wspolna.vrsUzytkownikId;
                    vrlPolecenie.Parameters["@uznazwa"].Value = Cl_Wspolna.vrsUzytkownikNazwa;
                    vrlPolecenie.Parameters["@edycja"].Value = vrlWiersz.rp_id > 0;
                    // A row is deleted when the whole settlement is being deleted or the row
                    // itself is flagged; for example Zapisz with rp_Usun true on one row deletes
                    // only that position and saves the rest.
                    vrlPolecenie.Parameters["@usun"].Value = vrpUsun || vrlWiersz.rp_Usun;

                    vrlPolecenie.ExecuteNonQuery();
                    // The returned id is written into the row, so a new position keeps its id and
                    // the next save sends it as an edit instead of inserting it again.
                    vrlWiersz.rp_id = (int)vrlPolecenie.Parameters["@rp_id"].Value;
                }

                #endregion

                #region Zapisywanie harmonogramu

                vrlPolecenie.Parameters.Clear();
                vrlPolecenie.CommandText = @"zzs_rmk_RozliczenieHarmonogramZapisz";

                vrlPolecenie.Parameters.Add("@rh_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rh_ro_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rh_statusid", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rh_kwota", SqlDbType.Money);
                vrlPolecenie.Parameters.Add("@rh_dataplanzaks", SqlDbType.DateTime);
                vrlPolecenie.Parameters.Add("@rh_datazaks", SqlDbType.DateTime);
                vrlPolecenie.Parameters.Add("@rh_uz_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@rh_uznazwa", SqlDbType.VarChar, 100);
                vrlPolecenie.Parameters.Add("@rh_nrdok", SqlDbType.VarChar, 100);
                vrlPolecenie.Parameters.Add("@rh_dok_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@uz_id", SqlDbType.Int);
                vrlPolecenie.Parameters.Add("@uznazwa", SqlDbType.VarChar, 100);
                vrlPolecenie.Parameters.Add("@edycja", SqlDbType.Bit);
                vrlPolecenie.Parameters.Add("@usun", SqlDbType.Bit);

                // @rh_id is marked InputOutput here, on the shared command that each
                // Cl_Harmonogram receives in the loop below.
                vrlPolecenie.Parameters["@rh_id"].Direction = ParameterDirection.InputOutput;

                foreach(DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz in vrcHarmonogramDT)
                {
                    // Each schedule row gets its own Cl_Harmonogram, given the open connection and
                    // the command that carries this transaction.
                    Cl_Harmonogram vrlHarmonogram = new Cl_Harmonogram(vrlWiersz.rh_id, vrcRoId, false);
                    vrlHarmonogram.Polaczenie = vrlPolaczenie;
                    vrlHarmonogram.Polecenie = vrlPolecenie;
                    vrlHarmonogram.Status = (HarmonogramStatus)vrlWiersz.rh_statusid;
                    vrlHarmonogram.Kwota = vrlWiersz.rh_kwota;
                    vrlHarmonogram.DataPlan = vrlWiersz.rh_dataplanzaks;

                    // Nullable columns are copied only when they hold a value, because reading a
                    // null column of a typed row throws; columns that are null are left unset on
                    // the Cl_Harmonogram.
                    if (!vrlWiersz.Isrh_datazaksNull())
                        vrlHarmonogram.DataZaks = vrlWiersz.rh_datazaks;
                    if (!vrlWiersz.Isrh_uz_idNull())
                        vrlHarmonogram.UzytkownikID = vrlWiersz.rh_uz_id;
                    if (!vrlWiersz.Isrh_uznazwaNull())
                        vrlHarmonogram.UzytkownikNazwa = vrlWiersz.rh_uznazwa;
                    if (!vrlWiersz.Isrh_nrdokNull())
                        vrlHarmonogram.DokumentNumer = vrlWiersz.rh_nrdok;
                    if (!vrlWiersz.Isrh_dok_idNull())
                        vrlHarmonogram.DokumentID = vrlWiersz.rh_dok_id;

                    // As with positions, a schedule row is deleted when the whole settlement is
                    // deleted or the row is flagged; the id returned by either call is written
                    // back into the row.
                    if (vrpUsun || vrlWiersz.rh_usun)
                        vrlWiersz.rh_id = vrlHarmonogram.Usun();
                    else
                        vrlWiersz.rh_id = vrlHarmonogram.Zapisz();
                }

                #endregion

                // Commit happens only after the header, every position and every schedule row have
                // gone through; any exception on the way goes to the catch instead.
                vrlTransakcja.Commit();
            }
            catch (Exception ex)
            {
                // Rollback only when the transaction was actually started.
                if (vrlTransakcja != null)
                    vrlTransakcja.Rollback();
                // The ids handed out inside the rolled-back transaction are taken back, so the
                // next save inserts the settlement and its new rows again.
                vrcRoId = vrlRoId;
                // Only rows in Added state are reset; rows loaded by Fill are not in that state,
                // so positions and schedule rows read from the database keep their ids.
                foreach (DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzRow vrlWiersz in vrcPozycjeDT.Select("", "", DataViewRowState.Added))
                    vrlWiersz.rp_id = 0;
                foreach (DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlWiersz in vrcHarmonogramDT.Select("", "", DataViewRowState.Added))
                    vrlWiersz.rh_id = 0;
                // The error is reported to the user and not rethrown, so callers do not get an
                // exception; 0 tells them that nothing was saved.
                Cl_Wspolna.Blad(ex.Message);
                return 0;
            }
            finally
            {
                // Closes the connection on every path, including the return from the catch block.
                if (vrlPolaczenie.State == ConnectionState.Open)
                    vrlPolaczenie.Close();
            }
            // Returns the settlement id, or 0 when the save failed and was rolled back.
            return vrcRoId;
        }

        #endregion

        #region Gettery i settery

        /// <summary>
        /// Read-only: the id changes only through the constructor and through saving.
        /// </summary>
        public int RozliczenieId
        {
            get { return vrcRoId; }
        }
        public string Symbol
        {
            get { return vrcSymbol; }
            set { vrcSymbol = value; }
        }
        public string Nazwa
        {
            get { return vrcNazwa; }
            set { vrcNazwa = value; }
        }
        public string Opis
        {
            get { return vrcOpis; }
            set { vrcOpis = value; }
        }
        public string Dokument
        {
            get { return vrcDokument; }
            set { vrcDokument = value; }
        }
        public DateTime DataZakupu
        {
            get { return vrcDataZakupu; }
            set { vrcDataZakupu = value; }
        }
        public decimal KwotaDokumentu
        {
            get { return vrcKwotaDokumentu; }
            set { vrcKwotaDokumentu = value; }
        }
        public DateTime DataRozpoczecia
        {
            get { return vrcDataRozpoczecia; }
            set { vrcDataRozpoczecia = value; }
        }
        public DateTime DataZakonczenia
        {
            get { return vrcDataZakonczenia; }
            set { vrcDataZakonczenia = value; }
        }
        public decimal Kwota
        {
            get { return vrcKwota; }
            set { vrcKwota = value; }
        }
        public decimal KwotaJednostkowa
        {
            get { return vrcKwotaJednostkowa; }
            set { vrcKwotaJednostkowa = value; }
        }
        public decimal IloscMiesiecy
        {
            get { return vrcIloscMiesiecy; }
            set { vrcIloscMiesiecy = value; }
        }
        public decimal IloscOkresow
        {
            get { return vrcIloscOkresow; }
            set { vrcIloscOkresow = value; }
        }
        /// <summary>
        /// Exposes the rounding enum as an int; any int is cast without a check, and Zapisz sends
        /// it back to the database as that int.
        /// </summary>
        public int Zaokraglenie
        {
            get { return (int)vrcZaokraglenie; }
            set { vrcZaokraglenie = (RozliczenieZaokraglenie)value; }
        }
        public int RejestrId
        {
            get { return vrcRejestrId; }
            set { vrcRejestrId = value; }
        }
        public int KategoriaId
        {
            get { return vrcKategoriaId; }
            set { vrcKategoriaId = value; }
        }
        public RozliczenieStatus Status
        {
            get { return vrcStatus; }
            set { vrcStatus = value; }
        }

        /// <summary>
        /// Replacing the table replaces what the next save writes, since the save loops walk
        /// whichever table is set at that moment.
        /// </summary>
        public DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable HarmonogramDT
        {
            get { return vrcHarmonogramDT; }
            set { vrcHarmonogramDT = value; }
        }
        /// <summary>
        /// Same as HarmonogramDT: the save reads positions from whatever table this property holds
        /// when Zapisz or Usun runs.
        /// </summary>
        public DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzDataTable PozycjeDT
        {
            get { return vrcPozycjeDT; }
            set { vrcPozycjeDT = value; }

        }

        #endregion
    }
}
