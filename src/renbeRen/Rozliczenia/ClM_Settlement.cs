/*
 * Looks up a settlement id by symbol. It runs the stored procedure zzs_rmk_SettlementIdGet with
 * @ro_symbol set to the given text, and returns the ro_Id column of the row read. If no row or
 * only null ro_Id values come back, it returns 0.
 */
using System;
using System.Data.SqlClient;
using elmeTia;

namespace renbeRen.Rozliczenia
{

    public class ClM_Settlement
    {
        public static int GetSettlementId(string vrpSymbol)
        {
            int vrlRozliczenieId = 0;
            SqlCommand vrlPolecenie = new SqlCommand("zzs_rmk_SettlementIdGet");
            vrlPolecenie.CommandType = System.Data.CommandType.StoredProcedure;

            SqlParameter vrlParamSymbol = new SqlParameter("@ro_symbol",System.Data.SqlDbType.VarChar);
            vrlParamSymbol.Direction = System.Data.ParameterDirection.Input;
            vrlPolecenie.Parameters.Add(vrlParamSymbol);
            
            using (SqlConnection vrlPolaczenie = new SqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
            {
                try
                {
                    vrlPolecenie.Connection = vrlPolaczenie;
                    vrlPolaczenie.Open();
                    vrlParamSymbol.Value =  vrpSymbol;
                    using (SqlDataReader vrlWynik = vrlPolecenie.ExecuteReader())
                    {
                        // If several rows come back, each non-null ro_Id overwrites the previous
                        // value, so the last one read wins.
                        while (vrlWynik.Read())
                        {
                            // A null ro_Id is skipped, so an earlier value, or the starting 0, is
                            // kept.
                            if (vrlWynik["ro_Id"] != System.DBNull.Value) { vrlRozliczenieId = Convert.ToInt32(vrlWynik["ro_Id"]); }
                        }
                        vrlWynik.Close();
                    }

                    
                }
                catch (Exception ae)
                {
                    throw ae;
                }
                finally
                {
                    // This close runs whether the query succeeded or threw, and it runs before the
                    // using block disposes the connection.
                    if (vrlPolaczenie.State != System.Data.ConnectionState.Closed)
                    {
                        vrlPolaczenie.Close();
                    }
                }
            }
            return vrlRozliczenieId;
        }



        

        
    }
}
