namespace renbeRen.Rozliczenia
{
    partial class Frm_RozliczenieDodaj
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RozliczenieDodaj));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.ttpWydruki = new DevExpress.XtraBars.BarSubItem();
            this.ttbRaportOkres = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.frtxtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frdecKwotaZak = new DevExpress.XtraEditors.CalcEdit();
            this.frtxtNrDok = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.frdatDataZakupu = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtOpis = new System.Windows.Forms.RichTextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.frintZaokraglenie = new DevExpress.XtraEditors.RadioGroup();
            this.frintKategoria = new DevExpress.XtraEditors.LookUpEdit();
            this.zzsrmkKategoriaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Rozliczenie = new renbeRen.Rozliczenia.DS_Rozliczenie();
            this.frintRejestr = new DevExpress.XtraEditors.LookUpEdit();
            this.zzsrmkRejestrPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frintIlOkre = new DevExpress.XtraEditors.SpinEdit();
            this.frintIlMies = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.frdatDataOd = new DevExpress.XtraEditors.DateEdit();
            this.lblKwotaJedn = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblDataDo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.frdecKwota = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.frmBilansBlad = new DevExpress.XtraEditors.PictureEdit();
            this.lblRoznica = new DevExpress.XtraEditors.LabelControl();
            this.lblRownaSie = new DevExpress.XtraEditors.LabelControl();
            this.lblWn = new DevExpress.XtraEditors.LabelControl();
            this.lblMinus = new DevExpress.XtraEditors.LabelControl();
            this.lblMa = new DevExpress.XtraEditors.LabelControl();
            this.btnPozUsun = new DevExpress.XtraEditors.SimpleButton();
            this.btnPozEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnPozDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.grcPozycje = new DevExpress.XtraGrid.GridControl();
            this.zzsrmkRozliczeniePozycjaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvPozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colko_Nr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrp_kwotaMa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrp_kwotaWn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrp_opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lblPozostalaKwota = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.grcHarmonogram = new DevExpress.XtraGrid.GridControl();
            this.zzsrmkRozliczenieHarmonogramPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvHarmonogram = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colrh_statusid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frmStatusHarmonogramEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colrh_kwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frdecKwotaHarmonogram = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colrh_dataplanzaks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrh_datazaks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrh_uznazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrh_nrdok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPrzeliczHar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.zzs_rmk_RozliczeniePozycjaPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RozliczeniePozycjaPobierzTableAdapter();
            this.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter();
            this.zzs_rmk_RejestrPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RejestrPobierzTableAdapter();
            this.zzs_rmk_KategoriaPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_KategoriaPobierzTableAdapter();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwotaZak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNrDok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataZakupu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintZaokraglenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkKategoriaPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRejestr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRejestrPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintIlOkre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintIlMies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmBilansBlad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczeniePozycjaPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPozycje)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcHarmonogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczenieHarmonogramPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHarmonogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmStatusHarmonogramEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwotaHarmonogram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ttpWydruki,
            this.ttbRaportOkres});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ttpWydruki, DevExpress.XtraBars.BarItemPaintStyle.Caption)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // ttpWydruki
            // 
            this.ttpWydruki.Caption = "Wydruki";
            this.ttpWydruki.Glyph = global::renbeRen.Properties.Resources.PrintHS;
            this.ttpWydruki.Id = 0;
            this.ttpWydruki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbRaportOkres)});
            this.ttpWydruki.Name = "ttpWydruki";
            // 
            // ttbRaportOkres
            // 
            this.ttbRaportOkres.Caption = "Przebieg rozliczeń w okresie";
            this.ttbRaportOkres.Id = 1;
            this.ttbRaportOkres.Name = "ttbRaportOkres";
            this.ttbRaportOkres.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ttbRaportOkres_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(611, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Size = new System.Drawing.Size(611, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(611, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // frtxtSymbol
            // 
            this.frtxtSymbol.Location = new System.Drawing.Point(75, 36);
            this.frtxtSymbol.Name = "frtxtSymbol";
            this.frtxtSymbol.Properties.MaxLength = 50;
            this.frtxtSymbol.Size = new System.Drawing.Size(127, 20);
            this.frtxtSymbol.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(38, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Symbol:";
            // 
            // frtxtNazwa
            // 
            this.frtxtNazwa.Location = new System.Drawing.Point(280, 36);
            this.frtxtNazwa.Name = "frtxtNazwa";
            this.frtxtNazwa.Properties.MaxLength = 100;
            this.frtxtNazwa.Size = new System.Drawing.Size(309, 20);
            this.frtxtNazwa.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(223, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Nazwa:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 65);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(604, 528);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.groupControl3);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(598, 500);
            this.xtraTabPage1.Text = "Dane";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.frdecKwotaZak);
            this.groupControl1.Controls.Add(this.frtxtNrDok);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.frdatDataZakupu);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.frtxtOpis);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(588, 106);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Informacje";
            // 
            // frdecKwotaZak
            // 
            this.frdecKwotaZak.Location = new System.Drawing.Point(466, 75);
            this.frdecKwotaZak.Name = "frdecKwotaZak";
            this.frdecKwotaZak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecKwotaZak.Properties.DisplayFormat.FormatString = "n2";
            this.frdecKwotaZak.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecKwotaZak.Properties.EditFormat.FormatString = "n2";
            this.frdecKwotaZak.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecKwotaZak.Properties.Mask.BeepOnError = true;
            this.frdecKwotaZak.Properties.Mask.EditMask = "n2";
            this.frdecKwotaZak.Size = new System.Drawing.Size(100, 20);
            this.frdecKwotaZak.TabIndex = 7;
            // 
            // frtxtNrDok
            // 
            this.frtxtNrDok.Location = new System.Drawing.Point(424, 23);
            this.frtxtNrDok.Name = "frtxtNrDok";
            this.frtxtNrDok.Properties.MaxLength = 50;
            this.frtxtNrDok.Size = new System.Drawing.Size(142, 20);
            this.frtxtNrDok.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(312, 26);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(91, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Numer dokumentu:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(312, 78);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 13);
            this.labelControl14.TabIndex = 6;
            this.labelControl14.Text = "Kwota dokumentu:";
            // 
            // frdatDataZakupu
            // 
            this.frdatDataZakupu.EditValue = null;
            this.frdatDataZakupu.Location = new System.Drawing.Point(466, 49);
            this.frdatDataZakupu.Name = "frdatDataZakupu";
            this.frdatDataZakupu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDataZakupu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDataZakupu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.frdatDataZakupu.Size = new System.Drawing.Size(100, 20);
            this.frdatDataZakupu.TabIndex = 5;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(312, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Data zakupu:";
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Location = new System.Drawing.Point(64, 26);
            this.frtxtOpis.MaxLength = 250;
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Size = new System.Drawing.Size(202, 69);
            this.frtxtOpis.TabIndex = 1;
            this.frtxtOpis.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Opis:";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.frintZaokraglenie);
            this.groupControl3.Controls.Add(this.frintKategoria);
            this.groupControl3.Controls.Add(this.frintRejestr);
            this.groupControl3.Controls.Add(this.frintIlOkre);
            this.groupControl3.Controls.Add(this.frintIlMies);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.frdatDataOd);
            this.groupControl3.Controls.Add(this.lblKwotaJedn);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.lblDataDo);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.frdecKwota);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Location = new System.Drawing.Point(4, 116);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(588, 170);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Dane rozliczenia";
            // 
            // frintZaokraglenie
            // 
            this.frintZaokraglenie.EditValue = 1;
            this.frintZaokraglenie.Location = new System.Drawing.Point(124, 110);
            this.frintZaokraglenie.MenuManager = this.barManager1;
            this.frintZaokraglenie.Name = "frintZaokraglenie";
            this.frintZaokraglenie.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintZaokraglenie.Properties.Appearance.Options.UseBackColor = true;
            this.frintZaokraglenie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pierwszym okresie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Ostatnim okresie")});
            this.frintZaokraglenie.Size = new System.Drawing.Size(278, 23);
            this.frintZaokraglenie.TabIndex = 11;
            this.frintZaokraglenie.Enter += new System.EventHandler(this.frintZaokraglenie_Enter);
            // 
            // frintKategoria
            // 
            this.frintKategoria.Location = new System.Drawing.Point(424, 138);
            this.frintKategoria.Name = "frintKategoria";
            this.frintKategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKategoria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Podtytul", "Podtytuł", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintKategoria.Properties.DataSource = this.zzsrmkKategoriaPobierzBindingSource;
            this.frintKategoria.Properties.DisplayMember = "kat_Nazwa";
            this.frintKategoria.Properties.NullText = "Wybierz kategorię";
            this.frintKategoria.Properties.ValueMember = "kat_Id";
            this.frintKategoria.Size = new System.Drawing.Size(142, 20);
            this.frintKategoria.TabIndex = 15;
            // 
            // zzsrmkKategoriaPobierzBindingSource
            // 
            this.zzsrmkKategoriaPobierzBindingSource.DataMember = "zzs_rmk_KategoriaPobierz";
            this.zzsrmkKategoriaPobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // dS_Rozliczenie
            // 
            this.dS_Rozliczenie.DataSetName = "DS_Rozliczenie";
            this.dS_Rozliczenie.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frintRejestr
            // 
            this.frintRejestr.Location = new System.Drawing.Point(124, 138);
            this.frintRejestr.MenuManager = this.barManager1;
            this.frintRejestr.Name = "frintRejestr";
            this.frintRejestr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintRejestr.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rks_Symbol", "Symbol", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rks_Nazwa", "Nazwa", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rks_Opis", "Opis", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintRejestr.Properties.DataSource = this.zzsrmkRejestrPobierzBindingSource;
            this.frintRejestr.Properties.DisplayMember = "rks_Nazwa";
            this.frintRejestr.Properties.NullText = "Wybierz rejestr";
            this.frintRejestr.Properties.ValueMember = "rks_Id";
            this.frintRejestr.Size = new System.Drawing.Size(142, 20);
            this.frintRejestr.TabIndex = 13;
            // 
            // zzsrmkRejestrPobierzBindingSource
            // 
            this.zzsrmkRejestrPobierzBindingSource.DataMember = "zzs_rmk_RejestrPobierz";
            this.zzsrmkRejestrPobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // frintIlOkre
            // 
            this.frintIlOkre.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintIlOkre.Location = new System.Drawing.Point(466, 33);
            this.frintIlOkre.MenuManager = this.barManager1;
            this.frintIlOkre.Name = "frintIlOkre";
            this.frintIlOkre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frintIlOkre.Properties.Mask.BeepOnError = true;
            this.frintIlOkre.Properties.Mask.EditMask = "d";
            this.frintIlOkre.Size = new System.Drawing.Size(100, 20);
            this.frintIlOkre.TabIndex = 3;
            this.frintIlOkre.EditValueChanged += new System.EventHandler(this.frintIlOkre_EditValueChanged);
            this.frintIlOkre.Enter += new System.EventHandler(this.frintIlOkre_Enter);
            // 
            // frintIlMies
            // 
            this.frintIlMies.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.frintIlMies.Location = new System.Drawing.Point(466, 59);
            this.frintIlMies.Name = "frintIlMies";
            this.frintIlMies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frintIlMies.Properties.Mask.BeepOnError = true;
            this.frintIlMies.Properties.Mask.EditMask = "d";
            this.frintIlMies.Size = new System.Drawing.Size(100, 20);
            this.frintIlMies.TabIndex = 7;
            this.frintIlMies.EditValueChanged += new System.EventHandler(this.frintIlMies_EditValueChanged);
            this.frintIlMies.Enter += new System.EventHandler(this.frintIlMies_Enter);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 114);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(76, 13);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "Zaokrąglenie w:";
            // 
            // frdatDataOd
            // 
            this.frdatDataOd.EditValue = null;
            this.frdatDataOd.Location = new System.Drawing.Point(166, 33);
            this.frdatDataOd.Name = "frdatDataOd";
            this.frdatDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdatDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frdatDataOd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.frdatDataOd.Size = new System.Drawing.Size(100, 20);
            this.frdatDataOd.TabIndex = 1;
            this.frdatDataOd.EditValueChanged += new System.EventHandler(this.frdatDataOd_EditValueChanged);
            this.frdatDataOd.Enter += new System.EventHandler(this.frdatDataOd_Enter);
            // 
            // lblKwotaJedn
            // 
            this.lblKwotaJedn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKwotaJedn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKwotaJedn.Location = new System.Drawing.Point(424, 88);
            this.lblKwotaJedn.Name = "lblKwotaJedn";
            this.lblKwotaJedn.Size = new System.Drawing.Size(142, 13);
            this.lblKwotaJedn.TabIndex = 11;
            this.lblKwotaJedn.Text = "0,00 zł";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 36);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Data rozpoczęcia:";
            // 
            // lblDataDo
            // 
            this.lblDataDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataDo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDataDo.Location = new System.Drawing.Point(197, 62);
            this.lblDataDo.Name = "lblDataDo";
            this.lblDataDo.Size = new System.Drawing.Size(69, 13);
            this.lblDataDo.TabIndex = 5;
            this.lblDataDo.Text = "DATA";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(312, 62);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(117, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Ilość miesięcy w okresie:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(312, 141);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Kategoria:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(312, 88);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(98, 13);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "Kwota jednostkowa:";
            // 
            // frdecKwota
            // 
            this.frdecKwota.Location = new System.Drawing.Point(166, 85);
            this.frdecKwota.Name = "frdecKwota";
            this.frdecKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecKwota.Properties.DisplayFormat.FormatString = "n2";
            this.frdecKwota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecKwota.Properties.Mask.BeepOnError = true;
            this.frdecKwota.Properties.Mask.EditMask = "n2";
            this.frdecKwota.Size = new System.Drawing.Size(100, 20);
            this.frdecKwota.TabIndex = 9;
            this.frdecKwota.EditValueChanged += new System.EventHandler(this.frdecKwota_EditValueChanged);
            this.frdecKwota.Enter += new System.EventHandler(this.frdecKwota_Enter);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(312, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Ilość okresów:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 88);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Kwota:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 141);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Rejestr:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(88, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Data zakończenia:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.frmBilansBlad);
            this.groupControl2.Controls.Add(this.lblRoznica);
            this.groupControl2.Controls.Add(this.lblRownaSie);
            this.groupControl2.Controls.Add(this.lblWn);
            this.groupControl2.Controls.Add(this.lblMinus);
            this.groupControl2.Controls.Add(this.lblMa);
            this.groupControl2.Controls.Add(this.btnPozUsun);
            this.groupControl2.Controls.Add(this.btnPozEdytuj);
            this.groupControl2.Controls.Add(this.btnPozDodaj);
            this.groupControl2.Controls.Add(this.grcPozycje);
            this.groupControl2.Location = new System.Drawing.Point(4, 292);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(588, 202);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Pozycje rozliczenia";
            // 
            // frmBilansBlad
            // 
            this.frmBilansBlad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.frmBilansBlad.EditValue = ((object)(resources.GetObject("frmBilansBlad.EditValue")));
            this.frmBilansBlad.Location = new System.Drawing.Point(493, 178);
            this.frmBilansBlad.MenuManager = this.barManager1;
            this.frmBilansBlad.Name = "frmBilansBlad";
            this.frmBilansBlad.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frmBilansBlad.Properties.Appearance.Options.UseBackColor = true;
            this.frmBilansBlad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frmBilansBlad.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.frmBilansBlad.Size = new System.Drawing.Size(17, 17);
            this.frmBilansBlad.TabIndex = 9;
            this.frmBilansBlad.ToolTip = "Należy zbilansować rozliczenie";
            this.frmBilansBlad.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.frmBilansBlad.Visible = false;
            // 
            // lblRoznica
            // 
            this.lblRoznica.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRoznica.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRoznica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRoznica.Location = new System.Drawing.Point(365, 179);
            this.lblRoznica.Name = "lblRoznica";
            this.lblRoznica.Size = new System.Drawing.Size(122, 13);
            this.lblRoznica.TabIndex = 8;
            this.lblRoznica.Text = "0,00 zł";
            // 
            // lblRownaSie
            // 
            this.lblRownaSie.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRownaSie.Location = new System.Drawing.Point(350, 179);
            this.lblRownaSie.Name = "lblRownaSie";
            this.lblRownaSie.Size = new System.Drawing.Size(9, 13);
            this.lblRownaSie.TabIndex = 7;
            this.lblRownaSie.Text = "=";
            // 
            // lblWn
            // 
            this.lblWn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWn.Location = new System.Drawing.Point(247, 179);
            this.lblWn.Name = "lblWn";
            this.lblWn.Size = new System.Drawing.Size(97, 13);
            this.lblWn.TabIndex = 6;
            this.lblWn.Text = "0,00 zł";
            // 
            // lblMinus
            // 
            this.lblMinus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMinus.Location = new System.Drawing.Point(236, 179);
            this.lblMinus.Name = "lblMinus";
            this.lblMinus.Size = new System.Drawing.Size(5, 13);
            this.lblMinus.TabIndex = 5;
            this.lblMinus.Text = "-";
            // 
            // lblMa
            // 
            this.lblMa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMa.Location = new System.Drawing.Point(106, 179);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(124, 13);
            this.lblMa.TabIndex = 4;
            this.lblMa.Text = "0,00 zł";
            // 
            // btnPozUsun
            // 
            this.btnPozUsun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPozUsun.Image = global::renbeRen.Properties.Resources._27_end1;
            this.btnPozUsun.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPozUsun.Location = new System.Drawing.Point(540, 107);
            this.btnPozUsun.Name = "btnPozUsun";
            this.btnPozUsun.Size = new System.Drawing.Size(38, 38);
            this.btnPozUsun.TabIndex = 3;
            this.btnPozUsun.ToolTip = "Usuń pozycję";
            this.btnPozUsun.Click += new System.EventHandler(this.btnPozUsun_Click);
            // 
            // btnPozEdytuj
            // 
            this.btnPozEdytuj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPozEdytuj.Image = global::renbeRen.Properties.Resources.Rename;
            this.btnPozEdytuj.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPozEdytuj.Location = new System.Drawing.Point(540, 65);
            this.btnPozEdytuj.Name = "btnPozEdytuj";
            this.btnPozEdytuj.Size = new System.Drawing.Size(38, 38);
            this.btnPozEdytuj.TabIndex = 2;
            this.btnPozEdytuj.ToolTip = "Edytuj pozycję";
            this.btnPozEdytuj.Click += new System.EventHandler(this.btnPozEdytuj_Click);
            // 
            // btnPozDodaj
            // 
            this.btnPozDodaj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPozDodaj.Image = global::renbeRen.Properties.Resources._26_marker1;
            this.btnPozDodaj.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPozDodaj.Location = new System.Drawing.Point(540, 23);
            this.btnPozDodaj.Name = "btnPozDodaj";
            this.btnPozDodaj.Size = new System.Drawing.Size(38, 38);
            this.btnPozDodaj.TabIndex = 1;
            this.btnPozDodaj.ToolTip = "Dodaj pozycję";
            this.btnPozDodaj.Click += new System.EventHandler(this.btnPozDodaj_Click);
            // 
            // grcPozycje
            // 
            this.grcPozycje.DataSource = this.zzsrmkRozliczeniePozycjaPobierzBindingSource;
            this.grcPozycje.Location = new System.Drawing.Point(5, 23);
            this.grcPozycje.MainView = this.grvPozycje;
            this.grcPozycje.Name = "grcPozycje";
            this.grcPozycje.Size = new System.Drawing.Size(529, 150);
            this.grcPozycje.TabIndex = 0;
            this.grcPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPozycje});
            // 
            // zzsrmkRozliczeniePozycjaPobierzBindingSource
            // 
            this.zzsrmkRozliczeniePozycjaPobierzBindingSource.DataMember = "zzs_rmk_RozliczeniePozycjaPobierz";
            this.zzsrmkRozliczeniePozycjaPobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // grvPozycje
            // 
            this.grvPozycje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colko_Nr,
            this.colrp_kwotaMa,
            this.colrp_kwotaWn,
            this.colrp_opis});
            this.grvPozycje.GridControl = this.grcPozycje;
            this.grvPozycje.Name = "grvPozycje";
            this.grvPozycje.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvPozycje.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvPozycje.OptionsBehavior.Editable = false;
            this.grvPozycje.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvPozycje.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvPozycje.OptionsView.ShowGroupPanel = false;
            // 
            // colko_Nr
            // 
            this.colko_Nr.Caption = "Numer";
            this.colko_Nr.FieldName = "ko_Nr";
            this.colko_Nr.Name = "colko_Nr";
            this.colko_Nr.Visible = true;
            this.colko_Nr.VisibleIndex = 0;
            this.colko_Nr.Width = 103;
            // 
            // colrp_kwotaMa
            // 
            this.colrp_kwotaMa.Caption = "Kwota Ma";
            this.colrp_kwotaMa.DisplayFormat.FormatString = "n2";
            this.colrp_kwotaMa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrp_kwotaMa.FieldName = "rp_kwotaMa";
            this.colrp_kwotaMa.Name = "colrp_kwotaMa";
            this.colrp_kwotaMa.Visible = true;
            this.colrp_kwotaMa.VisibleIndex = 2;
            this.colrp_kwotaMa.Width = 102;
            // 
            // colrp_kwotaWn
            // 
            this.colrp_kwotaWn.Caption = "Kwota Wn";
            this.colrp_kwotaWn.DisplayFormat.FormatString = "n2";
            this.colrp_kwotaWn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrp_kwotaWn.FieldName = "rp_kwotaWn";
            this.colrp_kwotaWn.Name = "colrp_kwotaWn";
            this.colrp_kwotaWn.Visible = true;
            this.colrp_kwotaWn.VisibleIndex = 1;
            this.colrp_kwotaWn.Width = 102;
            // 
            // colrp_opis
            // 
            this.colrp_opis.Caption = "Opis";
            this.colrp_opis.FieldName = "rp_opis";
            this.colrp_opis.Name = "colrp_opis";
            this.colrp_opis.Visible = true;
            this.colrp_opis.VisibleIndex = 3;
            this.colrp_opis.Width = 170;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.lblPozostalaKwota);
            this.xtraTabPage2.Controls.Add(this.labelControl16);
            this.xtraTabPage2.Controls.Add(this.grcHarmonogram);
            this.xtraTabPage2.Controls.Add(this.btnPrzeliczHar);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(598, 500);
            this.xtraTabPage2.Text = "Harmonogram";
            // 
            // lblPozostalaKwota
            // 
            this.lblPozostalaKwota.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPozostalaKwota.Location = new System.Drawing.Point(208, 475);
            this.lblPozostalaKwota.Name = "lblPozostalaKwota";
            this.lblPozostalaKwota.Size = new System.Drawing.Size(37, 13);
            this.lblPozostalaKwota.TabIndex = 3;
            this.lblPozostalaKwota.Text = "0,00 zł";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(32, 475);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(170, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Pozostała kwota do rozplanowania:";
            // 
            // grcHarmonogram
            // 
            this.grcHarmonogram.DataSource = this.zzsrmkRozliczenieHarmonogramPobierzBindingSource;
            this.grcHarmonogram.Location = new System.Drawing.Point(4, 32);
            this.grcHarmonogram.MainView = this.grvHarmonogram;
            this.grcHarmonogram.Name = "grcHarmonogram";
            this.grcHarmonogram.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.frmStatusHarmonogramEdit,
            this.frdecKwotaHarmonogram});
            this.grcHarmonogram.Size = new System.Drawing.Size(588, 437);
            this.grcHarmonogram.TabIndex = 1;
            this.grcHarmonogram.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHarmonogram});
            // 
            // zzsrmkRozliczenieHarmonogramPobierzBindingSource
            // 
            this.zzsrmkRozliczenieHarmonogramPobierzBindingSource.DataMember = "zzs_rmk_RozliczenieHarmonogramPobierz";
            this.zzsrmkRozliczenieHarmonogramPobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // grvHarmonogram
            // 
            this.grvHarmonogram.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colrh_statusid,
            this.colrh_kwota,
            this.colrh_dataplanzaks,
            this.colrh_datazaks,
            this.colrh_uznazwa,
            this.colrh_nrdok});
            this.grvHarmonogram.CustomizationFormBounds = new System.Drawing.Rectangle(1150, 568, 216, 199);
            this.grvHarmonogram.GridControl = this.grcHarmonogram;
            this.grvHarmonogram.Name = "grvHarmonogram";
            this.grvHarmonogram.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvHarmonogram.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvHarmonogram.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvHarmonogram.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvHarmonogram.OptionsView.ColumnAutoWidth = false;
            this.grvHarmonogram.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvHarmonogram_CellValueChanged);
            // 
            // colrh_statusid
            // 
            this.colrh_statusid.Caption = "Status";
            this.colrh_statusid.ColumnEdit = this.frmStatusHarmonogramEdit;
            this.colrh_statusid.FieldName = "rh_statusid";
            this.colrh_statusid.Name = "colrh_statusid";
            this.colrh_statusid.OptionsColumn.AllowEdit = false;
            this.colrh_statusid.Visible = true;
            this.colrh_statusid.VisibleIndex = 5;
            // 
            // frmStatusHarmonogramEdit
            // 
            this.frmStatusHarmonogramEdit.AutoHeight = false;
            this.frmStatusHarmonogramEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frmStatusHarmonogramEdit.Name = "frmStatusHarmonogramEdit";
            // 
            // colrh_kwota
            // 
            this.colrh_kwota.Caption = "Kwota";
            this.colrh_kwota.ColumnEdit = this.frdecKwotaHarmonogram;
            this.colrh_kwota.DisplayFormat.FormatString = "n2";
            this.colrh_kwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrh_kwota.FieldName = "rh_kwota";
            this.colrh_kwota.Name = "colrh_kwota";
            this.colrh_kwota.Visible = true;
            this.colrh_kwota.VisibleIndex = 1;
            this.colrh_kwota.Width = 107;
            // 
            // frdecKwotaHarmonogram
            // 
            this.frdecKwotaHarmonogram.AutoHeight = false;
            this.frdecKwotaHarmonogram.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecKwotaHarmonogram.EditFormat.FormatString = "n2";
            this.frdecKwotaHarmonogram.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecKwotaHarmonogram.Mask.EditMask = "n2";
            this.frdecKwotaHarmonogram.Name = "frdecKwotaHarmonogram";
            // 
            // colrh_dataplanzaks
            // 
            this.colrh_dataplanzaks.Caption = "Data plan. zaks.";
            this.colrh_dataplanzaks.FieldName = "rh_dataplanzaks";
            this.colrh_dataplanzaks.Name = "colrh_dataplanzaks";
            this.colrh_dataplanzaks.OptionsColumn.AllowEdit = false;
            this.colrh_dataplanzaks.Visible = true;
            this.colrh_dataplanzaks.VisibleIndex = 0;
            this.colrh_dataplanzaks.Width = 101;
            // 
            // colrh_datazaks
            // 
            this.colrh_datazaks.Caption = "Data zaks.";
            this.colrh_datazaks.FieldName = "rh_datazaks";
            this.colrh_datazaks.Name = "colrh_datazaks";
            this.colrh_datazaks.OptionsColumn.AllowEdit = false;
            this.colrh_datazaks.Visible = true;
            this.colrh_datazaks.VisibleIndex = 2;
            this.colrh_datazaks.Width = 97;
            // 
            // colrh_uznazwa
            // 
            this.colrh_uznazwa.Caption = "Użytkownik";
            this.colrh_uznazwa.FieldName = "rh_uznazwa";
            this.colrh_uznazwa.Name = "colrh_uznazwa";
            this.colrh_uznazwa.OptionsColumn.AllowEdit = false;
            this.colrh_uznazwa.Visible = true;
            this.colrh_uznazwa.VisibleIndex = 4;
            this.colrh_uznazwa.Width = 106;
            // 
            // colrh_nrdok
            // 
            this.colrh_nrdok.Caption = "Nr dekretu";
            this.colrh_nrdok.FieldName = "rh_nrdok";
            this.colrh_nrdok.Name = "colrh_nrdok";
            this.colrh_nrdok.OptionsColumn.AllowEdit = false;
            this.colrh_nrdok.Visible = true;
            this.colrh_nrdok.VisibleIndex = 3;
            this.colrh_nrdok.Width = 89;
            // 
            // btnPrzeliczHar
            // 
            this.btnPrzeliczHar.Location = new System.Drawing.Point(11, 3);
            this.btnPrzeliczHar.Name = "btnPrzeliczHar";
            this.btnPrzeliczHar.Size = new System.Drawing.Size(130, 23);
            this.btnPrzeliczHar.TabIndex = 0;
            this.btnPrzeliczHar.Text = "Przelicz";
            this.btnPrzeliczHar.Click += new System.EventHandler(this.btnPrzeliczHar_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(533, 599);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 6;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(452, 599);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 5;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // zzs_rmk_RozliczeniePozycjaPobierzTableAdapter
            // 
            this.zzs_rmk_RozliczeniePozycjaPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter
            // 
            this.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzs_rmk_RejestrPobierzTableAdapter
            // 
            this.zzs_rmk_RejestrPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // zzs_rmk_KategoriaPobierzTableAdapter
            // 
            this.zzs_rmk_KategoriaPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // Frm_RozliczenieDodaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 653);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.frtxtSymbol);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.frtxtNazwa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RozliczenieDodaj";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczenie";
            this.Load += new System.EventHandler(this.Frm_RozliczenieDodaj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwotaZak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtNrDok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataZakupu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintZaokraglenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkKategoriaPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRejestr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRejestrPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintIlOkre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintIlMies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdatDataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmBilansBlad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczeniePozycjaPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPozycje)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grcHarmonogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRozliczenieHarmonogramPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHarmonogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmStatusHarmonogramEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwotaHarmonogram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CalcEdit frdecKwotaZak;
        private DevExpress.XtraEditors.TextEdit frtxtNrDok;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit frdatDataZakupu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.RichTextBox frtxtOpis;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SpinEdit frintIlOkre;
        private DevExpress.XtraEditors.SpinEdit frintIlMies;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit frdatDataOd;
        private DevExpress.XtraEditors.LabelControl lblKwotaJedn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblDataDo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit frdecKwota;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnPozUsun;
        private DevExpress.XtraEditors.SimpleButton btnPozEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnPozDodaj;
        private DevExpress.XtraGrid.GridControl grcPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPozycje;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl lblPozostalaKwota;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.GridControl grcHarmonogram;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHarmonogram;
        private DevExpress.XtraEditors.SimpleButton btnPrzeliczHar;
        private DevExpress.XtraEditors.TextEdit frtxtSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit frtxtNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource zzsrmkRozliczeniePozycjaPobierzBindingSource;
        private DS_Rozliczenie dS_Rozliczenie;
        private DevExpress.XtraGrid.Columns.GridColumn colrp_opis;
        private System.Windows.Forms.BindingSource zzsrmkRozliczenieHarmonogramPobierzBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_statusid;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_kwota;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_dataplanzaks;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_datazaks;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_uznazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colrh_nrdok;
        private DS_RozliczenieTableAdapters.zzs_rmk_RozliczeniePozycjaPobierzTableAdapter zzs_rmk_RozliczeniePozycjaPobierzTableAdapter;
        private DS_RozliczenieTableAdapters.zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter zzs_rmk_RozliczenieHarmonogramPobierzTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn colrp_kwotaMa;
        private DevExpress.XtraGrid.Columns.GridColumn colrp_kwotaWn;
        private DevExpress.XtraGrid.Columns.GridColumn colko_Nr;
        private DevExpress.XtraEditors.LabelControl lblRoznica;
        private DevExpress.XtraEditors.LabelControl lblRownaSie;
        private DevExpress.XtraEditors.LabelControl lblWn;
        private DevExpress.XtraEditors.LabelControl lblMinus;
        private DevExpress.XtraEditors.LabelControl lblMa;
        private DevExpress.XtraEditors.LookUpEdit frintKategoria;
        private System.Windows.Forms.BindingSource zzsrmkKategoriaPobierzBindingSource;
        private DevExpress.XtraEditors.LookUpEdit frintRejestr;
        private System.Windows.Forms.BindingSource zzsrmkRejestrPobierzBindingSource;
        private DS_RozliczenieTableAdapters.zzs_rmk_RejestrPobierzTableAdapter zzs_rmk_RejestrPobierzTableAdapter;
        private DS_RozliczenieTableAdapters.zzs_rmk_KategoriaPobierzTableAdapter zzs_rmk_KategoriaPobierzTableAdapter;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
        private DevExpress.XtraEditors.PictureEdit frmBilansBlad;
        private DevExpress.XtraEditors.RadioGroup frintZaokraglenie;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox frmStatusHarmonogramEdit;
        private DevExpress.XtraBars.BarSubItem ttpWydruki;
        private DevExpress.XtraBars.BarButtonItem ttbRaportOkres;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit frdecKwotaHarmonogram;
    }
}
