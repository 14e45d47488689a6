namespace renbeRen.Rozliczenia
{
    partial class UC_Rozliczenie
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barNarzedziaDol = new DevExpress.XtraBars.Bar();
            this.tbbDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.tbbEdytuj = new DevExpress.XtraBars.BarButtonItem();
            this.tbbUsun = new DevExpress.XtraBars.BarButtonItem();
            this.tbbZatwierdz = new DevExpress.XtraBars.BarButtonItem();
            this.tbbPodglad = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.grcRozliczenia = new DevExpress.XtraGrid.GridControl();
            this.zzsrmkRozliczeniePobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Rozliczenie = new renbeRen.Rozliczenia.DS_Rozliczenie();
            this.grvRozliczenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colro_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_dokument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_datazakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_datarozp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_datazak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrks_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkat_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zzs_rmk_RozliczeniePobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RozliczeniePobierzTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcRozliczenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczeniePobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRozliczenia)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barNarzedziaDol});
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbbDodaj,
            this.tbbEdytuj,
            this.tbbUsun,
            this.tbbZatwierdz,
            this.tbbPodglad});
            this.barManager1.MaxItemId = 5;
            // 
            // barNarzedziaDol
            // 
            this.barNarzedziaDol.BarName = "NarzedziaDol";
            this.barNarzedziaDol.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barNarzedziaDol.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbEdytuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbZatwierdz),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbPodglad)});
            this.barNarzedziaDol.Text = "barNarzedziaDol";
            // 
            // tbbDodaj
            // 
            this.tbbDodaj.Caption = "Dodaj";
            this.tbbDodaj.Id = 0;
            this.tbbDodaj.Name = "tbbDodaj";
            this.tbbDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbDodaj_ItemClick);
            // 
            // tbbEdytuj
            // 
            this.tbbEdytuj.Caption = "Edytuj";
            this.tbbEdytuj.Id = 1;
            this.tbbEdytuj.Name = "tbbEdytuj";
            this.tbbEdytuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbEdytuj_ItemClick);
            // 
            // tbbUsun
            // 
            this.tbbUsun.Caption = "Usuń";
            this.tbbUsun.Id = 2;
            this.tbbUsun.Name = "tbbUsun";
            this.tbbUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbUsun_ItemClick);
            // 
            // tbbZatwierdz
            // 
            this.tbbZatwierdz.Caption = "Zatwierdź";
            this.tbbZatwierdz.Id = 3;
            this.tbbZatwierdz.Name = "tbbZatwierdz";
            this.tbbZatwierdz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbZatwierdz_ItemClick);
            // 
            // tbbPodglad
            // 
            this.tbbPodglad.Caption = "Podgląd wydruku";
            this.tbbPodglad.Id = 4;
            this.tbbPodglad.Name = "tbbPodglad";
            this.tbbPodglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbPodglad_ItemClick);
            // 
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // grcRozliczenia
            // 
            this.grcRozliczenia.DataSource = this.zzsrmkRozliczeniePobierzBindingSource;
            this.grcRozliczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcRozliczenia.MainView = this.grvRozliczenia;
            this.grcRozliczenia.Name = "grcRozliczenia";
            this.grcRozliczenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRozliczenia});
            // 
            // zzsrmkRozliczeniePobierzBindingSource
            // 
            this.zzsrmkRozliczeniePobierzBindingSource.DataMember = "zzs_rmk_RozliczeniePobierz";
            this.zzsrmkRozliczeniePobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // dS_Rozliczenie
            // 
            this.dS_Rozliczenie.DataSetName = "DS_Rozliczenie";
            // 
            // grvRozliczenia
            // 
            this.grvRozliczenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colro_symbol,
            this.colro_nazwa,
            this.colro_dokument,
            this.colro_datazakupu,
            this.colro_datarozp,
            this.colro_datazak,
            this.colro_kwota,
            this.colrks_Nazwa,
            this.colkat_Nazwa,
            this.colro_status});
            this.grvRozliczenia.GridControl = this.grcRozliczenia;
            this.grvRozliczenia.Name = "grvRozliczenia";
            this.grvRozliczenia.OptionsBehavior.Editable = false;
            this.grvRozliczenia.OptionsSelection.EnableAppearanceFocusedCell = false;
            // 
            // colro_symbol
            // 
            this.colro_symbol.Caption = "Symbol";
            this.colro_symbol.FieldName = "ro_symbol";
            this.colro_symbol.Name = "colro_symbol";
            this.colro_symbol.Visible = true;
            this.colro_symbol.VisibleIndex = 0;
            // 
            // colro_nazwa
            // 
            this.colro_nazwa.Caption = "Nazwa";
            this.colro_nazwa.FieldName = "ro_nazwa";
            this.colro_nazwa.Name = "colro_nazwa";
            this.colro_nazwa.Visible = true;
            this.colro_nazwa.VisibleIndex = 1;
            // 
            // colro_dokument
            // 
            this.colro_dokument.Caption = "Dokument";
            this.colro_dokument.FieldName = "ro_dokument";
            this.colro_dokument.Name = "colro_dokument";
            this.colro_dokument.Visible = true;
            this.colro_dokument.VisibleIndex = 2;
            // 
            // colro_datazakupu
            // 
            this.colro_datazakupu.Caption = "Data zakupu";
            this.colro_datazakupu.FieldName = "ro_datazakupu";
            this.colro_datazakupu.Name = "colro_datazakupu";
            this.colro_datazakupu.Visible = true;
            this.colro_datazakupu.VisibleIndex = 3;
            // 
            // colro_datarozp
            // 
            this.colro_datarozp.Caption = "Data rozpoczęcia";
            this.colro_datarozp.FieldName = "ro_datarozp";
            this.colro_datarozp.Name = "colro_datarozp";
            this.colro_datarozp.Visible = true;
            this.colro_datarozp.VisibleIndex = 4;
            // 
            // colro_datazak
            // 
            this.colro_datazak.Caption = "Data zakończenia";
            this.colro_datazak.FieldName = "ro_datazak";
            this.colro_datazak.Name = "colro_datazak";
            this.colro_datazak.Visible = true;
            this.colro_datazak.VisibleIndex = 5;
            // 
            // colro_kwota
            // 
            this.colro_kwota.Caption = "Kwota";
            this.colro_kwota.DisplayFormat.FormatString = "n2";
            this.colro_kwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colro_kwota.FieldName = "ro_kwota";
            this.colro_kwota.Name = "colro_kwota";
            this.colro_kwota.Visible = true;
            this.colro_kwota.VisibleIndex = 6;
            // 
            // colrks_Nazwa
            // 
            this.colrks_Nazwa.Caption = "Rejestr";
            this.colrks_Nazwa.FieldName = "rks_Nazwa";
            this.colrks_Nazwa.Name = "colrks_Nazwa";
            this.colrks_Nazwa.Visible = true;
            this.colrks_Nazwa.VisibleIndex = 7;
            // 
            // colkat_Nazwa
            // 
            this.colkat_Nazwa.Caption = "Kategoria";
            this.colkat_Nazwa.FieldName = "kat_Nazwa";
            this.colkat_Nazwa.Name = "colkat_Nazwa";
            this.colkat_Nazwa.Visible = true;
            this.colkat_Nazwa.VisibleIndex = 8;
            // 
            // colro_status
            // 
            this.colro_status.Caption = "Status";
            this.colro_status.FieldName = "ro_status";
            this.colro_status.Name = "colro_status";
            this.colro_status.Visible = true;
            this.colro_status.VisibleIndex = 9;
            // 
            // zzs_rmk_RozliczeniePobierzTableAdapter
            // 
            this.zzs_rmk_RozliczeniePobierzTableAdapter.ClearBeforeFill = true;
            // 
            // UC_Rozliczenie
            // 
            this.Controls.Add(this.grcRozliczenia);
            this.Controls.Add(this.barDockControlBottom);
            this.Name = "UC_Rozliczenie";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcRozliczenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczeniePobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRozliczenia)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barNarzedziaDol;
        private DevExpress.XtraBars.BarButtonItem tbbDodaj;
        private DevExpress.XtraBars.BarButtonItem tbbEdytuj;
        private DevExpress.XtraBars.BarButtonItem tbbUsun;
        private DevExpress.XtraBars.BarButtonItem tbbZatwierdz;
        private DevExpress.XtraBars.BarButtonItem tbbPodglad;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraGrid.GridControl grcRozliczenia;
        private System.Windows.Forms.BindingSource zzsrmkRozliczeniePobierzBindingSource;
        private DS_Rozliczenie dS_Rozliczenie;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRozliczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colro_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colro_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colro_dokument;
        private DevExpress.XtraGrid.Columns.GridColumn colro_datazakupu;
        private DevExpress.XtraGrid.Columns.GridColumn colro_datarozp;
        private DevExpress.XtraGrid.Columns.GridColumn colro_datazak;
        private DevExpress.XtraGrid.Columns.GridColumn colro_kwota;
        private DevExpress.XtraGrid.Columns.GridColumn colrks_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colkat_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colro_status;
        private DS_RozliczenieTableAdapters.zzs_rmk_RozliczeniePobierzTableAdapter zzs_rmk_RozliczeniePobierzTableAdapter;
    }
}
