namespace elmeTia
{
    partial class Frm_Glowna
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Glowna));
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.frmBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.frmToolBoxTop = new DevExpress.XtraBars.Bar();
            this.ttlFirma = new DevExpress.XtraBars.BarStaticItem();
            this.frmMainMenu = new DevExpress.XtraBars.Bar();
            this.mmpProgram = new DevExpress.XtraBars.BarSubItem();
            this.mmiZmienPodmiot = new DevExpress.XtraBars.BarButtonItem();
            this.mmiWyloguj = new DevExpress.XtraBars.BarButtonItem();
            this.mmiZamknij = new DevExpress.XtraBars.BarButtonItem();
            this.nvgRozliczenia = new DevExpress.XtraBars.BarSubItem();
            this.nviRozliczeniaPokaz = new DevExpress.XtraBars.BarButtonItem();
            this.nviRozliczeniaDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.nvgHarmonogram = new DevExpress.XtraBars.BarSubItem();
            this.nviHarmonogramPokaz = new DevExpress.XtraBars.BarButtonItem();
            this.nvgHistoria = new DevExpress.XtraBars.BarSubItem();
            this.nviHistoriaPokaz = new DevExpress.XtraBars.BarButtonItem();
            this.mmpInformacje = new DevExpress.XtraBars.BarSubItem();
            this.mmiInformacje = new DevExpress.XtraBars.BarButtonItem();
            this.frmStatusBar = new DevExpress.XtraBars.Bar();
            this.stlZalogowany = new DevExpress.XtraBars.BarStaticItem();
            this.frmToolBoxBottom = new DevExpress.XtraBars.Bar();
            this.ttlPusty = new DevExpress.XtraBars.BarStaticItem();
            this.tbbOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.tbbEksport = new DevExpress.XtraBars.BarButtonItem();
            this.frmWariantLista = new DevExpress.XtraBars.BarSubItem();
            this.tbbKreatorWariantow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ImagesBarsItems = new DevExpress.Utils.ImageCollection(this.components);
            this.frmNavigationBar = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgRMK = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiRozliczenia = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiHarmonogram = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiHistoria = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgAdministracja = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiUstawienia = new DevExpress.XtraNavBar.NavBarItem();
            this.ImagesNavBarItems = new DevExpress.Utils.ImageCollection(this.components);
            this.frmPanel = new DevExpress.XtraEditors.PanelControl();
            this.mmiAdministration = new DevExpress.XtraBars.BarSubItem();
            this.mmiSettings = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmNavigationBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesNavBarItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // frmBarManager
            // 
            this.frmBarManager.AllowCustomization = false;
            this.frmBarManager.AllowMoveBarOnToolbar = false;
            this.frmBarManager.AllowQuickCustomization = false;
            this.frmBarManager.AllowShowToolbarsPopup = false;
            this.frmBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.frmToolBoxTop,
            this.frmMainMenu,
            this.frmStatusBar,
            this.frmToolBoxBottom});
            this.frmBarManager.DockControls.Add(this.barDockControlTop);
            this.frmBarManager.DockControls.Add(this.barDockControlBottom);
            this.frmBarManager.DockControls.Add(this.barDockControlLeft);
            this.frmBarManager.DockControls.Add(this.barDockControlRight);
            this.frmBarManager.Form = this;
            this.frmBarManager.Images = this.ImagesBarsItems;
            this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ttlFirma,
            this.tbbOdswiez,
            this.tbbEksport,
            this.stlZalogowany,
            this.tbbKreatorWariantow,
            this.frmWariantLista,
            this.ttlPusty,
            this.nvgRozliczenia,
            this.nvgHarmonogram,
            this.nvgHistoria,
            this.nviRozliczeniaPokaz,
            this.nviRozliczeniaDodaj,
            this.nviHarmonogramPokaz,
            this.nviHistoriaPokaz,
            this.mmpProgram,
            this.mmpInformacje,
            this.mmiWyloguj,
            this.mmiZamknij,
            this.mmiInformacje,
            this.mmiZmienPodmiot,
            this.mmiAdministration,
            this.mmiSettings});
            this.frmBarManager.MainMenu = this.frmMainMenu;
            this.frmBarManager.MaxItemId = 34;
            this.frmBarManager.ShowFullMenusAfterDelay = false;
            this.frmBarManager.StatusBar = this.frmStatusBar;
            // 
            // frmToolBoxTop
            // 
            this.frmToolBoxTop.BarName = "NarzedziaGora";
            this.frmToolBoxTop.DockCol = 0;
            this.frmToolBoxTop.DockRow = 1;
            this.frmToolBoxTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmToolBoxTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttlFirma)});
            this.frmToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxTop.OptionsBar.DisableClose = true;
            this.frmToolBoxTop.OptionsBar.DisableCustomization = true;
            this.frmToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxTop.OptionsBar.UseWholeRow = true;
            this.frmToolBoxTop.Text = "Tools";
            // 
            // ttlFirma
            // 
            this.ttlFirma.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.ttlFirma.Caption = "elmeTia";
            this.ttlFirma.Id = 0;
            this.ttlFirma.Name = "ttlFirma";
            this.ttlFirma.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ttlFirma.Width = 144;
            // 
            // frmMainMenu
            // 
            this.frmMainMenu.BarName = "MenuGlowne";
            this.frmMainMenu.DockCol = 0;
            this.frmMainMenu.DockRow = 0;
            this.frmMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpProgram),
            new DevExpress.XtraBars.LinkPersistInfo(this.nvgRozliczenia, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.nvgHarmonogram),
            new DevExpress.XtraBars.LinkPersistInfo(this.nvgHistoria),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiAdministration, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmpInformacje, true)});
            this.frmMainMenu.OptionsBar.AllowQuickCustomization = false;
            this.frmMainMenu.OptionsBar.DisableClose = true;
            this.frmMainMenu.OptionsBar.DisableCustomization = true;
            this.frmMainMenu.OptionsBar.DrawDragBorder = false;
            this.frmMainMenu.OptionsBar.MultiLine = true;
            this.frmMainMenu.OptionsBar.UseWholeRow = true;
            this.frmMainMenu.Text = "Main menu";
            // 
            // mmpProgram
            // 
            this.mmpProgram.Caption = "Program";
            this.mmpProgram.Id = 25;
            this.mmpProgram.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiZmienPodmiot),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiWyloguj),
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiZamknij, true)});
            this.mmpProgram.Name = "mmpProgram";
            // 
            // mmiZmienPodmiot
            // 
            this.mmiZmienPodmiot.Caption = "Zmień podmiot";
            this.mmiZmienPodmiot.Id = 30;
            this.mmiZmienPodmiot.Name = "mmiZmienPodmiot";
            this.mmiZmienPodmiot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiZmienPodmiot_ItemClick);
            // 
            // mmiWyloguj
            // 
            this.mmiWyloguj.Caption = "Wyloguj";
            this.mmiWyloguj.Id = 27;
            this.mmiWyloguj.Name = "mmiWyloguj";
            this.mmiWyloguj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiWyloguj_ItemClick);
            // 
            // mmiZamknij
            // 
            this.mmiZamknij.Caption = "Zamknij";
            this.mmiZamknij.Id = 28;
            this.mmiZamknij.Name = "mmiZamknij";
            this.mmiZamknij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiZamknij_ItemClick);
            // 
            // nvgRozliczenia
            // 
            this.nvgRozliczenia.Caption = "Rozliczenia";
            this.nvgRozliczenia.Id = 18;
            this.nvgRozliczenia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nviRozliczeniaPokaz),
            new DevExpress.XtraBars.LinkPersistInfo(this.nviRozliczeniaDodaj, true)});
            this.nvgRozliczenia.Name = "nvgRozliczenia";
            // 
            // nviRozliczeniaPokaz
            // 
            this.nviRozliczeniaPokaz.Caption = "Pokaż listę";
            this.nviRozliczeniaPokaz.Id = 21;
            this.nviRozliczeniaPokaz.Name = "nviRozliczeniaPokaz";
            this.nviRozliczeniaPokaz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviRozliczeniaPokaz_ItemClick);
            // 
            // nviRozliczeniaDodaj
            // 
            this.nviRozliczeniaDodaj.Caption = "Dodaj rozliczenie";
            this.nviRozliczeniaDodaj.Id = 22;
            this.nviRozliczeniaDodaj.Name = "nviRozliczeniaDodaj";
            this.nviRozliczeniaDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviRozliczeniaDodaj_ItemClick);
            // 
            // nvgHarmonogram
            // 
            this.nvgHarmonogram.Caption = "Harmonogram";
            this.nvgHarmonogram.Id = 19;
            this.nvgHarmonogram.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nviHarmonogramPokaz)});
            this.nvgHarmonogram.Name = "nvgHarmonogram";
            // 
            // nviHarmonogramPokaz
            // 
            this.nviHarmonogramPokaz.Caption = "Pokaż listę";
            this.nviHarmonogramPokaz.Id = 23;
            this.nviHarmonogramPokaz.Name = "nviHarmonogramPokaz";
            this.nviHarmonogramPokaz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviHarmonogramPokaz_ItemClick);
            // 
            // nvgHistoria
            // 
            this.nvgHistoria.Caption = "Historia";
            this.nvgHistoria.Id = 20;
            this.nvgHistoria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nviHistoriaPokaz)});
            this.nvgHistoria.Name = "nvgHistoria";
            // 
            // nviHistoriaPokaz
            // 
            this.nviHistoriaPokaz.Caption = "Pokaż listę";
            this.nviHistoriaPokaz.Id = 24;
            this.nviHistoriaPokaz.Name = "nviHistoriaPokaz";
            this.nviHistoriaPokaz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nviHistoriaPokaz_ItemClick);
            // 
            // mmpInformacje
            // 
            this.mmpInformacje.Caption = "Informacje";
            this.mmpInformacje.Id = 26;
            this.mmpInformacje.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiInformacje)});
            this.mmpInformacje.Name = "mmpInformacje";
            // 
            // mmiInformacje
            // 
            this.mmiInformacje.Caption = "O programie";
            this.mmiInformacje.Id = 29;
            this.mmiInformacje.Name = "mmiInformacje";
            this.mmiInformacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiInformacje_ItemClick);
            // 
            // frmStatusBar
            // 
            this.frmStatusBar.BarName = "PasekStanu";
            this.frmStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.frmStatusBar.DockCol = 0;
            this.frmStatusBar.DockRow = 0;
            this.frmStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.stlZalogowany)});
            this.frmStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.frmStatusBar.OptionsBar.DisableClose = true;
            this.frmStatusBar.OptionsBar.DisableCustomization = true;
            this.frmStatusBar.OptionsBar.DrawDragBorder = false;
            this.frmStatusBar.OptionsBar.UseWholeRow = true;
            this.frmStatusBar.Text = "Status bar";
            // 
            // stlZalogowany
            // 
            this.stlZalogowany.Caption = "Zalogowany:";
            this.stlZalogowany.Id = 12;
            this.stlZalogowany.Name = "stlZalogowany";
            this.stlZalogowany.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // frmToolBoxBottom
            // 
            this.frmToolBoxBottom.BarName = "NarzedziaDol";
            this.frmToolBoxBottom.DockCol = 0;
            this.frmToolBoxBottom.DockRow = 1;
            this.frmToolBoxBottom.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmToolBoxBottom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttlPusty),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbOdswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbEksport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.frmWariantLista, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.tbbKreatorWariantow, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            this.frmToolBoxBottom.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxBottom.OptionsBar.AllowRename = true;
            this.frmToolBoxBottom.OptionsBar.DisableClose = true;
            this.frmToolBoxBottom.OptionsBar.DisableCustomization = true;
            this.frmToolBoxBottom.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxBottom.OptionsBar.UseWholeRow = true;
            this.frmToolBoxBottom.Text = "barNarzedziaDol";
            // 
            // ttlPusty
            // 
            this.ttlPusty.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.ttlPusty.Id = 17;
            this.ttlPusty.Name = "ttlPusty";
            this.ttlPusty.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ttlPusty.Width = 144;
            // 
            // tbbOdswiez
            // 
            this.tbbOdswiez.Caption = "Odśwież";
            this.tbbOdswiez.Id = 4;
            this.tbbOdswiez.ImageIndex = 2;
            this.tbbOdswiez.Name = "tbbOdswiez";
            this.tbbOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbOdswiez_ItemClick);
            // 
            // tbbEksport
            // 
            this.tbbEksport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.tbbEksport.Caption = "Eksport";
            this.tbbEksport.Id = 5;
            this.tbbEksport.ImageIndex = 0;
            this.tbbEksport.Name = "tbbEksport";
            this.tbbEksport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbEksport_ItemClick);
            // 
            // frmWariantLista
            // 
            this.frmWariantLista.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.frmWariantLista.Caption = "Wariant ()";
            this.frmWariantLista.Id = 16;
            this.frmWariantLista.Name = "frmWariantLista";
            // 
            // tbbKreatorWariantow
            // 
            this.tbbKreatorWariantow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbKreatorWariantow.Caption = "Kreator wariantów";
            this.tbbKreatorWariantow.Hint = "Otwiera okienko kreatora wariantów";
            this.tbbKreatorWariantow.Id = 14;
            this.tbbKreatorWariantow.ImageIndex = 1;
            this.tbbKreatorWariantow.Name = "tbbKreatorWariantow";
            this.tbbKreatorWariantow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbKreatorWariantow_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 51);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 508);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 56);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 457);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 51);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 457);
            // 
            // ImagesBarsItems
            // 
            this.ImagesBarsItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesBarsItems.ImageStream")));
            // 
            // frmNavigationBar
            // 
            this.frmNavigationBar.ActiveGroup = this.nbgRMK;
            this.frmNavigationBar.ContentButtonHint = null;
            this.frmNavigationBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.frmNavigationBar.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.frmNavigationBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgRMK,
            this.nbgAdministracja});
            this.frmNavigationBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiRozliczenia,
            this.nbiUstawienia,
            this.nbiHarmonogram,
            this.nbiHistoria});
            this.frmNavigationBar.LargeImages = this.ImagesNavBarItems;
            this.frmNavigationBar.Location = new System.Drawing.Point(0, 51);
            this.frmNavigationBar.Name = "frmNavigationBar";
            this.frmNavigationBar.OptionsNavPane.ExpandedWidth = 156;
            this.frmNavigationBar.OptionsNavPane.ShowOverflowPanel = false;
            this.frmNavigationBar.OptionsNavPane.ShowSplitter = false;
            this.frmNavigationBar.Size = new System.Drawing.Size(156, 457);
            this.frmNavigationBar.TabIndex = 0;
            this.frmNavigationBar.Text = "navBarControl1";
            this.frmNavigationBar.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // nbgRMK
            // 
            this.nbgRMK.Caption = "RMK";
            this.nbgRMK.Expanded = true;
            this.nbgRMK.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.nbgRMK.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.nbgRMK.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiRozliczenia),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiHarmonogram),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiHistoria)});
            this.nbgRMK.Name = "nbgRMK";
            // 
            // nbiRozliczenia
            // 
            this.nbiRozliczenia.Caption = "Rozliczenia";
            this.nbiRozliczenia.LargeImage = global::renbeRen.Properties.Resources.Calculator;
            this.nbiRozliczenia.Name = "nbiRozliczenia";
            this.nbiRozliczenia.SmallImageIndex = 0;
            this.nbiRozliczenia.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiRozliczenia_LinkClicked);
            // 
            // nbiHarmonogram
            // 
            this.nbiHarmonogram.Caption = "Harmonogram";
            this.nbiHarmonogram.LargeImage = global::renbeRen.Properties.Resources.emd;
            this.nbiHarmonogram.Name = "nbiHarmonogram";
            this.nbiHarmonogram.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiHarmonogram_LinkClicked);
            // 
            // nbiHistoria
            // 
            this.nbiHistoria.Caption = "Historia";
            this.nbiHistoria.LargeImage = global::renbeRen.Properties.Resources.Scroll_NoText;
            this.nbiHistoria.Name = "nbiHistoria";
            this.nbiHistoria.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiHistoria_LinkClicked);
            // 
            // nbgAdministracja
            // 
            this.nbgAdministracja.Caption = "Administracja";
            this.nbgAdministracja.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.nbgAdministracja.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.nbgAdministracja.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUstawienia)});
            this.nbgAdministracja.Name = "nbgAdministracja";
            // 
            // nbiUstawienia
            // 
            this.nbiUstawienia.Caption = "Ustawienia";
            this.nbiUstawienia.LargeImageIndex = 0;
            this.nbiUstawienia.Name = "nbiUstawienia";
            this.nbiUstawienia.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUstawienia_LinkClicked);
            // 
            // ImagesNavBarItems
            // 
            this.ImagesNavBarItems.ImageSize = new System.Drawing.Size(36, 36);
            this.ImagesNavBarItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesNavBarItems.ImageStream")));
            // 
            // frmPanel
            // 
            this.frmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmPanel.Location = new System.Drawing.Point(156, 51);
            this.frmPanel.Name = "frmPanel";
            this.frmPanel.Size = new System.Drawing.Size(628, 457);
            this.frmPanel.TabIndex = 1;
            this.frmPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.frmPanel_ControlAdded);
            // 
            // mmiAdministration
            // 
            this.mmiAdministration.Caption = "Administracja";
            this.mmiAdministration.Id = 32;
            this.mmiAdministration.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mmiSettings)});
            this.mmiAdministration.Name = "mmiAdministration";
            // 
            // mmiSettings
            // 
            this.mmiSettings.Caption = "Ustawienia";
            this.mmiSettings.Id = 33;
            this.mmiSettings.Name = "mmiSettings";
            this.mmiSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mmiSettings_ItemClick);
            // 
            // Frm_Glowna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.frmPanel);
            this.Controls.Add(this.frmNavigationBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Glowna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Frm_Glowna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmNavigationBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesNavBarItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarManager frmBarManager;
        private DevExpress.XtraBars.Bar frmToolBoxTop;
        private DevExpress.XtraBars.Bar frmMainMenu;
        private DevExpress.XtraBars.Bar frmStatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl frmPanel;
        private DevExpress.XtraNavBar.NavBarControl frmNavigationBar;
        private DevExpress.XtraNavBar.NavBarGroup nbgRMK;
        private DevExpress.XtraBars.BarStaticItem ttlFirma;
        private DevExpress.XtraNavBar.NavBarItem nbiRozliczenia;
        private DevExpress.Utils.ImageCollection ImagesNavBarItems;
        private DevExpress.XtraNavBar.NavBarGroup nbgAdministracja;
        private DevExpress.XtraNavBar.NavBarItem nbiUstawienia;
        private DevExpress.XtraBars.Bar frmToolBoxBottom;
        private DevExpress.XtraBars.BarButtonItem tbbOdswiez;
        private DevExpress.XtraBars.BarButtonItem tbbEksport;
        private DevExpress.XtraBars.BarStaticItem stlZalogowany;
        private DevExpress.XtraBars.BarSubItem frmWariantLista;
        private DevExpress.XtraBars.BarButtonItem tbbKreatorWariantow;
        private DevExpress.Utils.ImageCollection ImagesBarsItems;
        private DevExpress.XtraBars.BarStaticItem ttlPusty;
        private DevExpress.XtraBars.BarSubItem nvgRozliczenia;
        private DevExpress.XtraBars.BarSubItem nvgHarmonogram;
        private DevExpress.XtraBars.BarSubItem nvgHistoria;
        private DevExpress.XtraNavBar.NavBarItem nbiHarmonogram;
        private DevExpress.XtraNavBar.NavBarItem nbiHistoria;
        private DevExpress.XtraBars.BarButtonItem nviRozliczeniaPokaz;
        private DevExpress.XtraBars.BarButtonItem nviRozliczeniaDodaj;
        private DevExpress.XtraBars.BarButtonItem nviHarmonogramPokaz;
        private DevExpress.XtraBars.BarButtonItem nviHistoriaPokaz;
        private DevExpress.XtraBars.BarSubItem mmpProgram;
        private DevExpress.XtraBars.BarButtonItem mmiWyloguj;
        private DevExpress.XtraBars.BarButtonItem mmiZamknij;
        private DevExpress.XtraBars.BarSubItem mmpInformacje;
        private DevExpress.XtraBars.BarButtonItem mmiInformacje;
        private DevExpress.XtraBars.BarButtonItem mmiZmienPodmiot;
        private DevExpress.XtraBars.BarSubItem mmiAdministration;
        private DevExpress.XtraBars.BarButtonItem mmiSettings;
    }
}
