namespace PembayaranSekolah.Forms.Keuangan
{
    partial class bayarSekolahForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.sfSimpan = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.kembaliDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.currencyTextBox2 = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.batalBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kembaliDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDec)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.sfButton2);
            this.panel1.Controls.Add(this.sfButton1);
            this.panel1.Controls.Add(this.sfSimpan);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.kembaliDec);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.currencyTextBox2);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.totalDec);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 250);
            this.panel1.TabIndex = 0;
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.ForeColor = System.Drawing.Color.White;
            this.sfButton1.Location = new System.Drawing.Point(232, 163);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(110, 48);
            this.sfButton1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sfButton1.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton1.TabIndex = 5;
            this.sfButton1.Text = "Simpan Dan Cetak";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // sfSimpan
            // 
            this.sfSimpan.AccessibleName = "Button";
            this.sfSimpan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.sfSimpan.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfSimpan.Location = new System.Drawing.Point(130, 163);
            this.sfSimpan.Name = "sfSimpan";
            this.sfSimpan.Size = new System.Drawing.Size(96, 48);
            this.sfSimpan.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.sfSimpan.TabIndex = 4;
            this.sfSimpan.Text = "Simpan";
            this.sfSimpan.UseVisualStyleBackColor = false;
            this.sfSimpan.Click += new System.EventHandler(this.sfSimpan_Click);
            // 
            // autoLabel3
            // 
            this.autoLabel3.DX = -87;
            this.autoLabel3.DY = 3;
            this.autoLabel3.LabeledControl = this.kembaliDec;
            this.autoLabel3.Location = new System.Drawing.Point(19, 126);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(83, 28);
            this.autoLabel3.TabIndex = 5;
            this.autoLabel3.Text = "Kembali";
            // 
            // kembaliDec
            // 
            this.kembaliDec.BeforeTouchSize = new System.Drawing.Size(348, 34);
            this.kembaliDec.CurrencyDecimalDigits = 0;
            this.kembaliDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kembaliDec.Enabled = false;
            this.kembaliDec.Location = new System.Drawing.Point(106, 123);
            this.kembaliDec.Name = "kembaliDec";
            this.kembaliDec.Size = new System.Drawing.Size(348, 34);
            this.kembaliDec.TabIndex = 2;
            this.kembaliDec.Text = "Rp0";
            this.kembaliDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -64;
            this.autoLabel2.DY = 3;
            this.autoLabel2.LabeledControl = this.currencyTextBox2;
            this.autoLabel2.Location = new System.Drawing.Point(42, 74);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(60, 28);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Bayar";
            // 
            // currencyTextBox2
            // 
            this.currencyTextBox2.BeforeTouchSize = new System.Drawing.Size(348, 34);
            this.currencyTextBox2.CurrencyDecimalDigits = 0;
            this.currencyTextBox2.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.currencyTextBox2.Location = new System.Drawing.Point(106, 71);
            this.currencyTextBox2.Name = "currencyTextBox2";
            this.currencyTextBox2.Size = new System.Drawing.Size(348, 34);
            this.currencyTextBox2.TabIndex = 1;
            this.currencyTextBox2.Text = "Rp0";
            this.currencyTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.currencyTextBox2.TextChanged += new System.EventHandler(this.currencyTextBox2_TextChanged);
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -58;
            this.autoLabel1.DY = 3;
            this.autoLabel1.LabeledControl = this.totalDec;
            this.autoLabel1.Location = new System.Drawing.Point(48, 34);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(54, 28);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "Total";
            // 
            // totalDec
            // 
            this.totalDec.BeforeTouchSize = new System.Drawing.Size(348, 34);
            this.totalDec.CurrencyDecimalDigits = 0;
            this.totalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalDec.Enabled = false;
            this.totalDec.Location = new System.Drawing.Point(106, 31);
            this.totalDec.Name = "totalDec";
            this.totalDec.Size = new System.Drawing.Size(348, 34);
            this.totalDec.TabIndex = 0;
            this.totalDec.Text = "Rp0";
            this.totalDec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // batalBtn
            // 
            this.batalBtn.AccessibleName = "Button";
            this.batalBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.batalBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.batalBtn.Location = new System.Drawing.Point(425, 5);
            this.batalBtn.Name = "batalBtn";
            this.batalBtn.Size = new System.Drawing.Size(63, 48);
            this.batalBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.batalBtn.TabIndex = 7;
            this.batalBtn.Text = "Batal";
            this.batalBtn.UseVisualStyleBackColor = false;
            this.batalBtn.Click += new System.EventHandler(this.batalBtn_Click);
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.BackColor = System.Drawing.Color.Green;
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.ForeColor = System.Drawing.Color.White;
            this.sfButton2.Location = new System.Drawing.Point(348, 163);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(110, 48);
            this.sfButton2.Style.BackColor = System.Drawing.Color.Green;
            this.sfButton2.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton2.TabIndex = 3;
            this.sfButton2.Text = "Simpan Cetak Kecil";
            this.sfButton2.UseVisualStyleBackColor = false;
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // bayarSekolahForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 333);
            this.CloseButtonVisible = false;
            this.ControlBox = false;
            this.Controls.Add(this.batalBtn);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bayarSekolahForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Bayar Biaya Sekolah";
            this.Load += new System.EventHandler(this.bayarSekolahForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kembaliDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDec)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox kembaliDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox currencyTextBox2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalDec;
        private Syncfusion.WinForms.Controls.SfButton sfSimpan;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private Syncfusion.WinForms.Controls.SfButton batalBtn;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
    }
}
