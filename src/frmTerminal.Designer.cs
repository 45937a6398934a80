namespace okulZili
{
    partial class frmTerminal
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.btnYukle = new System.Windows.Forms.Button();
            this.rbText = new System.Windows.Forms.RadioButton();
            this.rbHex = new System.Windows.Forms.RadioButton();
            this.rtfTerminal = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // cmbPortName
            // 
            this.cmbPortName.Location = new System.Drawing.Point(50, 12);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(200, 21);
            this.cmbPortName.TabIndex = 1;
            // 
            // btnYukle
            // 
            this.btnYukle.Location = new System.Drawing.Point(262, 10);
            this.btnYukle.Name = "btnYukle";
            this.btnYukle.Size = new System.Drawing.Size(90, 25);
            this.btnYukle.TabIndex = 2;
            this.btnYukle.Text = "Yükle";
            this.btnYukle.Click += new System.EventHandler(this.btnYukle_Click);
            // 
            // rbText
            // 
            this.rbText.Location = new System.Drawing.Point(370, 12);
            this.rbText.Name = "rbText";
            this.rbText.Size = new System.Drawing.Size(55, 21);
            this.rbText.TabIndex = 3;
            this.rbText.Text = "Text";
            // 
            // rbHex
            // 
            this.rbHex.Checked = true;
            this.rbHex.Location = new System.Drawing.Point(430, 12);
            this.rbHex.Name = "rbHex";
            this.rbHex.Size = new System.Drawing.Size(55, 21);
            this.rbHex.TabIndex = 4;
            this.rbHex.Text = "Hex";
            // 
            // rtfTerminal
            // 
            this.rtfTerminal.Location = new System.Drawing.Point(12, 45);
            this.rtfTerminal.Name = "rtfTerminal";
            this.rtfTerminal.ReadOnly = true;
            this.rtfTerminal.Size = new System.Drawing.Size(476, 300);
            this.rtfTerminal.TabIndex = 5;
            this.rtfTerminal.Text = "";
            // 
            // frmTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 357);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPortName);
            this.Controls.Add(this.btnYukle);
            this.Controls.Add(this.rbText);
            this.Controls.Add(this.rbHex);
            this.Controls.Add(this.rtfTerminal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmTerminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cihaza Yükle";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTerminal_FormClosed);
            this.Load += new System.EventHandler(this.frmTerminal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.Button btnYukle;
        private System.Windows.Forms.RadioButton rbText;
        private System.Windows.Forms.RadioButton rbHex;
        private System.Windows.Forms.RichTextBox rtfTerminal;
    }
}
