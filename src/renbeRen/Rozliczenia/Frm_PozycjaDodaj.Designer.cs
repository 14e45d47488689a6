namespace renbeRen.Rozliczenia {
    partial class Frm_PozycjaDodaj {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSymbol = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintRodzaj = new DevExpress.XtraEditors.RadioGroup();
            this.frintRodzajKonta = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.frdecProcent = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.frintKonto = new DevExpress.XtraEditors.LookUpEdit();
            this.zzsrmkKontoPobierzBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Rozliczenie = new renbeRen.Rozliczenia.DS_Rozliczenie();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtOpis = new DevExpress.XtraEditors.TextEdit();
            this.frdecKwota = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.epvError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.zzs_rmk_KontoPobierzTableAdapter = new renbeRen.Rozliczenia.DS_RozliczenieTableAdapters.zzs_rmk_KontoPobierzTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzajKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecProcent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkKontoPobierzBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(376, 198);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 6;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // btnDodaj
            // 
            this.btnDodaj.Location = new System.Drawing.Point(295, 198);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(75, 23);
            this.btnDodaj.TabIndex = 5;
            this.btnDodaj.Text = "Dodaj";
            this.btnDodaj.Click += new System.EventHandler(this.btnDodaj_Click);
            // 
            // lblNazwa
            // 
            this.lblNazwa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNazwa.Appearance.Options.UseFont = true;
            this.lblNazwa.Location = new System.Drawing.Point(116, 29);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(0, 13);
            this.lblNazwa.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Nazwa rozliczenia:";
            // 
            // lblSymbol
            // 
            this.lblSymbol.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSymbol.Appearance.Options.UseFont = true;
            this.lblSymbol.Location = new System.Drawing.Point(116, 11);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(0, 13);
            this.lblSymbol.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Symbol rozliczenia:";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.frintRodzaj);
            this.groupControl1.Controls.Add(this.frintRodzajKonta);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.frdecProcent);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.frintKonto);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.frtxtOpis);
            this.groupControl1.Controls.Add(this.frdecKwota);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 49);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(461, 143);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Pozycja";
            // 
            // frintRodzaj
            // 
            this.frintRodzaj.EditValue = 1;
            this.frintRodzaj.Location = new System.Drawing.Point(123, 55);
            this.frintRodzaj.Name = "frintRodzaj";
            this.frintRodzaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintRodzaj.Properties.Appearance.Options.UseBackColor = true;
            this.frintRodzaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Procent kw. jedn."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Stała kwota")});
            this.frintRodzaj.Size = new System.Drawing.Size(324, 20);
            this.frintRodzaj.TabIndex = 4;
            this.frintRodzaj.EditValueChanged += new System.EventHandler(this.frintRodzaj_EditValueChanged);
            // 
            // frintRodzajKonta
            // 
            this.frintRodzajKonta.Location = new System.Drawing.Point(252, 29);
            this.frintRodzajKonta.Name = "frintRodzajKonta";
            this.frintRodzajKonta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintRodzajKonta.Properties.Appearance.Options.UseBackColor = true;
            this.frintRodzajKonta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Konto Ma"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Konto Wn")});
            this.frintRodzajKonta.Size = new System.Drawing.Size(195, 20);
            this.frintRodzajKonta.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(74, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "Typ rozliczenia:";
            // 
            // frdecProcent
            // 
            this.frdecProcent.Location = new System.Drawing.Point(123, 81);
            this.frdecProcent.Name = "frdecProcent";
            this.frdecProcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecProcent.Properties.DisplayFormat.FormatString = "P";
            this.frdecProcent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecProcent.Properties.Mask.EditMask = "p";
            this.frdecProcent.Size = new System.Drawing.Size(123, 20);
            this.frdecProcent.TabIndex = 6;
            this.frdecProcent.EditValueChanged += new System.EventHandler(this.frdecProcent_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(101, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Procent kwoty jedn.:";
            // 
            // frintKonto
            // 
            this.frintKonto.Location = new System.Drawing.Point(123, 29);
            this.frintKonto.Name = "frintKonto";
            this.frintKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frintKonto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ko_Nr", "Numer", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ko_Nazwa", "Nazwa", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frintKonto.Properties.DataSource = this.zzsrmkKontoPobierzBindingSource;
            this.frintKonto.Properties.DisplayMember = "ko_Nr";
            this.frintKonto.Properties.NullText = "";
            this.frintKonto.Properties.ValueMember = "ko_Id";
            this.frintKonto.Size = new System.Drawing.Size(123, 20);
            this.frintKonto.TabIndex = 1;
            // 
            // zzsrmkKontoPobierzBindingSource
            // 
            this.zzsrmkKontoPobierzBindingSource.DataMember = "zzs_rmk_KontoPobierz";
            this.zzsrmkKontoPobierzBindingSource.DataSource = this.dS_Rozliczenie;
            // 
            // dS_Rozliczenie
            // 
            this.dS_Rozliczenie.DataSetName = "DS_Rozliczenie";
            this.dS_Rozliczenie.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Konto:";
            // 
            // frtxtOpis
            // 
            this.frtxtOpis.Location = new System.Drawing.Point(123, 107);
            this.frtxtOpis.Name = "frtxtOpis";
            this.frtxtOpis.Properties.MaxLength = 250;
            this.frtxtOpis.Size = new System.Drawing.Size(324, 20);
            this.frtxtOpis.TabIndex = 10;
            // 
            // frdecKwota
            // 
            this.frdecKwota.Location = new System.Drawing.Point(324, 81);
            this.frdecKwota.Name = "frdecKwota";
            this.frdecKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frdecKwota.Properties.DisplayFormat.FormatString = "n2";
            this.frdecKwota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecKwota.Properties.EditFormat.FormatString = "n2";
            this.frdecKwota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.frdecKwota.Properties.Mask.BeepOnError = true;
            this.frdecKwota.Properties.Mask.EditMask = "n2";
            this.frdecKwota.Properties.ReadOnly = true;
            this.frdecKwota.Size = new System.Drawing.Size(123, 20);
            this.frdecKwota.TabIndex = 8;
            this.frdecKwota.EditValueChanged += new System.EventHandler(this.frdecKwota_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(254, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Kwota:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 110);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(25, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Opis:";
            // 
            // epvError
            // 
            this.epvError.ContainerControl = this;
            // 
            // zzs_rmk_KontoPobierzTableAdapter
            // 
            this.zzs_rmk_KontoPobierzTableAdapter.ClearBeforeFill = true;
            // 
            // Frm_PozycjaDodaj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 226);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnDodaj);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PozycjaDodaj";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja";
            this.Load += new System.EventHandler(this.Frm_PozycjaDodaj_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintRodzajKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecProcent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzsrmkKontoPobierzBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Rozliczenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frtxtOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frdecKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epvError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.SimpleButton btnDodaj;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblSymbol;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit frdecProcent;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit frintKonto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit frtxtOpis;
        private DevExpress.XtraEditors.CalcEdit frdecKwota;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup frintRodzajKonta;
        private System.Windows.Forms.BindingSource zzsrmkKontoPobierzBindingSource;
        private DS_Rozliczenie dS_Rozliczenie;
        private DS_RozliczenieTableAdapters.zzs_rmk_KontoPobierzTableAdapter zzs_rmk_KontoPobierzTableAdapter;
        private DevExpress.XtraEditors.RadioGroup frintRodzaj;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider epvError;
    }
}
