/*
 * Holds one schedule entry in memory: vrcRhId is the entry and vrcRoId its settlement. The entry
 * is read through zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter and written back through the
 * stored procedure zzs_rmk_RozliczenieHarmonogramZapisz. The constructors can load the row at once
 * through Wypelnij; callers then change properties and call Zapisz or Usun, which share one
 * private method that differs only in the @usun flag. Unset optional values are held as 0, null or
 * default(DateTime), and saving turns them into database NULLs. The connection and command are
 * created on the first save and reused afterwards, unless the caller supplies them through
 * Polaczenie and Polecenie.
 */
using System;
using System.Data.SqlClient;
using elmeTia;

using renbeRen.Rozliczenia.DS_RozliczenieTableAdapters;
namespace renbeRen.Rozliczenia
{
    class Cl_Harmonogram
    {
        #region zmienne lokalne
        /// <summary>
        /// Settlement id. Wypelnij overwrites it with the loaded row's rh_ro_id.
        /// </summary>
        int vrcRoId;
        int vrcRhId;

        HarmonogramStatus vrcStatus;

        decimal vrcKwota;
        /// <summary>
        /// Always sent as it stands, even when it is default(DateTime).
        /// </summary>
        DateTime vrcDataPlan;
        /// <summary>
        /// default(DateTime) means no date and is saved as NULL.
        /// </summary>
        DateTime vrcDataZaks;

        /// <summary>
        /// 0 is saved as NULL; the same holds for vrcDokumentID.
        /// </summary>
        int vrcUzytkownikID;
        /// <summary>
        /// null is saved as NULL; the same holds for vrcDokumentNumer.
        /// </summary>
        String vrcUzytkownikNazwa;

        int vrcDokumentID;
        String vrcDokumentNumer;


        /// <summary>
        /// Created on the first Zapisz unless assigned through Polaczenie, and reused by later
        /// saves.
        /// </summary>
        SqlConnection vrcPolaczenie;
        /// <summary>
        /// Built with all parameters on the first Zapisz. A command assigned through Polecenie
        /// skips that setup, so it must already hold every parameter under the same names, or the
        /// name lookups in Zapisz throw.
        /// </summary>
        SqlCommand vrcPolecenie;
        #endregion zmienne lokalne

        #region konstruktory
        public Cl_Harmonogram()
        {
            vrcRoId = 0;
            vrcRhId = 0;

            vrcStatus = HarmonogramStatus.Nierozliczone;

            vrcKwota = 0;
            vrcDataPlan = new DateTime();
            vrcDataZaks = new DateTime();

            vrcUzytkownikID = 0;
            vrcUzytkownikNazwa = null;
            vrcDokumentID = 0;
            vrcDokumentNumer = null;

         
        }

        /// <summary>
        /// Loads from the database only when vrpRhId is positive and vrpWypelnij is true. vrpRoId
        /// is passed to the load call and is then replaced by the row's own rh_ro_id.
        /// </summary>
        public Cl_Harmonogram(int vrpRhId, int vrpRoId, bool vrpWypelnij)
        {
            vrcRoId = vrpRoId;
            vrcRhId = vrpRhId;

            vrcStatus = HarmonogramStatus.Nierozliczone;

            vrcKwota = 0;
            vrcDataPlan = new DateTime();
            vrcDataZaks = new DateTime();

            vrcUzytkownikID = 0;
            vrcUzytkownikNazwa = null;
            vrcDokumentID = 0;
            vrcDokumentNumer = null;

            if ((vrcRhId > 0) && (vrpWypelnij == true)) { Wypelnij(); }
        }

        /// <summary>
        /// Same as the three-argument constructor with vrpRoId set to 0.
        /// </summary>
        public Cl_Harmonogram(int vrpRhId, bool vrpWypelnij)
        {
            vrcRoId = 0;
            vrcRhId = vrpRhId;

            vrcStatus = HarmonogramStatus.Nierozliczone;

            vrcKwota = 0;
            vrcDataPlan = new DateTime();
            vrcDataZaks = new DateTime();

            vrcUzytkownikID = 0;
            vrcUzytkownikNazwa = null;
            vrcDokumentID = 0;
            vrcDokumentNumer = null;
                        
            if ((vrcRhId > 0) && (vrpWypelnij == true)) { Wypelnij(); }
        }

