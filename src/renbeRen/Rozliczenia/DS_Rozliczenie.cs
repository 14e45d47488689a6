/*
 * Defines a typed DataSet of seven tables, each shaped like the result of one zzs_rmk_* stored
 * procedure, plus one adapter per table that fills it by calling that procedure. Tables derive
 * from TabelaTypowana, which adds columns from name/type pairs and exposes typed rows. Rows derive
 * from WierszTypowany, whose getters throw StrongTypingException on DBNull. Every adapter
 * delegates to TableAdapterBazowy.Wypelnij, which builds command parameters from name/value pairs,
 * clears the table when ClearBeforeFill is set and loads it through SqlDataAdapter. Column names
 * act as a text contract with grid FieldNames, DataMember strings and Select expressions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace renbeRen.Rozliczenia
{
    /// <summary>
    /// Typowany DataSet rozliczeń: tabele wyników procedur zzs_rmk_*, wypełniane przez TableAdaptery
    /// z przestrzeni DS_RozliczenieTableAdapters.
    /// </summary>
    [DesignerCategory("code")]
    public partial class DS_Rozliczenie : DataSet
    {
        /// <summary>
        /// Each table is created once, registered in Tables and stored in its property, so filling
        /// through the property fills what a BindingSource finds by DataMember name. Tables.Add
        /// throws on a duplicate table name, so every table type must pass a distinct name to its
        /// base.
        /// </summary>
        public DS_Rozliczenie()
        {
            DataSetName = "DS_Rozliczenie";
            Tables.Add(zzs_rmk_RozliczeniePobierz = new zzs_rmk_RozliczeniePobierzDataTable());
            Tables.Add(zzs_rmk_RozliczeniePozycjaPobierz = new zzs_rmk_RozliczeniePozycjaPobierzDataTable());
            Tables.Add(zzs_rmk_RozliczenieHarmonogramPobierz = new zzs_rmk_RozliczenieHarmonogramPobierzDataTable());
            Tables.Add(zzs_rmk_KontoPobierz = new zzs_rmk_KontoPobierzDataTable());
            Tables.Add(zzs_rmk_RejestrPobierz = new zzs_rmk_RejestrPobierzDataTable());
            Tables.Add(zzs_rmk_KategoriaPobierz = new zzs_rmk_KategoriaPobierzDataTable());
            Tables.Add(zzs_rmk_HarmonogramSynchronizuj = new zzs_rmk_HarmonogramSynchronizujDataTable());
        }

        /// <summary>
        /// The setters are private and are assigned only in the constructor. Replacing a property
        /// elsewhere would leave Tables holding the old table.
        /// </summary>
        public zzs_rmk_RozliczeniePobierzDataTable zzs_rmk_RozliczeniePobierz { get; private set; }
        public zzs_rmk_RozliczeniePozycjaPobierzDataTable zzs_rmk_RozliczeniePozycjaPobierz { get; private set; }
        public zzs_rmk_RozliczenieHarmonogramPobierzDataTable zzs_rmk_RozliczenieHarmonogramPobierz { get; private set; }
        public zzs_rmk_KontoPobierzDataTable zzs_rmk_KontoPobierz { get; private set; }
        public zzs_rmk_RejestrPobierzDataTable zzs_rmk_RejestrPobierz { get; private set; }
        public zzs_rmk_KategoriaPobierzDataTable zzs_rmk_KategoriaPobierz { get; private set; }
        public zzs_rmk_HarmonogramSynchronizujDataTable zzs_rmk_HarmonogramSynchronizuj { get; private set; }

        #region Bazy tabel i wierszy

        /// <summary>
        /// Wspólna podstawa tabel: typowane wiersze, indeksator, Count i wyliczanie wierszy.
        /// </summary>
        public abstract class TabelaTypowana<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// This becomes the TableName that the designer binding sources use as DataMember, for
            /// example zzs_rmk_RozliczenieHarmonogramPobierz, so it must stay equal to those
            /// strings.
            /// </summary>
            protected TabelaTypowana(string vrpNazwa) : base(vrpNazwa) { }

            /// <summary>
            /// Dodaje kolumny parami (nazwa, typ); wszystkie dopuszczają DBNull.
            /// </summary>
            protected void DodajKolumny(params object[] vrpKolumny)
            {
                // Reads the array two entries at a time: ("rh_id", typeof(int), "rh_kwota",
                // typeof(decimal)) runs with i = 0 and i = 2. An odd count makes vrpKolumny[i + 1]
                // throw IndexOutOfRangeException, and a non-string name or non-Type entry throws
                // InvalidCastException.
                for (int i = 0; i < vrpKolumny.Length; i += 2)
                    Columns.Add((string)vrpKolumny[i], (Type)vrpKolumny[i + 1]);
            }

            /// <summary>
            /// Kolumna po stronie klienta (znacznik usunięcia): domyślnie false, bez DBNull.
            /// </summary>
            protected void DodajZnacznik(string vrpNazwa)
            {
                // DefaultValue false makes every new row start with false, and AllowDBNull false
                // makes assigning DBNull throw. As a result, the getter for this column never
                // reaches the DBNull branch of Pole.
                DataColumn vrlKolumna = Columns.Add(vrpNazwa, typeof(bool));
                vrlKolumna.DefaultValue = false;
                vrlKolumna.AllowDBNull = false;
            }

            /// <summary>
            /// Rows.Count includes rows in Deleted state until AcceptChanges, but rows taken out
            /// with Rows.Remove, as the schedule screen does, are not counted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// This hard cast holds because GetRowType and each subclass's NewRowFromBuilder
            /// produce TRow. An index outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public TRow this[int vrpIndeks] { get { return (TRow)Rows[vrpIndeks]; } }

            /// <summary>
            /// Iterates Rows lazily, so adding or removing rows during a caller's enumeration
            /// throws InvalidOperationException. Callers that remove rows iterate a copy such as a
            /// Select result.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator()
            {
                foreach (DataRow vrlWiersz in Rows)
                    yield return (TRow)vrlWiersz;
            }

            /// <summary>
            /// The non-generic enumerator reuses the typed one, so a foreach over the table as
            /// IEnumerable also yields TRow instances.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Tells DataTable which row class to expect, together with the NewRowFromBuilder
            /// override that each concrete table supplies.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
        }

        /// <summary>
        /// Wspólna podstawa wierszy: odczyt typowany, który dla DBNull rzuca StrongTypingException.
        /// </summary>
        public abstract class WierszTypowany : DataRow
        {
            protected WierszTypowany(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            /// <summary>
            /// Reads by column name, so a name missing from the table throws ArgumentException from
            /// the DataRow indexer. The final cast is an unboxing and succeeds only when T is
            /// exactly the column's type: Pole&lt;int&gt; on an int column works, while
            /// Pole&lt;decimal&gt; on it throws InvalidCastException. Every row class here declares
            /// getter types equal to its column types.
            /// </summary>
            protected T Pole<T>(string vrpKolumna)
            {
                object vrlWartosc = this[vrpKolumna];
                if (vrlWartosc is DBNull)
                    throw new StrongTypingException("Wartość kolumny '" + vrpKolumna + "' w tabeli '" + Table.TableName + "' to DBNull.", null);
                return (T)vrlWartosc;
            }
        }

        #endregion

        #region zzs_rmk_RozliczeniePobierz

        public class zzs_rmk_RozliczeniePobierzDataTable : TabelaTypowana<zzs_rmk_RozliczeniePobierzRow>
        {
            public zzs_rmk_RozliczeniePobierzDataTable() : base("zzs_rmk_RozliczeniePobierz")
            {
                // Names must match the procedure's result columns. With the SqlDataAdapter default
                // MissingSchemaAction.Add, a differing name adds an untyped column and leaves the
                // typed one DBNull.
                DodajKolumny("ro_id", typeof(int), "ro_symbol", typeof(string), "ro_nazwa", typeof(string),
                    "ro_opis", typeof(string), "ro_dokument", typeof(string), "ro_datazakupu", typeof(DateTime),
                    "ro_kwotadok", typeof(decimal), "ro_datarozp", typeof(DateTime), "ro_datazak", typeof(DateTime),
                    "ro_kwota", typeof(decimal), "ro_kwotajedn", typeof(decimal), "ro_ilmies", typeof(decimal),
                    "ro_ilokres", typeof(decimal), "ro_zaokro", typeof(int), "ro_rks_id", typeof(int),
                    "ro_kat_id", typeof(int), "ro_statusid", typeof(int), "rks_Nazwa", typeof(string),
                    "kat_Nazwa", typeof(string));
            }

            /// <summary>
            /// Returns the typed row class, so every row, including those created by Fill, can be
            /// cast to zzs_rmk_RozliczeniePobierzRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_RozliczeniePobierzRow(vrpBuilder); }
        }

        public class zzs_rmk_RozliczeniePobierzRow : WierszTypowany
        {
            /// <summary>
            /// Rows come from the table's NewRow or from Fill, both of which route through
            /// NewRowFromBuilder.
            /// </summary>
            internal zzs_rmk_RozliczeniePobierzRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            /// <summary>
            /// Every getter here goes through Pole and throws on DBNull. This class has no null
            /// helpers, so callers test IsNull with the column name before reading a nullable
            /// column. Setters write through the indexer, where DataColumn converts the value to
            /// the column type.
            /// </summary>
            public int ro_id { get { return Pole<int>("ro_id"); } set { this["ro_id"] = value; } }
            public string ro_symbol { get { return Pole<string>("ro_symbol"); } set { this["ro_symbol"] = value; } }
            public string ro_nazwa { get { return Pole<string>("ro_nazwa"); } set { this["ro_nazwa"] = value; } }
            public string ro_opis { get { return Pole<string>("ro_opis"); } set { this["ro_opis"] = value; } }
            public string ro_dokument { get { return Pole<string>("ro_dokument"); } set { this["ro_dokument"] = value; } }
            public DateTime ro_datazakupu { get { return Pole<DateTime>("ro_datazakupu"); } set { this["ro_datazakupu"] = value; } }
            public decimal ro_kwotadok { get { return Pole<decimal>("ro_kwotadok"); } set { this["ro_kwotadok"] = value; } }
            public DateTime ro_datarozp { get { return Pole<DateTime>("ro_datarozp"); } set { this["ro_datarozp"] = value; } }
            public DateTime ro_datazak { get { return Pole<DateTime>("ro_datazak"); } set { this["ro_datazak"] = value; } }
            public decimal ro_kwota { get { return Pole<decimal>("ro_kwota"); } set { this["ro_kwota"] = value; } }
            public decimal ro_kwotajedn { get { return Pole<decimal>("ro_kwotajedn"); } set { this["ro_kwotajedn"] = value; } }
            public decimal ro_ilmies { get { return Pole<decimal>("ro_ilmies"); } set { this["ro_ilmies"] = value; } }
            public decimal ro_ilokres { get { return Pole<decimal>("ro_ilokres"); } set { this["ro_ilokres"] = value; } }
            public int ro_zaokro { get { return Pole<int>("ro_zaokro"); } set { this["ro_zaokro"] = value; } }
            public int ro_rks_id { get { return Pole<int>("ro_rks_id"); } set { this["ro_rks_id"] = value; } }
            public int ro_kat_id { get { return Pole<int>("ro_kat_id"); } set { this["ro_kat_id"] = value; } }
            public int ro_statusid { get { return Pole<int>("ro_statusid"); } set { this["ro_statusid"] = value; } }
            public string rks_Nazwa { get { return Pole<string>("rks_Nazwa"); } set { this["rks_Nazwa"] = value; } }
            public string kat_Nazwa { get { return Pole<string>("kat_Nazwa"); } set { this["kat_Nazwa"] = value; } }
        }

        #endregion

        #region zzs_rmk_RozliczeniePozycjaPobierz

        public class zzs_rmk_RozliczeniePozycjaPobierzDataTable : TabelaTypowana<zzs_rmk_RozliczeniePozycjaPobierzRow>
        {
            public zzs_rmk_RozliczeniePozycjaPobierzDataTable() : base("zzs_rmk_RozliczeniePozycjaPobierz")
            {
                // The procedure columns come first and the client-side flag last, so rp_Usun is
                // the final column.
                DodajKolumny("rp_id", typeof(int), "rp_ro_id", typeof(int), "rp_kwotaMa", typeof(decimal),
                    "rp_kwotaWn", typeof(decimal), "rp_procentMa", typeof(decimal), "rp_procentWn", typeof(decimal),
                    "rp_opis", typeof(string), "rp_ko_id", typeof(int), "rp_typkonta", typeof(int),
                    "rp_typrozl", typeof(int), "ko_Nr", typeof(string));
                DodajZnacznik("rp_Usun");
            }

            /// <summary>
            /// The row must come from this table's NewRow, because adding a row already in this or
            /// another table throws ArgumentException.
            /// </summary>
            public void Addzzs_rmk_RozliczeniePozycjaPobierzRow(zzs_rmk_RozliczeniePozycjaPobierzRow vrpWiersz) { Rows.Add(vrpWiersz); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_RozliczeniePozycjaPobierzRow(vrpBuilder); }
        }

        public class zzs_rmk_RozliczeniePozycjaPobierzRow : WierszTypowany
        {
            internal zzs_rmk_RozliczeniePozycjaPobierzRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            public int rp_id { get { return Pole<int>("rp_id"); } set { this["rp_id"] = value; } }
            public int rp_ro_id { get { return Pole<int>("rp_ro_id"); } set { this["rp_ro_id"] = value; } }
            public decimal rp_kwotaMa { get { return Pole<decimal>("rp_kwotaMa"); } set { this["rp_kwotaMa"] = value; } }
            public decimal rp_kwotaWn { get { return Pole<decimal>("rp_kwotaWn"); } set { this["rp_kwotaWn"] = value; } }
            public decimal rp_procentMa { get { return Pole<decimal>("rp_procentMa"); } set { this["rp_procentMa"] = value; } }
            public decimal rp_procentWn { get { return Pole<decimal>("rp_procentWn"); } set { this["rp_procentWn"] = value; } }
            public string rp_opis { get { return Pole<string>("rp_opis"); } set { this["rp_opis"] = value; } }
            public int rp_ko_id { get { return Pole<int>("rp_ko_id"); } set { this["rp_ko_id"] = value; } }
            public int rp_typkonta { get { return Pole<int>("rp_typkonta"); } set { this["rp_typkonta"] = value; } }
            public int rp_typrozl { get { return Pole<int>("rp_typrozl"); } set { this["rp_typrozl"] = value; } }
            public string ko_Nr { get { return Pole<string>("ko_Nr"); } set { this["ko_Nr"] = value; } }
            /// <summary>
            /// Never reaches the DBNull exception, because the flag column forbids DBNull and
            /// defaults to false.
            /// </summary>
            public bool rp_Usun { get { return Pole<bool>("rp_Usun"); } set { this["rp_Usun"] = value; } }
        }

        #endregion

        #region zzs_rmk_RozliczenieHarmonogramPobierz

        public class zzs_rmk_RozliczenieHarmonogramPobierzDataTable : TabelaTypowana<zzs_rmk_RozliczenieHarmonogramPobierzRow>
        {
            public zzs_rmk_RozliczenieHarmonogramPobierzDataTable() : base("zzs_rmk_RozliczenieHarmonogramPobierz")
            {
                // ro_symbol, ro_nazwa, rh_dataplanzaks, rh_kwota, rh_datazaks, rh_nrdok and
                // rh_uznazwa are bound by name from the two screens' grid columns, and ro_statusid
                // appears in the schedule screen's Select filter. Renaming any of them here breaks
                // those references.
                DodajKolumny("rh_id", typeof(int), "rh_ro_id", typeof(int), "rh_statusid", typeof(int),
                    "rh_kwota", typeof(decimal), "rh_dataplanzaks", typeof(DateTime), "rh_datazaks", typeof(DateTime),
                    "rh_uz_id", typeof(int), "rh_uznazwa", typeof(string), "rh_nrdok", typeof(string),
                    "rh_dok_id", typeof(int), "ro_symbol", typeof(string), "ro_nazwa", typeof(string),
                    "ro_statusid", typeof(int));
                // Added on the client, so it starts as false on every row, including rows loaded
                // by Fill.
                DodajZnacznik("rh_usun");
            }

            /// <summary>
            /// The same rule as the other Add method applies: the row must be a detached row from
            /// this table's NewRow.
            /// </summary>
            public void Addzzs_rmk_RozliczenieHarmonogramPobierzRow(zzs_rmk_RozliczenieHarmonogramPobierzRow vrpWiersz) { Rows.Add(vrpWiersz); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_RozliczenieHarmonogramPobierzRow(vrpBuilder); }
        }

        public class zzs_rmk_RozliczenieHarmonogramPobierzRow : WierszTypowany
        {
            internal zzs_rmk_RozliczenieHarmonogramPobierzRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            /// <summary>
            /// rh_id is the value the posting handler collects from rows and passes to DodajDekret.
            /// </summary>
            public int rh_id { get { return Pole<int>("rh_id"); } set { this["rh_id"] = value; } }
            public int rh_ro_id { get { return Pole<int>("rh_ro_id"); } set { this["rh_ro_id"] = value; } }
            public int rh_statusid { get { return Pole<int>("rh_statusid"); } set { this["rh_statusid"] = value; } }
            public decimal rh_kwota { get { return Pole<decimal>("rh_kwota"); } set { this["rh_kwota"] = value; } }
            public DateTime rh_dataplanzaks { get { return Pole<DateTime>("rh_dataplanzaks"); } set { this["rh_dataplanzaks"] = value; } }
            public DateTime rh_datazaks { get { return Pole<DateTime>("rh_datazaks"); } set { this["rh_datazaks"] = value; } }
            public int rh_uz_id { get { return Pole<int>("rh_uz_id"); } set { this["rh_uz_id"] = value; } }
            public string rh_uznazwa { get { return Pole<string>("rh_uznazwa"); } set { this["rh_uznazwa"] = value; } }
            public string rh_nrdok { get { return Pole<string>("rh_nrdok"); } set { this["rh_nrdok"] = value; } }
            public int rh_dok_id { get { return Pole<int>("rh_dok_id"); } set { this["rh_dok_id"] = value; } }
            public string ro_symbol { get { return Pole<string>("ro_symbol"); } set { this["ro_symbol"] = value; } }
            public string ro_nazwa { get { return Pole<string>("ro_nazwa"); } set { this["ro_nazwa"] = value; } }
            public int ro_statusid { get { return Pole<int>("ro_statusid"); } set { this["ro_statusid"] = value; } }
            public bool rh_usun { get { return Pole<bool>("rh_usun"); } set { this["rh_usun"] = value; } }

            /// <summary>
            /// Null checks exist only for these five columns. For a row whose rh_datazaks is
            /// DBNull, Isrh_datazaksNull returns true while the rh_datazaks getter throws
            /// StrongTypingException.
            /// </summary>
            public bool Isrh_datazaksNull() { return IsNull("rh_datazaks"); }
            public bool Isrh_uz_idNull() { return IsNull("rh_uz_id"); }
            public bool Isrh_uznazwaNull() { return IsNull("rh_uznazwa"); }
            public bool Isrh_nrdokNull() { return IsNull("rh_nrdok"); }
            public bool Isrh_dok_idNull() { return IsNull("rh_dok_id"); }
        }

        #endregion

        #region zzs_rmk_KontoPobierz

        public class zzs_rmk_KontoPobierzDataTable : TabelaTypowana<zzs_rmk_KontoPobierzRow>
        {
            public zzs_rmk_KontoPobierzDataTable() : base("zzs_rmk_KontoPobierz")
            {
                DodajKolumny("ko_Id", typeof(int), "ko_Nr", typeof(string), "ko_Nazwa", typeof(string),
                    "ko_JestLisciem", typeof(bool));
                // Setting the key also makes ko_Id unique and non-nullable. With a key, Fill
                // updates an existing row with the same ko_Id instead of adding a second one, so a
                // refill with ClearBeforeFill false refreshes rows rather than duplicating them.
                PrimaryKey = new DataColumn[] { Columns["ko_Id"] };
            }

            /// <summary>
            /// Rows.Find relies on the primary key set above and returns null when no row has that
            /// ko_Id. This is the only table with a key, and therefore the only one with a Find
            /// method.
            /// </summary>
            public zzs_rmk_KontoPobierzRow FindByko_Id(int ko_Id) { return (zzs_rmk_KontoPobierzRow)Rows.Find(ko_Id); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_KontoPobierzRow(vrpBuilder); }
        }

        public class zzs_rmk_KontoPobierzRow : WierszTypowany
        {
            internal zzs_rmk_KontoPobierzRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            public int ko_Id { get { return Pole<int>("ko_Id"); } set { this["ko_Id"] = value; } }
            public string ko_Nr { get { return Pole<string>("ko_Nr"); } set { this["ko_Nr"] = value; } }
            public string ko_Nazwa { get { return Pole<string>("ko_Nazwa"); } set { this["ko_Nazwa"] = value; } }
            public bool ko_JestLisciem { get { return Pole<bool>("ko_JestLisciem"); } set { this["ko_JestLisciem"] = value; } }
        }

        #endregion

        #region zzs_rmk_RejestrPobierz

        public class zzs_rmk_RejestrPobierzDataTable : TabelaTypowana<zzs_rmk_RejestrPobierzRow>
        {
            public zzs_rmk_RejestrPobierzDataTable() : base("zzs_rmk_RejestrPobierz")
            {
                // With no primary key, a refill with ClearBeforeFill false appends duplicate rows.
                DodajKolumny("rks_Id", typeof(int), "rks_Symbol", typeof(string), "rks_Nazwa", typeof(string),
                    "rks_Opis", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_RejestrPobierzRow(vrpBuilder); }
        }

        public class zzs_rmk_RejestrPobierzRow : WierszTypowany
        {
            internal zzs_rmk_RejestrPobierzRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            public int rks_Id { get { return Pole<int>("rks_Id"); } set { this["rks_Id"] = value; } }
            public string rks_Symbol { get { return Pole<string>("rks_Symbol"); } set { this["rks_Symbol"] = value; } }
            public string rks_Nazwa { get { return Pole<string>("rks_Nazwa"); } set { this["rks_Nazwa"] = value; } }
            public string rks_Opis { get { return Pole<string>("rks_Opis"); } set { this["rks_Opis"] = value; } }
        }

        #endregion

        #region zzs_rmk_KategoriaPobierz

        public class zzs_rmk_KategoriaPobierzDataTable : TabelaTypowana<zzs_rmk_KategoriaPobierzRow>
        {
            public zzs_rmk_KategoriaPobierzDataTable() : base("zzs_rmk_KategoriaPobierz")
            {
                DodajKolumny("kat_Id", typeof(int), "kat_Nazwa", typeof(string), "kat_Podtytul", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_KategoriaPobierzRow(vrpBuilder); }
        }

        public class zzs_rmk_KategoriaPobierzRow : WierszTypowany
        {
            internal zzs_rmk_KategoriaPobierzRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            public int kat_Id { get { return Pole<int>("kat_Id"); } set { this["kat_Id"] = value; } }
            public string kat_Nazwa { get { return Pole<string>("kat_Nazwa"); } set { this["kat_Nazwa"] = value; } }
            public string kat_Podtytul { get { return Pole<string>("kat_Podtytul"); } set { this["kat_Podtytul"] = value; } }
        }

        #endregion

        #region zzs_rmk_HarmonogramSynchronizuj

        public class zzs_rmk_HarmonogramSynchronizujDataTable : TabelaTypowana<zzs_rmk_HarmonogramSynchronizujRow>
        {
            /// <summary>
            /// Its adapter calls the procedure with no parameters, so the contents depend only on
            /// database state.
            /// </summary>
            public zzs_rmk_HarmonogramSynchronizujDataTable() : base("zzs_rmk_HarmonogramSynchronizuj")
            {
                DodajKolumny("rh_id", typeof(int), "rh_ro_id", typeof(int), "ro_statusid", typeof(int));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder vrpBuilder) { return new zzs_rmk_HarmonogramSynchronizujRow(vrpBuilder); }
        }

        public class zzs_rmk_HarmonogramSynchronizujRow : WierszTypowany
        {
            internal zzs_rmk_HarmonogramSynchronizujRow(DataRowBuilder vrpBuilder) : base(vrpBuilder) { }

            public int rh_id { get { return Pole<int>("rh_id"); } set { this["rh_id"] = value; } }
            public int rh_ro_id { get { return Pole<int>("rh_ro_id"); } set { this["rh_ro_id"] = value; } }
            public int ro_statusid { get { return Pole<int>("ro_statusid"); } set { this["ro_statusid"] = value; } }
        }

        #endregion
    }
}

namespace renbeRen.Rozliczenia.DS_RozliczenieTableAdapters
{
    /// <summary>
    /// Wspólna podstawa TableAdapterów: połączenie i wypełnianie tabeli wynikiem procedury.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBazowy : Component
    {
        /// <summary>
        /// Created lazily by the Connection getter and reused by every Wypelnij call on this
        /// adapter.
        /// </summary>
        SqlConnection vrcPolaczenie;

        protected TableAdapterBazowy()
        {
            // Defaults to true, so each Fill replaces the table's contents unless a caller turns
            // it off.
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Połączenie adaptera; domyślnie z ciągiem SzkieletConnectionString z ustawień programu.
        /// </summary>
        public SqlConnection Connection
        {
            // The first read creates the connection from the SzkieletConnectionString setting. The
            // screens read Connection and then overwrite its ConnectionString before Fill.
            // SqlConnection throws InvalidOperationException if ConnectionString is set while the
            // connection is open.
            get
            {
                if (vrcPolaczenie == null)
                    vrcPolaczenie = new SqlConnection(renbeRen.Properties.Settings.Default.SzkieletConnectionString);
                return vrcPolaczenie;
            }
            // Assigning null makes the next read create a fresh connection from the setting.
            set { vrcPolaczenie = value; }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Wywołuje procedurę z parametrami podanymi parami (nazwa, wartość) i wypełnia nią tabelę;
        /// zwraca liczbę wczytanych wierszy.
        /// </summary>
        protected int Wypelnij(DataTable vrpTabela, string vrpProcedura, params object[] vrpParametry)
        {
            // The using block disposes only the command, so the adapter's connection stays
            // available for later calls.
            using (SqlCommand vrlPolecenie = new SqlCommand(vrpProcedura, Connection))
            {
                vrlPolecenie.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < vrpParametry.Length; i += 2)
                {
                    object vrlWartosc = vrpParametry[i + 1];
                    // The SQL type is chosen from the runtime value: bool becomes Bit, DateTime
                    // becomes DateTime, and every other value Int. For example, ("@wszystkie",
                    // true) is sent as Bit and ("@ro_id", 5) as Int. An odd pair count makes
                    // vrpParametry[i + 1] throw IndexOutOfRangeException.
                    SqlDbType vrlTyp = vrlWartosc is bool ? SqlDbType.Bit : vrlWartosc is DateTime ? SqlDbType.DateTime : SqlDbType.Int;
                    vrlPolecenie.Parameters.Add((string)vrpParametry[i], vrlTyp).Value = vrlWartosc;
                }
                // Clearing happens before the query runs, so if Fill throws, the table is left
                // empty. With ClearBeforeFill false, rows accumulate, or are refreshed by key in
                // the account table.
                if (ClearBeforeFill)
                    vrpTabela.Clear();
                // The adapter opens and closes the connection itself when it is closed.
                return new SqlDataAdapter(vrlPolecenie).Fill(vrpTabela);
            }
        }
    }

    public class zzs_rmk_RozliczeniePobierzTableAdapter : TableAdapterBazowy
    {
        /// <summary>
        /// Arguments reach the procedure by parameter name, because the command type is
        /// StoredProcedure and each parameter is added with its @ name.
        /// </summary>
        public int Fill(DS_Rozliczenie.zzs_rmk_RozliczeniePobierzDataTable dataTable, int ro_id, DateTime data_od, DateTime data_do)
        {
            return Wypelnij(dataTable, "zzs_rmk_RozliczeniePobierz", "@ro_id", ro_id, "@data_od", data_od, "@data_do", data_do);
        }
    }

    public class zzs_rmk_RozliczeniePozycjaPobierzTableAdapter : TableAdapterBazowy
    {
        public int Fill(DS_Rozliczenie.zzs_rmk_RozliczeniePozycjaPobierzDataTable dataTable, int rp_id, int ro_id)
        {
            return Wypelnij(dataTable, "zzs_rmk_RozliczeniePozycjaPobierz", "@rp_id", rp_id, "@ro_id", ro_id);
        }
    }

    public class zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter : TableAdapterBazowy
    {
        /// <summary>
        /// The two screens pass 0 for rh_id and ro_id, a HarmonogramStatus value for rh_statusid,
        /// and vrlBrak for the date bounds they do not compute.
        /// </summary>
        public int Fill(DS_Rozliczenie.zzs_rmk_RozliczenieHarmonogramPobierzDataTable dataTable, int rh_id, int ro_id, int rh_statusid,
            DateTime dataplan_od, DateTime dataplan_do, DateTime datazaks_od, DateTime datazaks_do)
        {
            return Wypelnij(dataTable, "zzs_rmk_RozliczenieHarmonogramPobierz", "@rh_id", rh_id, "@ro_id", ro_id,
                "@rh_statusid", rh_statusid, "@dataplan_od", dataplan_od, "@dataplan_do", dataplan_do,
                "@datazaks_od", datazaks_od, "@datazaks_do", datazaks_do);
        }
    }

    public class zzs_rmk_KontoPobierzTableAdapter : TableAdapterBazowy
    {
        /// <summary>
        /// Wypelnij sends wszystkie as Bit and ko_id as Int.
        /// </summary>
        public int Fill(DS_Rozliczenie.zzs_rmk_KontoPobierzDataTable dataTable, int ko_id, bool wszystkie)
        {
            return Wypelnij(dataTable, "zzs_rmk_KontoPobierz", "@ko_id", ko_id, "@wszystkie", wszystkie);
        }
    }

    public class zzs_rmk_RejestrPobierzTableAdapter : TableAdapterBazowy
    {
        public int Fill(DS_Rozliczenie.zzs_rmk_RejestrPobierzDataTable dataTable, int rks_id, bool wszystkie)
        {
            return Wypelnij(dataTable, "zzs_rmk_RejestrPobierz", "@rks_id", rks_id, "@wszystkie", wszystkie);
        }
    }

    public class zzs_rmk_KategoriaPobierzTableAdapter : TableAdapterBazowy
    {
        /// <summary>
        /// kat_typ is an int and goes out as Int, alongside the Bit wszystkie.
        /// </summary>
        public int Fill(DS_Rozliczenie.zzs_rmk_KategoriaPobierzDataTable dataTable, int kat_id, int kat_typ, bool wszystkie)
        {
            return Wypelnij(dataTable, "zzs_rmk_KategoriaPobierz", "@kat_id", kat_id, "@kat_typ", kat_typ, "@wszystkie", wszystkie);
        }
    }

    public class zzs_rmk_HarmonogramSynchronizujTableAdapter : TableAdapterBazowy
    {
        public int Fill(DS_Rozliczenie.zzs_rmk_HarmonogramSynchronizujDataTable dataTable)
        {
            // No pairs are passed, so the parameter loop in Wypelnij runs zero times and the
            // procedure is called without parameters.
            return Wypelnij(dataTable, "zzs_rmk_HarmonogramSynchronizuj");
        }
    }
}
