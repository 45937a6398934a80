namespace okulZili
{
    partial class yazKisSaatAyari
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

        private void InitializeComponent()
        {
            this.rbYazSaati = new System.Windows.Forms.RadioButton();
            this.rbKisSaati = new System.Windows.Forms.RadioButton();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbYazSaati
            // 
            this.rbYazSaati.AutoSize = true;
            this.rbYazSaati.Location = new System.Drawing.Point(24, 20);
            this.rbYazSaati.Name = "rbYazSaati";
            this.rbYazSaati.TabIndex = 0;
            this.rbYazSaati.Text = "Yaz Saati";
            // 
            // rbKisSaati
            // 
            this.rbKisSaati.AutoSize = true;
            this.rbKisSaati.Location = new System.Drawing.Point(24, 48);
            this.rbKisSaati.Name = "rbKisSaati";
            this.rbKisSaati.TabIndex = 1;
            this.rbKisSaati.Text = "Kış Saati";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(24, 84);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(137, 35);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // yazKisSaatAyari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(190, 140);
            this.Controls.Add(this.rbYazSaati);
            this.Controls.Add(this.rbKisSaati);
            this.Controls.Add(this.btnKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "yazKisSaatAyari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yaz Kış Saati Ayarı";
            this.Load += new System.EventHandler(this.yazKisSaatAyari_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbYazSaati;
        private System.Windows.Forms.RadioButton rbKisSaati;
        private System.Windows.Forms.Button btnKaydet;
    }
}