        /// <summary>
        /// Uzupełnia wszystkie właściwości pobierając dane z bazy, bazując na wartości properity HarmonogramID.
        /// </summary>
        private void Wypelnij()
        {
            DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable vrlHarmonogramDT;
            zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter vrlHarmonogramTA;
            vrlHarmonogramDT = new DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable();
            vrlHarmonogramTA = new zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter();
            vrlHarmonogramTA.Connection.ConnectionString = Cl_Wspolna.vrsCiagPolaczenia;
            // Only vrcRhId and vrcRoId vary here; the remaining arguments are fixed.
            vrlHarmonogramTA.Fill(vrlHarmonogramDT, vrcRhId, vrcRoId,0, new DateTime(2100,1,1), new DateTime(2100, 1, 1), new DateTime(2100, 1, 1), new DateTime(2100, 1, 1));

            // Fields are copied only when exactly one row comes back and its rh_id matches. Zero
            // or several rows leave the constructor's defaults in place and raise no error.
            if (vrlHarmonogramDT.Count == 1)
            {
                if (vrlHarmonogramDT[0].rh_id == vrcRhId)
                {
                    vrcDataPlan = vrlHarmonogramDT[0].rh_dataplanzaks ;
                    // Nullable columns are copied only when they are not null, so the default
                    // stays, and a later Zapisz writes NULL again.
                    if (!vrlHarmonogramDT[0].Isrh_datazaksNull()) { vrcDataZaks = vrlHarmonogramDT[0].rh_datazaks; }
                    if (!vrlHarmonogramDT[0].Isrh_dok_idNull()) { vrcDokumentID = vrlHarmonogramDT[0].rh_dok_id ; }
                    if (!vrlHarmonogramDT[0].Isrh_nrdokNull()) { vrcDokumentNumer = vrlHarmonogramDT[0].rh_nrdok ; }
                  
                    
                    vrcKwota = vrlHarmonogramDT[0].rh_kwota ;
                    vrcRoId = vrlHarmonogramDT[0].rh_ro_id ;
                    // The int is cast straight to the enum, so a value with no matching
                    // HarmonogramStatus member is still stored.
                    vrcStatus = (HarmonogramStatus)vrlHarmonogramDT[0].rh_statusid;
                    if (!vrlHarmonogramDT[0].Isrh_uz_idNull()) { vrcUzytkownikID = vrlHarmonogramDT[0].rh_uz_id; }
                    if (!vrlHarmonogramDT[0].Isrh_uznazwaNull()) { vrcUzytkownikNazwa = vrlHarmonogramDT[0].rh_uznazwa; }

                }
            }
        }
        #endregion konstruktory

        #region metody
        public int Zapisz()
        { return Zapisz(false); }

        public int Usun()
        { return Zapisz(true); }

        private int Zapisz(Boolean vrpUsun)
        {
            // A connection assigned through Polaczenie is kept; only a missing one is created
            // here.
            if (vrcPolaczenie == null)
            {
                vrcPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia);
            }

            if (vrcPolecenie == null)
            {
                vrcPolecenie = vrcPolaczenie.CreateCommand();
                vrcPolecenie.CommandText = "zzs_rmk_RozliczenieHarmonogramZapisz";
                vrcPolecenie.CommandType = System.Data.CommandType.StoredProcedure;

                vrcPolecenie.Parameters.Add("@rh_id", System.Data.SqlDbType.Int);
                vrcPolecenie.Parameters.Add("@rh_ro_id", System.Data.SqlDbType.Int);
                vrcPolecenie.Parameters.Add("@rh_statusid", System.Data.SqlDbType.Int);
                vrcPolecenie.Parameters.Add("@rh_kwota", System.Data.SqlDbType.Money);
                vrcPolecenie.Parameters.Add("@rh_dataplanzaks", System.Data.SqlDbType.DateTime);
                vrcPolecenie.Parameters.Add("@rh_datazaks", System.Data.SqlDbType.DateTime);
                vrcPolecenie.Parameters.Add("@rh_uz_id", System.Data.SqlDbType.Int);
                vrcPolecenie.Parameters.Add("@rh_uznazwa", System.Data.SqlDbType.VarChar,100);
                vrcPolecenie.Parameters.Add("@rh_nrdok", System.Data.SqlDbType.VarChar, 100);
                vrcPolecenie.Parameters.Add("@rh_dok_id", System.Data.SqlDbType.Int);
                
                vrcPolecenie.Parameters.Add("@uz_id", System.Data.SqlDbType.Int);
                vrcPolecenie.Parameters.Add("@uznazwa", System.Data.SqlDbType.VarChar, 100);

                vrcPolecenie.Parameters.Add("@edycja", System.Data.SqlDbType.Bit);
                vrcPolecenie.Parameters.Add("@usun", System.Data.SqlDbType.Bit);


                // @rh_id is InputOutput so the procedure can hand back the entry id, which is read
                // after ExecuteNonQuery.
                vrcPolecenie.Parameters["@rh_id"].Direction = System.Data.ParameterDirection.InputOutput;
            }

