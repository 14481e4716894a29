namespace PembayaranSekolah.Forms
{
    partial class TahunAjaranForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tahun_ajaranUpDown = new Syncfusion.Windows.Forms.Tools.DomainUpDownExt();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.SuspendLayout();
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -80;
            this.autoLabel1.DY = 4;
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.LabeledControl = this.tahun_ajaranUpDown;
            this.autoLabel1.Location = new System.Drawing.Point(26, 41);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(76, 15);
            this.autoLabel1.TabIndex = 2;
            this.autoLabel1.Text = "Tahun Ajaran";
            // 
            // tahun_ajaranUpDown
            // 
            this.tahun_ajaranUpDown.BeforeTouchSize = new System.Drawing.Size(86, 23);
            this.tahun_ajaranUpDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tahun_ajaranUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tahun_ajaranUpDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tahun_ajaranUpDown.Location = new System.Drawing.Point(106, 37);
            this.tahun_ajaranUpDown.Name = "tahun_ajaranUpDown";
            this.tahun_ajaranUpDown.Size = new System.Drawing.Size(86, 23);
            this.tahun_ajaranUpDown.TabIndex = 3;
            this.tahun_ajaranUpDown.Text = "2021 / 2022";
            this.tahun_ajaranUpDown.ThemeName = "Metro";
            this.tahun_ajaranUpDown.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(219, 37);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(141, 28);
            this.sfButton1.TabIndex = 4;
            this.sfButton1.Text = "Set Tahun Ajaran Aktif";
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // TahunAjaranForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 128);
            this.Controls.Add(this.sfButton1);
            this.Controls.Add(this.autoLabel1);
            this.Controls.Add(this.tahun_ajaranUpDown);
            this.Name = "TahunAjaranForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "TahunAjaranForm";
            this.Load += new System.EventHandler(this.TahunAjaranForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.DomainUpDownExt tahun_ajaranUpDown;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
    }
}
