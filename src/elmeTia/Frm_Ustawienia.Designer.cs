namespace elmeTia
{
   partial class Frm_Ustawienia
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Ustawienia));
         this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
         this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
         this.lblNIP = new DevExpress.XtraEditors.LabelControl();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.lblFirma = new DevExpress.XtraEditors.LabelControl();
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.btnWczytajLicencje = new DevExpress.XtraEditors.SimpleButton();
         this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
         this.btnSkrypt = new DevExpress.XtraEditors.SimpleButton();
         this.btnWybierzSerwer = new DevExpress.XtraEditors.SimpleButton();
         this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
         this.frmTabProgram = new DevExpress.XtraTab.XtraTabPage();
         this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
         this.frintDomKat = new DevExpress.XtraEditors.LookUpEdit();
         this.zzsrmkKategoriaPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.dS_Rozliczenie = new renbeRen.Rozliczenia.DS_Rozliczenie();
         this.frintDomRej = new DevExpress.XtraEditors.LookUpEdit();
         this.zzsrmkRejestrPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
         this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
         this.frintIlDniHist = new DevExpress.XtraEditors.SpinEdit();
         this.frintIlDniHarm = new DevExpress.XtraEditors.SpinEdit();
         this.frintIlDniRoz = new DevExpress.XtraEditors.SpinEdit();
         this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
         this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
         this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
         this.zzs_rmk_RejestrPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RejestrPobierzTableAdapter();
         this.zzs_rmk_KategoriaPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_KategoriaPobierzTableAdapter();
         this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
         this.groupControl4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
         this.groupControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
         this.xtraTabControl1.SuspendLayout();
         this.frmTabProgram.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
         this.groupControl3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frintDomKat.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.zzsrmkKategoriaPobierzBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frintDomRej.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRejestrPobierzBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
         this.groupControl2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frintIlDniHist.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frintIlDniHarm.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.frintIlDniRoz.Properties)).BeginInit();
         this.xtraTabPage2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
         this.SuspendLayout();
         // 
         // btnZamknij
         // 
         this.btnZamknij.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.btnZamknij.Location = new System.Drawing.Point(200, 266);
         this.btnZamknij.Name = "btnZamknij";
         this.btnZamknij.Size = new System.Drawing.Size(86, 23);
         this.btnZamknij.TabIndex = 2;
         this.btnZamknij.Text = "Zamknij";
         this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
         // 
         // groupControl4
         // 
         this.groupControl4.Controls.Add(this.lblNIP);
         this.groupControl4.Controls.Add(this.labelControl2);
         this.groupControl4.Controls.Add(this.lblFirma);
         this.groupControl4.Controls.Add(this.labelControl1);
         this.groupControl4.Controls.Add(this.btnWczytajLicencje);
         this.groupControl4.Location = new System.Drawing.Point(4, 4);
         this.groupControl4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
         this.groupControl4.Name = "groupControl4";
         this.groupControl4.Size = new System.Drawing.Size(271, 140);
         this.groupControl4.TabIndex = 0;
         this.groupControl4.Text = "Licencja";
         // 
         // lblNIP
         // 
         this.lblNIP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.lblNIP.Location = new System.Drawing.Point(61, 70);
         this.lblNIP.Name = "lblNIP";
         this.lblNIP.Size = new System.Drawing.Size(75, 13);
         this.lblNIP.TabIndex = 3;
         this.lblNIP.Text = "labelControl3";
         // 
         // labelControl2
         // 
         this.labelControl2.Location = new System.Drawing.Point(20, 70);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(21, 13);
         this.labelControl2.TabIndex = 2;
         this.labelControl2.Text = "NIP:";
         // 
         // lblFirma
         // 
         this.lblFirma.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.lblFirma.Location = new System.Drawing.Point(61, 30);
         this.lblFirma.Name = "lblFirma";
         this.lblFirma.Size = new System.Drawing.Size(75, 13);
         this.lblFirma.TabIndex = 1;
         this.lblFirma.Text = "labelControl1";
         // 
         // labelControl1
         // 
         this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labelControl1.Location = new System.Drawing.Point(20, 30);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(30, 13);
         this.labelControl1.TabIndex = 0;
         this.labelControl1.Text = "Firma:";
         // 
         // btnWczytajLicencje
         // 
         this.btnWczytajLicencje.Appearance.Options.UseTextOptions = true;
         this.btnWczytajLicencje.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.btnWczytajLicencje.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
         this.btnWczytajLicencje.ImageIndex = 2;
         this.btnWczytajLicencje.Location = new System.Drawing.Point(62, 100);
         this.btnWczytajLicencje.Name = "btnWczytajLicencje";
         this.btnWczytajLicencje.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.btnWczytajLicencje.Size = new System.Drawing.Size(150, 30);
         this.btnWczytajLicencje.TabIndex = 4;
         this.btnWczytajLicencje.Text = "Wczytaj plik licencji";
         this.btnWczytajLicencje.Click += new System.EventHandler(this.btnWczytajLicencje_Click);
         // 
         // groupControl1
         // 
         this.groupControl1.Controls.Add(this.btnSkrypt);
         this.groupControl1.Controls.Add(this.btnWybierzSerwer);
         this.groupControl1.Location = new System.Drawing.Point(4, 150);
         this.groupControl1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
         this.groupControl1.Name = "groupControl1";
         this.groupControl1.Size = new System.Drawing.Size(271, 70);
         this.groupControl1.TabIndex = 1;
         this.groupControl1.Text = "Baza danych";
         // 
         // btnSkrypt
         // 
         this.btnSkrypt.Appearance.Options.UseTextOptions = true;
         this.btnSkrypt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.btnSkrypt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
         this.btnSkrypt.Image = ((System.Drawing.Image)(resources.GetObject("btnSkrypt.Image")));
         this.btnSkrypt.ImageIndex = 0;
         this.btnSkrypt.Location = new System.Drawing.Point(145, 28);
         this.btnSkrypt.Name = "btnSkrypt";
         this.btnSkrypt.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.btnSkrypt.Size = new System.Drawing.Size(121, 30);
         this.btnSkrypt.TabIndex = 0;
         this.btnSkrypt.Text = "Wykonaj skrypt";
         this.btnSkrypt.Click += new System.EventHandler(this.btnSkrypt_Click);
         // 
         // btnWybierzSerwer
         // 
         this.btnWybierzSerwer.Appearance.Options.UseTextOptions = true;
         this.btnWybierzSerwer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         this.btnWybierzSerwer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
         this.btnWybierzSerwer.Image = ((System.Drawing.Image)(resources.GetObject("btnWybierzSerwer.Image")));
         this.btnWybierzSerwer.ImageIndex = 0;
         this.btnWybierzSerwer.Location = new System.Drawing.Point(5, 28);
         this.btnWybierzSerwer.Name = "btnWybierzSerwer";
         this.btnWybierzSerwer.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.btnWybierzSerwer.Size = new System.Drawing.Size(121, 30);
         this.btnWybierzSerwer.TabIndex = 0;
         this.btnWybierzSerwer.Text = "Wybierz serwer";
         this.btnWybierzSerwer.Click += new System.EventHandler(this.btnWybierzSerwer_Click);
         // 
         // xtraTabControl1
         // 
         this.xtraTabControl1.Location = new System.Drawing.Point(4, 4);
         this.xtraTabControl1.Name = "xtraTabControl1";
         this.xtraTabControl1.SelectedTabPage = this.frmTabProgram;
         this.xtraTabControl1.Size = new System.Drawing.Size(288, 256);
         this.xtraTabControl1.TabIndex = 0;
         this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.frmTabProgram,
            this.xtraTabPage2});
         // 
         // frmTabProgram
         // 
         this.frmTabProgram.Controls.Add(this.groupControl3);
         this.frmTabProgram.Controls.Add(this.groupControl2);
         this.frmTabProgram.Name = "frmTabProgram";
         this.frmTabProgram.Size = new System.Drawing.Size(282, 228);
         this.frmTabProgram.Text = "Program";
         // 
         // groupControl3
         // 
         this.groupControl3.Controls.Add(this.frintDomKat);
         this.groupControl3.Controls.Add(this.frintDomRej);
         this.groupControl3.Controls.Add(this.labelControl7);
         this.groupControl3.Controls.Add(this.labelControl3);
         this.groupControl3.Location = new System.Drawing.Point(4, 96);
         this.groupControl3.Name = "groupControl3";
         this.groupControl3.Size = new System.Drawing.Size(271, 96);
         this.groupControl3.TabIndex = 1;
         this.groupControl3.Text = "Rozliczenia";
         // 
         // frintDomKat
         // 
         this.frintDomKat.Location = new System.Drawing.Point(115, 56);
         this.frintDomKat.Name = "frintDomKat";
         this.frintDomKat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.frintDomKat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Nazwa", "Nazwa", 63, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("kat_Podtytul", "Podtytuł", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
         this.frintDomKat.Properties.DataSource = this.zzsrmkKategoriaPobierzBindingSource;
         this.frintDomKat.Properties.DisplayMember = "kat_Nazwa";
         this.frintDomKat.Properties.NullText = "(brak)";
         this.frintDomKat.Properties.ValueMember = "kat_Id";
         this.frintDomKat.Size = new System.Drawing.Size(140, 20);
         this.frintDomKat.TabIndex = 3;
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
         // frintDomRej
         // 
         this.frintDomRej.Location = new System.Drawing.Point(115, 30);
         this.frintDomRej.Name = "frintDomRej";
         this.frintDomRej.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.frintDomRej.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rks_Symbol", "Symbol", 64, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rks_Nazwa", "Nazwa", 62, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("rks_Opis", "Opis", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
         this.frintDomRej.Properties.DataSource = this.zzsrmkRejestrPobierzBindingSource;
         this.frintDomRej.Properties.DisplayMember = "rks_Nazwa";
         this.frintDomRej.Properties.NullText = "(brak)";
         this.frintDomRej.Properties.ValueMember = "rks_Id";
         this.frintDomRej.Size = new System.Drawing.Size(140, 20);
         this.frintDomRej.TabIndex = 1;
         // 
         // zzsrmkRejestrPobierzBindingSource
         // 
         this.zzsrmkRejestrPobierzBindingSource.DataMember = "zzs_rmk_RejestrPobierz";
         this.zzsrmkRejestrPobierzBindingSource.DataSource = this.dS_Rozliczenie;
         // 
         // labelControl7
         // 
         this.labelControl7.Location = new System.Drawing.Point(5, 59);
         this.labelControl7.Name = "labelControl7";
         this.labelControl7.Size = new System.Drawing.Size(98, 13);
         this.labelControl7.TabIndex = 2;
         this.labelControl7.Text = "Domyślna kategoria:";
         // 
         // labelControl3
         // 
         this.labelControl3.Location = new System.Drawing.Point(5, 33);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(85, 13);
         this.labelControl3.TabIndex = 0;
         this.labelControl3.Text = "Domyślny rejestr:";
         // 
         // groupControl2
         // 
         this.groupControl2.Controls.Add(this.labelControl6);
         this.groupControl2.Controls.Add(this.frintIlDniHist);
         this.groupControl2.Controls.Add(this.frintIlDniHarm);
         this.groupControl2.Controls.Add(this.frintIlDniRoz);
         this.groupControl2.Controls.Add(this.labelControl5);
         this.groupControl2.Controls.Add(this.labelControl4);
         this.groupControl2.Location = new System.Drawing.Point(4, 4);
         this.groupControl2.Name = "groupControl2";
         this.groupControl2.Size = new System.Drawing.Size(271, 86);
         this.groupControl2.TabIndex = 0;
         this.groupControl2.Text = "Ilość wyświetlanych dni";
         // 
         // labelControl6
         // 
         this.labelControl6.Location = new System.Drawing.Point(5, 29);
         this.labelControl6.Name = "labelControl6";
         this.labelControl6.Size = new System.Drawing.Size(56, 13);
         this.labelControl6.TabIndex = 0;
         this.labelControl6.Text = "Rozliczenia:";
         // 
         // frintIlDniHist
         // 
         this.frintIlDniHist.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.frintIlDniHist.Location = new System.Drawing.Point(67, 54);
         this.frintIlDniHist.Name = "frintIlDniHist";
         this.frintIlDniHist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.frintIlDniHist.Properties.DisplayFormat.FormatString = "n0";
         this.frintIlDniHist.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frintIlDniHist.Properties.EditFormat.FormatString = "n0";
         this.frintIlDniHist.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frintIlDniHist.Properties.Mask.EditMask = "n0";
         this.frintIlDniHist.Size = new System.Drawing.Size(46, 20);
         this.frintIlDniHist.TabIndex = 5;
         // 
         // frintIlDniHarm
         // 
         this.frintIlDniHarm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.frintIlDniHarm.Location = new System.Drawing.Point(209, 26);
         this.frintIlDniHarm.Name = "frintIlDniHarm";
         this.frintIlDniHarm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.frintIlDniHarm.Properties.DisplayFormat.FormatString = "n0";
         this.frintIlDniHarm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frintIlDniHarm.Properties.EditFormat.FormatString = "n0";
         this.frintIlDniHarm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frintIlDniHarm.Properties.Mask.EditMask = "n0";
         this.frintIlDniHarm.Size = new System.Drawing.Size(46, 20);
         this.frintIlDniHarm.TabIndex = 3;
         // 
         // frintIlDniRoz
         // 
         this.frintIlDniRoz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.frintIlDniRoz.Location = new System.Drawing.Point(67, 26);
         this.frintIlDniRoz.Name = "frintIlDniRoz";
         this.frintIlDniRoz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.frintIlDniRoz.Properties.DisplayFormat.FormatString = "n0";
         this.frintIlDniRoz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frintIlDniRoz.Properties.EditFormat.FormatString = "n0";
         this.frintIlDniRoz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
         this.frintIlDniRoz.Properties.Mask.EditMask = "n0";
         this.frintIlDniRoz.Size = new System.Drawing.Size(46, 20);
         this.frintIlDniRoz.TabIndex = 1;
         // 
         // labelControl5
         // 
         this.labelControl5.Location = new System.Drawing.Point(5, 57);
         this.labelControl5.Name = "labelControl5";
         this.labelControl5.Size = new System.Drawing.Size(40, 13);
         this.labelControl5.TabIndex = 4;
         this.labelControl5.Text = "Historia:";
         // 
         // labelControl4
         // 
         this.labelControl4.Location = new System.Drawing.Point(132, 29);
         this.labelControl4.Name = "labelControl4";
         this.labelControl4.Size = new System.Drawing.Size(71, 13);
         this.labelControl4.TabIndex = 2;
         this.labelControl4.Text = "Harmonogram:";
         // 
         // xtraTabPage2
         // 
         this.xtraTabPage2.Controls.Add(this.groupControl4);
         this.xtraTabPage2.Controls.Add(this.groupControl1);
         this.xtraTabPage2.Name = "xtraTabPage2";
         this.xtraTabPage2.Size = new System.Drawing.Size(282, 228);
         this.xtraTabPage2.Text = "Zaawansowane";
         // 
         // btnZapisz
         // 
         this.btnZapisz.Anchor = System.Windows.Forms.AnchorStyles.None;
         this.btnZapisz.Location = new System.Drawing.Point(108, 266);
         this.btnZapisz.Name = "btnZapisz";
         this.btnZapisz.Size = new System.Drawing.Size(86, 23);
         this.btnZapisz.TabIndex = 1;
         this.btnZapisz.Text = "Zapisz";
         this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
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
         // Frm_Ustawienia
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(299, 299);
         this.Controls.Add(this.xtraTabControl1);
         this.Controls.Add(this.btnZapisz);
         this.Controls.Add(this.btnZamknij);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Frm_Ustawienia";
         this.Padding = new System.Windows.Forms.Padding(4);
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Ustawienia";
         this.Load += new System.EventHandler(this.Frm_Ustawienia_Load);
         ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
         this.groupControl4.ResumeLayout(false);
         this.groupControl4.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
         this.groupControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
         this.xtraTabControl1.ResumeLayout(false);
         this.frmTabProgram.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
         this.groupControl3.ResumeLayout(false);
         this.groupControl3.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frintDomKat.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.zzsrmkKategoriaPobierzBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frintDomRej.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.zzsrmkRejestrPobierzBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
         this.groupControl2.ResumeLayout(false);
         this.groupControl2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.frintIlDniHist.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frintIlDniHarm.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.frintIlDniRoz.Properties)).EndInit();
         this.xtraTabPage2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private DevExpress.XtraEditors.SimpleButton btnZamknij;
      private DevExpress.XtraEditors.GroupControl groupControl4;
      private DevExpress.XtraEditors.LabelControl labelControl1;
      private DevExpress.XtraEditors.SimpleButton btnWczytajLicencje;
      private DevExpress.XtraEditors.GroupControl groupControl1;
      private DevExpress.XtraEditors.SimpleButton btnWybierzSerwer;
      private DevExpress.XtraEditors.LabelControl lblFirma;
      private DevExpress.XtraEditors.LabelControl lblNIP;
      private DevExpress.XtraEditors.LabelControl labelControl2;
      private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
      private DevExpress.XtraTab.XtraTabPage frmTabProgram;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
      private DevExpress.XtraEditors.GroupControl groupControl2;
      private DevExpress.XtraEditors.LabelControl labelControl5;
      private DevExpress.XtraEditors.LabelControl labelControl4;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraEditors.SpinEdit frintIlDniHist;
      private DevExpress.XtraEditors.SpinEdit frintIlDniHarm;
      private DevExpress.XtraEditors.SpinEdit frintIlDniRoz;
      private DevExpress.XtraEditors.GroupControl groupControl3;
      private DevExpress.XtraEditors.LabelControl labelControl7;
      private DevExpress.XtraEditors.LabelControl labelControl6;
      private DevExpress.XtraEditors.LookUpEdit frintDomKat;
      private DevExpress.XtraEditors.LookUpEdit frintDomRej;
      private DevExpress.XtraEditors.SimpleButton btnZapisz;
      private System.Windows.Forms.BindingSource zzsrmkRejestrPobierzBindingSource;
      private renbeRen.Rozliczenia.DS_Rozliczenie dS_Rozliczenie;
      private renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_RejestrPobierzTableAdapter zzs_rmk_RejestrPobierzTableAdapter;
      private System.Windows.Forms.BindingSource zzsrmkKategoriaPobierzBindingSource;
      private renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_KategoriaPobierzTableAdapter zzs_rmk_KategoriaPobierzTableAdapter;
      private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
      private DevExpress.XtraEditors.SimpleButton btnSkrypt;
   }
}
