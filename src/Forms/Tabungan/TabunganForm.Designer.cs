namespace PembayaranSekolah.Forms.Tabungan
{
    partial class TabunganForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.namaText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.tanggalTab = new System.Windows.Forms.DateTimePicker();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dgTab = new System.Windows.Forms.DataGridView();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.masukDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keluarDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.sfTutup = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.noSiswaInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.autoC = new Syncfusion.Windows.Forms.Tools.AutoComplete(this.components);
            this.c_tanggal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_masuk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_keluar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masukDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keluarDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noSiswaInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoC)).BeginInit();
            this.SuspendLayout();
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -104;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.namaText;
            this.autoLabel1.Location = new System.Drawing.Point(26, 42);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(100, 15);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "Ketik Nama Siswa";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.noSiswaInt);
            this.panel1.Controls.Add(this.simpanBtn);
            this.panel1.Controls.Add(this.sfTutup);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.keluarDec);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.masukDec);
            this.panel1.Controls.Add(this.dgTab);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.totalDec);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.tanggalTab);
            this.panel1.Controls.Add(this.namaText);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1161, 474);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // namaText
            // 
            this.namaText.BeforeTouchSize = new System.Drawing.Size(44, 23);
            this.namaText.Location = new System.Drawing.Point(130, 38);
            this.namaText.Name = "namaText";
            this.namaText.Size = new System.Drawing.Size(250, 23);
            this.namaText.TabIndex = 1;
            // 
            // tanggalTab
            // 
            this.tanggalTab.Location = new System.Drawing.Point(130, 9);
            this.tanggalTab.Name = "tanggalTab";
            this.tanggalTab.Size = new System.Drawing.Size(200, 23);
            this.tanggalTab.TabIndex = 0;
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -104;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.tanggalTab;
            this.autoLabel2.Location = new System.Drawing.Point(26, 13);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(100, 15);
            this.autoLabel2.TabIndex = 3;
            this.autoLabel2.Text = "Tanggal";
            // 
            // totalDec
            // 
            this.totalDec.BeforeTouchSize = new System.Drawing.Size(44, 23);
            this.totalDec.CurrencyDecimalDigits = 0;
            this.totalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalDec.Enabled = false;
            this.totalDec.Location = new System.Drawing.Point(130, 67);
            this.totalDec.Name = "totalDec";
            this.totalDec.Size = new System.Drawing.Size(250, 23);
            this.totalDec.TabIndex = 2;
            this.totalDec.Text = "Rp0";
            // 
            // autoLabel3
            // 
            this.autoLabel3.Location = new System.Drawing.Point(24, 69);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(86, 15);
            this.autoLabel3.TabIndex = 5;
            this.autoLabel3.Text = "Total tabungan";
            // 
            // dgTab
            // 
            this.dgTab.AllowUserToAddRows = false;
            this.dgTab.AllowUserToDeleteRows = false;
            this.dgTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTab.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgTab.ColumnHeadersHeight = 31;
            this.dgTab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_tanggal,
            this.c_masuk,
            this.c_keluar});
            this.dgTab.Location = new System.Drawing.Point(386, 43);
            this.dgTab.Name = "dgTab";
            this.dgTab.ReadOnly = true;
            this.dgTab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTab.Size = new System.Drawing.Size(758, 415);
            this.dgTab.TabIndex = 6;
            // 
            // autoLabel4
            // 
            this.autoLabel4.DY = -19;
            this.autoLabel4.LabeledControl = this.masukDec;
            this.autoLabel4.Location = new System.Drawing.Point(130, 104);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel4.Size = new System.Drawing.Size(65, 15);
            this.autoLabel4.TabIndex = 8;
            this.autoLabel4.Text = "Menabung";
            // 
            // masukDec
            // 
            this.masukDec.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.masukDec.BeforeTouchSize = new System.Drawing.Size(44, 23);
            this.masukDec.CurrencyDecimalDigits = 0;
            this.masukDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.masukDec.Location = new System.Drawing.Point(130, 123);
            this.masukDec.Name = "masukDec";
            this.masukDec.Size = new System.Drawing.Size(107, 23);
            this.masukDec.TabIndex = 3;
            this.masukDec.Text = "Rp0";
            // 
            // autoLabel5
            // 
            this.autoLabel5.DY = -19;
            this.autoLabel5.LabeledControl = this.keluarDec;
            this.autoLabel5.Location = new System.Drawing.Point(273, 104);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Position = Syncfusion.Windows.Forms.Tools.AutoLabelPosition.Top;
            this.autoLabel5.Size = new System.Drawing.Size(94, 15);
            this.autoLabel5.TabIndex = 10;
            this.autoLabel5.Text = "Ambil Tabungan";
            // 
            // keluarDec
            // 
            this.keluarDec.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.keluarDec.BeforeTouchSize = new System.Drawing.Size(44, 23);
            this.keluarDec.CurrencyDecimalDigits = 0;
            this.keluarDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.keluarDec.Location = new System.Drawing.Point(273, 123);
            this.keluarDec.Name = "keluarDec";
            this.keluarDec.Size = new System.Drawing.Size(107, 23);
            this.keluarDec.TabIndex = 4;
            this.keluarDec.Text = "Rp0";
            // 
            // sfTutup
            // 
            this.sfTutup.AccessibleName = "Button";
            this.sfTutup.BackColor = System.Drawing.Color.Gray;
            this.sfTutup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfTutup.ForeColor = System.Drawing.Color.White;
            this.sfTutup.Location = new System.Drawing.Point(1048, 9);
            this.sfTutup.Name = "sfTutup";
            this.sfTutup.Size = new System.Drawing.Size(96, 28);
            this.sfTutup.Style.BackColor = System.Drawing.Color.Gray;
            this.sfTutup.Style.ForeColor = System.Drawing.Color.White;
            this.sfTutup.TabIndex = 11;
            this.sfTutup.Text = "Tutup Form";
            this.sfTutup.UseVisualStyleBackColor = false;
            this.sfTutup.Click += new System.EventHandler(this.sfTutup_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new System.Drawing.Point(273, 188);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(107, 41);
            this.simpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpanBtn.TabIndex = 5;
            this.simpanBtn.Text = "Simpan ";
            this.simpanBtn.UseVisualStyleBackColor = false;
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // noSiswaInt
            // 
            this.noSiswaInt.BeforeTouchSize = new System.Drawing.Size(44, 23);
            this.noSiswaInt.IntegerValue = ((long)(0));
            this.noSiswaInt.Location = new System.Drawing.Point(336, 9);
            this.noSiswaInt.Name = "noSiswaInt";
            this.noSiswaInt.Size = new System.Drawing.Size(44, 23);
            this.noSiswaInt.TabIndex = 13;
            this.noSiswaInt.Text = "0";
            // 
            // autoC
            // 
            this.autoC.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.autoC.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.autoC.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.autoC.ParentForm = this;
            this.autoC.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.Default;
            this.autoC.AutoCompleteItemSelected += new Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventHandler(this.autoC_AutoCompleteItemSelected);
            // 
            // c_tanggal
            // 
            this.c_tanggal.HeaderText = "Tanggal";
            this.c_tanggal.Name = "c_tanggal";
            this.c_tanggal.ReadOnly = true;
            // 
            // c_masuk
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.c_masuk.DefaultCellStyle = dataGridViewCellStyle1;
            this.c_masuk.HeaderText = "Masuk";
            this.c_masuk.Name = "c_masuk";
            this.c_masuk.ReadOnly = true;
            // 
            // c_keluar
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.c_keluar.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_keluar.HeaderText = "Keluar";
            this.c_keluar.Name = "c_keluar";
            this.c_keluar.ReadOnly = true;
            // 
            // TabunganForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1185, 498);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "TabunganForm";
            this.Text = "Tabungan Siswa";
            this.Load += new System.EventHandler(this.TabunganForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabunganForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabunganForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masukDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keluarDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noSiswaInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoC)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.DateTimePicker tanggalTab;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.DataGridView dgTab;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox keluarDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox masukDec;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.WinForms.Controls.SfButton sfTutup;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox noSiswaInt;
        private Syncfusion.Windows.Forms.Tools.AutoComplete autoC;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_tanggal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_masuk;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_keluar;
    }
}
