namespace elmeTia.Administracja
{
    partial class Frm_Splash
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
            this.components = new System.ComponentModel.Container();
            this.lblProgram = new DevExpress.XtraEditors.LabelControl();
            this.lblTekst = new DevExpress.XtraEditors.LabelControl();
            this.tmrZamknij = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblProgram
            // 
            this.lblProgram.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblProgram.Appearance.Options.UseFont = true;
            this.lblProgram.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProgram.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgram.Location = new System.Drawing.Point(12, 20);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(336, 30);
            this.lblProgram.TabIndex = 0;
            this.lblProgram.Text = "valvaNo - RMK";
            this.lblProgram.Click += new System.EventHandler(this.Frm_Splash_Click);
            // 
            // lblTekst
            // 
            this.lblTekst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTekst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTekst.Location = new System.Drawing.Point(12, 60);
            this.lblTekst.Name = "lblTekst";
            this.lblTekst.Size = new System.Drawing.Size(336, 70);
            this.lblTekst.TabIndex = 1;
            this.lblTekst.Text = "";
            this.lblTekst.Click += new System.EventHandler(this.Frm_Splash_Click);
            // 
            // tmrZamknij
            // 
            this.tmrZamknij.Interval = 1500;
            this.tmrZamknij.Tick += new System.EventHandler(this.tmrZamknij_Tick);
            // 
            // Frm_Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.Controls.Add(this.lblTekst);
            this.Controls.Add(this.lblProgram);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_Splash";
            this.Click += new System.EventHandler(this.Frm_Splash_Click);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblProgram;
        private DevExpress.XtraEditors.LabelControl lblTekst;
        private System.Windows.Forms.Timer tmrZamknij;
    }
}