            vrcPolecenie.Parameters["@rh_ro_id"].Value = vrcRoId;
            vrcPolecenie.Parameters["@rh_id"].Value = vrcRhId;
            vrcPolecenie.Parameters["@rh_statusid"].Value = Convert.ToInt32(vrcStatus);
            vrcPolecenie.Parameters["@rh_kwota"].Value = vrcKwota;
            vrcPolecenie.Parameters["@rh_dataplanzaks"].Value = vrcDataPlan;
            // Example: an entry loaded without rh_datazaks keeps default(DateTime) and sends NULL;
            // any other value is sent unchanged.
            if (vrcDataZaks != new DateTime ()) { vrcPolecenie.Parameters["@rh_datazaks"].Value = vrcDataZaks; } else { vrcPolecenie.Parameters["@rh_datazaks"].Value = DBNull.Value; }
            if (vrcUzytkownikID != 0) { vrcPolecenie.Parameters["@rh_uz_id"].Value = vrcUzytkownikID; } else { vrcPolecenie.Parameters["@rh_uz_id"].Value = DBNull.Value; }
            if (vrcUzytkownikNazwa != null) { vrcPolecenie.Parameters["@rh_uznazwa"].Value = vrcUzytkownikNazwa; } else { vrcPolecenie.Parameters["@rh_uznazwa"].Value = DBNull.Value; }
            if (vrcDokumentNumer != null) { vrcPolecenie.Parameters["@rh_nrdok"].Value = vrcDokumentNumer; } else { vrcPolecenie.Parameters["@rh_nrdok"].Value = DBNull.Value; }
            if (vrcDokumentID != 0) { vrcPolecenie.Parameters["@rh_dok_id"].Value = vrcDokumentID; } else { vrcPolecenie.Parameters["@rh_dok_id"].Value = DBNull.Value; }

         

            // These values come from Cl_Wspolna, separately from the entry's own @rh_uz_id and
            // @rh_uznazwa.
            vrcPolecenie.Parameters["@uz_id"].Value = Cl_Wspolna.vrsUzytkownikId;
            vrcPolecenie.Parameters["@uznazwa"].Value = Cl_Wspolna.vrsUzytkownikNazwa;

            // Example: HarmonogramID 15 sends true, while 0 or a negative id sends false.
            vrcPolecenie.Parameters["@edycja"].Value = (vrcRhId > 0);
            vrcPolecenie.Parameters["@usun"].Value = vrpUsun;

            // True only when this call finds the connection closed. Only then is the connection
            // opened here and closed in finally, so a connection the caller opened stays open.
            bool vrlPolaczenieOtwarte = vrcPolaczenie.State == System.Data.ConnectionState.Closed;
            if (vrlPolaczenieOtwarte) { vrcPolaczenie.Open(); }
            try
            {
                vrcPolecenie.ExecuteNonQuery();

                // If the procedure sets @rh_id to NULL, this cast throws after the procedure has
                // already run.
                vrcRhId = (int)vrcPolecenie.Parameters["@rh_id"].Value;
            }
            finally
            {
                if (vrlPolaczenieOtwarte) { vrcPolaczenie.Close(); }
            }
            return vrcRhId;
        }



        #endregion metody

        #region propertisy


        public int RozliczenieID { get { return vrcRoId; } set { vrcRoId = value; } }

        public int HarmonogramID { get { return vrcRhId; } set { vrcRhId = value; } }


        public HarmonogramStatus Status { get { return vrcStatus; } set { vrcStatus = value; } }

        public decimal Kwota { get { return vrcKwota; } set { vrcKwota = value; } }
        public DateTime DataPlan { get { return vrcDataPlan; } set { vrcDataPlan = value; } }
        public DateTime DataZaks { get { return vrcDataZaks; } set { vrcDataZaks = value; } }

        public int UzytkownikID { get { return vrcUzytkownikID; } set { vrcUzytkownikID = value; } }
        public String UzytkownikNazwa { get { return vrcUzytkownikNazwa; } set { vrcUzytkownikNazwa = value; } }
        public int DokumentID { get { return vrcDokumentID; } set { vrcDokumentID = value; } }
        public String DokumentNumer { get { return vrcDokumentNumer; } set { vrcDokumentNumer = value; } }


        /// <summary>
        /// Assigning a new connection does not move an already built command, which keeps the
        /// connection it was created on.
        /// </summary>
        public SqlConnection Polaczenie { get { return vrcPolaczenie; } set { vrcPolaczenie = value; } }
        public SqlCommand Polecenie { get { return vrcPolecenie; } set { vrcPolecenie = value; } }

        #endregion propertisy
    }
}
