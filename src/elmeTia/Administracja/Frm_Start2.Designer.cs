namespace elmeTia.Administracja
{
    partial class Frm_Start2
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwalnia używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.frtxtSerwer = new DevExpress.XtraEditors.TextEdit();
            this.frtxtLogin = new DevExpress.XtraEditors.TextEdit();
            this.frtxtHaslo = new DevExpress.XtraEditors.TextEdit();
            this.btnPolacz = new DevExpress.XtraEditors.SimpleButton();
            this.frtxtBaza = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.frtxtSerwer);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.frtxtLogin);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.frtxtHaslo);
            this.groupControl1.Controls.Add(this.btnPolacz);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(292, 145);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Serwer";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Serwer:";
            // 
            // frtxtSerwer
            // 
            this.frtxtSerwer.Location = new System.Drawing.Point(80, 30);
            this.frtxtSerwer.Name = "frtxtSerwer";
            this.frtxtSerwer.Size = new System.Drawing.Size(200, 20);
            this.frtxtSerwer.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Login:";
            // 
            // frtxtLogin
            // 
            this.frtxtLogin.Location = new System.Drawing.Point(80, 56);
            this.frtxtLogin.Name = "frtxtLogin";
            this.frtxtLogin.Size = new System.Drawing.Size(200, 20);
            this.frtxtLogin.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Hasło:";
            // 
            // frtxtHaslo
            // 
            this.frtxtHaslo.Location = new System.Drawing.Point(80, 82);
            this.frtxtHaslo.Name = "frtxtHaslo";
            this.frtxtHaslo.Properties.PasswordChar = '*';
            this.frtxtHaslo.Size = new System.Drawing.Size(200, 20);
            this.frtxtHaslo.TabIndex = 5;
            // 
            // btnPolacz
            // 
            this.btnPolacz.Location = new System.Drawing.Point(180, 110);
            this.btnPolacz.Name = "btnPolacz";
            this.btnPolacz.Size = new System.Drawing.Size(100, 23);
            this.btnPolacz.TabIndex = 6;
            this.btnPolacz.Text = "Połącz";
            this.btnPolacz.Click += new System.EventHandler(this.btnPolacz_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.frtxtBaza);
            this.groupControl2.Location = new System.Drawing.Point(4, 155);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(292, 62);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Baza danych podmiotu";
            // 
            // frtxtBaza
            // 
            this.frtxtBaza.Location = new System.Drawing.Point(12, 30);
            this.frtxtBaza.Name = "frtxtBaza";
            this.frtxtBaza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.frtxtBaza.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("baza", "Baza", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("pd_Nazwa", "Podmiot", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.frtxtBaza.Properties.DisplayMember = "baza";
            this.frtxtBaza.Properties.NullText = "(wybierz)";
            this.frtxtBaza.Properties.ValueMember = "baza";
            this.frtxtBaza.Size = new System.Drawing.Size(268, 20);
            this.frtxtBaza.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(140, 223);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(221, 223);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 3;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // Frm_Start2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 252);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Start2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wybór bazy danych";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit frtxtSerwer;
        private DevExpress.XtraEditors.TextEdit frtxtLogin;
        private DevExpress.XtraEditors.TextEdit frtxtHaslo;
        private DevExpress.XtraEditors.SimpleButton btnPolacz;
        private DevExpress.XtraEditors.LookUpEdit frtxtBaza;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
