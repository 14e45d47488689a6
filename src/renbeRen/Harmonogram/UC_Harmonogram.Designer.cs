namespace renbeRen.Harmonogram
{
    partial class UC_Harmonogram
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
            this.tbbDekretuj = new DevExpress.XtraBars.BarButtonItem();
            this.tbbSynchronizuj = new DevExpress.XtraBars.BarButtonItem();
            this.tbbPodglad = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.grcHarmonogram = new DevExpress.XtraGrid.GridControl();
            this.zzsrmkRozliczenieHarmonogramPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Rozliczenie = new renbeRen.Rozliczenia.DS_Rozliczenie();
            this.grvHarmonogram = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colro_symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colro_nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrh_dataplanzaks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrh_kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcHarmonogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczenieHarmonogramPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHarmonogram)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barNarzedziaDol});
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbbDekretuj,
            this.tbbSynchronizuj,
            this.tbbPodglad});
            this.barManager1.MaxItemId = 3;
            // 
            // barNarzedziaDol
            // 
            this.barNarzedziaDol.BarName = "NarzedziaDol";
            this.barNarzedziaDol.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barNarzedziaDol.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbDekretuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbSynchronizuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbPodglad)});
            this.barNarzedziaDol.Text = "barNarzedziaDol";
            // 
            // tbbDekretuj
            // 
            this.tbbDekretuj.Caption = "Dekretuj";
            this.tbbDekretuj.Id = 0;
            this.tbbDekretuj.Name = "tbbDekretuj";
            this.tbbDekretuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbDekretuj_ItemClick);
            // 
            // tbbSynchronizuj
            // 
            this.tbbSynchronizuj.Caption = "Synchronizuj";
            this.tbbSynchronizuj.Id = 1;
            this.tbbSynchronizuj.Name = "tbbSynchronizuj";
            this.tbbSynchronizuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbSynchronizuj_ItemClick);
            // 
            // tbbPodglad
            // 
            this.tbbPodglad.Caption = "Podgląd wydruku";
            this.tbbPodglad.Id = 2;
            this.tbbPodglad.Name = "tbbPodglad";
            this.tbbPodglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbPodglad_ItemClick);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // grcHarmonogram
            // 
            this.grcHarmonogram.DataSource = this.zzsrmkRozliczenieHarmonogramPobierzBindingSource;
            this.grcHarmonogram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcHarmonogram.MainView = this.grvHarmonogram;
            this.grcHarmonogram.Name = "grcHarmonogram";
            this.grcHarmonogram.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHarmonogram});
            // 
            // zzsrmkRozliczenieHarmonogramPobierzBindingSource
            // 
            this.zzsrmkRozliczenieHarmonogramPobierzBindingSource.DataMember = "zzs_rmk_RozliczenieHarmonogramPobierz";
            this.zzsrmkRozliczenieHarmonogramPobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // dS_Rozliczenie
            // 
            this.dS_Rozliczenie.DataSetName = "DS_Rozliczenie";
            // 
            // grvHarmonogram
            // 
            this.grvHarmonogram.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colro_symbol,
            this.colro_nazwa,
            this.colrh_dataplanzaks,
            this.colrh_kwota});
            this.grvHarmonogram.GridControl = this.grcHarmonogram;
            this.grvHarmonogram.Name = "grvHarmonogram";
            this.grvHarmonogram.OptionsBehavior.Editable = false;
            this.grvHarmonogram.OptionsSelection.MultiSelect = true;
            this.grvHarmonogram.OptionsSelection.EnableAppearanceFocusedCell = false;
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
            this.colro_nazwa.Caption = "Nazwa rozliczenia";
            this.colro_nazwa.FieldName = "ro_nazwa";
            this.colro_nazwa.Name = "colro_nazwa";
            this.colro_nazwa.Visible = true;
            this.colro_nazwa.VisibleIndex = 1;
            // 
            // colrh_dataplanzaks
            // 
            this.colrh_dataplanzaks.Caption = "Data planowana";
            this.colrh_dataplanzaks.FieldName = "rh_dataplanzaks";
            this.colrh_dataplanzaks.Name = "colrh_dataplanzaks";
            this.colrh_dataplanzaks.Visible = true;
            this.colrh_dataplanzaks.VisibleIndex = 2;
            // 
            // colrh_kwota
            // 
            this.colrh_kwota.Caption = "Kwota";
            this.colrh_kwota.DisplayFormat.FormatString = "n2";
            this.colrh_kwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrh_kwota.FieldName = "rh_kwota";
            this.colrh_kwota.Name = "colrh_kwota";
            this.colrh_kwota.Visible = true;
            this.colrh_kwota.VisibleIndex = 3;
            // 
            // zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter
            // 
            this.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // UC_Harmonogram
            // 
            this.Controls.Add(this.grcHarmonogram);
            this.Controls.Add(this.barDockControlBottom);
            this.Name = "UC_Harmonogram";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcHarmonogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczenieHarmonogramPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHarmonogram)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barNarzedziaDol;
        private DevExpress.XtraBars.BarButtonItem tbbDekretuj;
        private DevExpress.XtraBars.BarButtonItem tbbSynchronizuj;
        private DevExpress.XtraBars.BarButtonItem tbbPodglad;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraGrid.GridControl grcHarmonogram;
        private System.Windows.Forms.BindingSource zzsrmkRozliczenieHarmonogramPobierzBindingSource;
        private renbeRen.Rozliczenia.DS_Rozliczenie dS_Rozliczenie;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHarmonogram;
        private DevExpress.XtraGrid.Columns.GridColumn colro_symbol;
        private DevExpress.XtraGrid.Columns.GridColumn colro_nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_dataplanzaks;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_kwota;
        private renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter;
    }
}
