/*
 * Builds a printable schedule for one settlement. It loads the settlement by id, copies each
 * instalment into a DataTable whose columns all hold text, and sums the amounts into settled and
 * outstanding totals that close the table. The header text comes from the settlement's symbol,
 * name and amount.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace renbeRen.Rozliczenia.Raporty
{
    /// <summary>
    /// Wydruk "Przebieg rozliczeń w okresie": nagłówek rozliczenia (symbol, nazwa, kwota) i jego
    /// harmonogram z sumą rozliczoną i pozostałą do rozliczenia.
    /// </summary>
    public class Rpt_PrzebiegRozliczen : XtraReport
    {
        public Rpt_PrzebiegRozliczen(int vrpRoId)
        {
            Cl_Rozliczenie vrlRozliczenie = new Cl_Rozliczenie(vrpRoId);
            DataTable vrlDane = new DataTable("Harmonogram");
            vrlDane.Columns.Add("Data planowana", typeof(string));
            vrlDane.Columns.Add("Kwota", typeof(string));
            vrlDane.Columns.Add("Status", typeof(string));
            vrlDane.Columns.Add("Data zaksięgowania", typeof(string));
            vrlDane.Columns.Add("Nr dekretu", typeof(string));
            decimal vrlRozliczono = 0;
            decimal vrlPozostalo = 0;
            foreach (DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzRow vrlRata in vrlRozliczenie.HarmonogramDT)
            {
                // Only status Rozliczone counts as settled; any other value, even one outside the
                // enum, adds to the outstanding total.
                bool vrlRozliczona = vrlRata.rh_statusid == (int)HarmonogramStatus.Rozliczone;
                if (vrlRozliczona)
                {
                    vrlRozliczono += vrlRata.rh_kwota;
                }
                else
                {
                    vrlPozostalo += vrlRata.rh_kwota;
                }
                // A null booking date or document number becomes an empty cell, since every column
                // is a string.
                vrlDane.Rows.Add(vrlRata.rh_dataplanzaks.ToShortDateString(), vrlRata.rh_kwota.ToString("n2"),
                    vrlRozliczona ? "Rozliczone" : "Nierozliczone",
                    vrlRata.Isrh_datazaksNull() ? "" : vrlRata.rh_datazaks.ToShortDateString(),
                    vrlRata.Isrh_nrdokNull() ? "" : vrlRata.rh_nrdok);
            }
            // The totals close the table, below the instalments.
            vrlDane.Rows.Add("Rozliczono", vrlRozliczono.ToString("n2"), "", "", "");
            // With instalments of 100 settled and 50 unsettled, the rows read 100.00 and 50.00; an
            // empty schedule gives two 0.00 rows.
            vrlDane.Rows.Add("Pozostało", vrlPozostalo.ToString("n2"), "", "", "");
            Name = "Rpt_PrzebiegRozliczen";
            DisplayName = string.Format("Przebieg rozliczeń: {0} {1}, kwota {2:n2}", vrlRozliczenie.Symbol, vrlRozliczenie.Nazwa, vrlRozliczenie.Kwota);
            DataSource = vrlDane;
        }
    }
}
