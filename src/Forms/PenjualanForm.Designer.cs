namespace PembayaranSekolah.Forms {
    partial class PenjualanForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PenjualanForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.kelasTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            this.jenisTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.kodeBarangInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.hargaJualInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.QtyInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.noSiswaInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.cariBarangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tglJualDT = new System.Windows.Forms.DateTimePicker();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.NamaYangBeli = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.totalDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.dgJual = new System.Windows.Forms.DataGridView();
            this.c_kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nama_items = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_jenis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aBarang = new Syncfusion.Windows.Forms.Tools.AutoComplete(this.components);
            this.aSiswa = new Syncfusion.Windows.Forms.Tools.AutoComplete(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kelasTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jenisTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBarangInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QtyInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noSiswaInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariBarangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NamaYangBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgJual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSiswa)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.kelasTxt);
            this.panel1.Controls.Add(this.sfButton1);
            this.panel1.Controls.Add(this.jenisTxt);
            this.panel1.Controls.Add(this.sfButton2);
            this.panel1.Controls.Add(this.simpanBtn);
            this.panel1.Controls.Add(this.kodeBarangInt);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.hargaJualInt);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.QtyInt);
            this.panel1.Controls.Add(this.noSiswaInt);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.cariBarangTxt);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.totalDec);
            this.panel1.Controls.Add(this.tglJualDT);
            this.panel1.Controls.Add(this.NamaYangBeli);
            this.panel1.Controls.Add(this.dgJual);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1198, 475);
            this.panel1.TabIndex = 0;
            // 
            // kelasTxt
            // 
            this.kelasTxt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.kelasTxt.Location = new System.Drawing.Point(322, 6);
            this.kelasTxt.Name = "kelasTxt";
            this.kelasTxt.Size = new System.Drawing.Size(152, 23);
            this.kelasTxt.TabIndex = 20;
            // 
            // sfButton1
            // 
            this.sfButton1.AccessibleName = "Button";
            this.sfButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sfButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.sfButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton1.Location = new System.Drawing.Point(949, 432);
            this.sfButton1.Name = "sfButton1";
            this.sfButton1.Size = new System.Drawing.Size(137, 29);
            this.sfButton1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.sfButton1.TabIndex = 19;
            this.sfButton1.Text = "Simpan dan Cetak [F6]";
            this.sfButton1.UseVisualStyleBackColor = false;
            this.sfButton1.Click += new System.EventHandler(this.sfButton1_Click);
            // 
            // jenisTxt
            // 
            this.jenisTxt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.jenisTxt.Location = new System.Drawing.Point(480, 73);
            this.jenisTxt.Name = "jenisTxt";
            this.jenisTxt.Size = new System.Drawing.Size(166, 23);
            this.jenisTxt.TabIndex = 18;
            this.jenisTxt.Visible = false;
            // 
            // sfButton2
            // 
            this.sfButton2.AccessibleName = "Button";
            this.sfButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sfButton2.BackColor = System.Drawing.Color.Gray;
            this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfButton2.ForeColor = System.Drawing.Color.White;
            this.sfButton2.Location = new System.Drawing.Point(1092, 432);
            this.sfButton2.Name = "sfButton2";
            this.sfButton2.Size = new System.Drawing.Size(97, 29);
            this.sfButton2.Style.BackColor = System.Drawing.Color.Gray;
            this.sfButton2.Style.ForeColor = System.Drawing.Color.White;
            this.sfButton2.TabIndex = 17;
            this.sfButton2.Text = "Tutup Form";
            this.sfButton2.UseVisualStyleBackColor = false;
            this.sfButton2.Click += new System.EventHandler(this.sfButton2_Click);
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpanBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new System.Drawing.Point(846, 432);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(97, 29);
            this.simpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.simpanBtn.TabIndex = 16;
            this.simpanBtn.Text = "Simpan [F5]";
            this.simpanBtn.UseVisualStyleBackColor = false;
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // kodeBarangInt
            // 
            this.kodeBarangInt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.kodeBarangInt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kodeBarangInt.IntegerValue = ((long)(0));
            this.kodeBarangInt.Location = new System.Drawing.Point(429, 44);
            this.kodeBarangInt.Name = "kodeBarangInt";
            this.kodeBarangInt.Size = new System.Drawing.Size(45, 23);
            this.kodeBarangInt.TabIndex = 15;
            this.kodeBarangInt.Visible = false;
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.autoLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoLabel5.Location = new System.Drawing.Point(356, 77);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(67, 15);
            this.autoLabel5.TabIndex = 14;
            this.autoLabel5.Text = "Harga Jual";
            this.autoLabel5.ThemeName = "Default";
            // 
            // hargaJualInt
            // 
            this.hargaJualInt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.hargaJualInt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.hargaJualInt.IntegerValue = ((long)(0));
            this.hargaJualInt.Location = new System.Drawing.Point(429, 73);
            this.hargaJualInt.Name = "hargaJualInt";
            this.hargaJualInt.Size = new System.Drawing.Size(45, 23);
            this.hargaJualInt.TabIndex = 4;
            this.hargaJualInt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hargaJualInt_KeyDown);
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoLabel1.Location = new System.Drawing.Point(267, 77);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(32, 15);
            this.autoLabel1.TabIndex = 12;
            this.autoLabel1.Text = "Qty";
            this.autoLabel1.ThemeName = "Default";
            // 
            // QtyInt
            // 
            this.QtyInt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.QtyInt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.QtyInt.IntegerValue = ((long)(0));
            this.QtyInt.Location = new System.Drawing.Point(305, 73);
            this.QtyInt.Name = "QtyInt";
            this.QtyInt.Size = new System.Drawing.Size(45, 23);
            this.QtyInt.TabIndex = 3;
            this.QtyInt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QtyInt_KeyDown);
            // 
            // noSiswaInt
            // 
            this.noSiswaInt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.noSiswaInt.Enabled = false;
            this.noSiswaInt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.noSiswaInt.IntegerValue = ((long)(0));
            this.noSiswaInt.Location = new System.Drawing.Point(480, 44);
            this.noSiswaInt.Name = "noSiswaInt";
            this.noSiswaInt.Size = new System.Drawing.Size(45, 23);
            this.noSiswaInt.TabIndex = 10;
            this.noSiswaInt.Visible = false;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.autoLabel4.DX = -87;
            this.autoLabel4.DY = 4;
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoLabel4.LabeledControl = this.cariBarangTxt;
            this.autoLabel4.Location = new System.Drawing.Point(16, 77);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(83, 15);
            this.autoLabel4.TabIndex = 9;
            this.autoLabel4.Text = "cari Barang";
            this.autoLabel4.ThemeName = "Default";
            // 
            // cariBarangTxt
            // 
            this.cariBarangTxt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cariBarangTxt.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.cariBarangTxt.Location = new System.Drawing.Point(103, 73);
            this.cariBarangTxt.Name = "cariBarangTxt";
            this.cariBarangTxt.Size = new System.Drawing.Size(147, 23);
            this.cariBarangTxt.TabIndex = 2;
            this.cariBarangTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cariBarangTxt_KeyDown);
            // 
            // autoLabel3
            // 
            this.autoLabel3.DX = -107;
            this.autoLabel3.DY = 4;
            this.autoLabel3.LabeledControl = this.tglJualDT;
            this.autoLabel3.Location = new System.Drawing.Point(9, 10);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(103, 15);
            this.autoLabel3.TabIndex = 7;
            this.autoLabel3.Text = "Tanggal Penjualan";
            // 
            // tglJualDT
            // 
            this.tglJualDT.Location = new System.Drawing.Point(116, 6);
            this.tglJualDT.Name = "tglJualDT";
            this.tglJualDT.Size = new System.Drawing.Size(200, 23);
            this.tglJualDT.TabIndex = 0;
            this.tglJualDT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tglJualDT_KeyDown);
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -107;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.NamaYangBeli;
            this.autoLabel2.Location = new System.Drawing.Point(9, 37);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(103, 15);
            this.autoLabel2.TabIndex = 6;
            this.autoLabel2.Text = "Nama Siswa";
            // 
            // NamaYangBeli
            // 
            this.NamaYangBeli.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.NamaYangBeli.Location = new System.Drawing.Point(116, 33);
            this.NamaYangBeli.Name = "NamaYangBeli";
            this.NamaYangBeli.Size = new System.Drawing.Size(358, 23);
            this.NamaYangBeli.TabIndex = 1;
            this.NamaYangBeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.namaSiswaTxt_KeyDown);
            // 
            // totalDec
            // 
            this.totalDec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalDec.BeforeTouchSize = new System.Drawing.Size(358, 23);
            this.totalDec.CurrencyDecimalDigits = 0;
            this.totalDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalDec.Font = new System.Drawing.Font("Segoe UI", 40F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalDec.Location = new System.Drawing.Point(652, 6);
            this.totalDec.Name = "totalDec";
            this.totalDec.ReadOnly = true;
            this.totalDec.Size = new System.Drawing.Size(537, 78);
            this.totalDec.TabIndex = 4;
            this.totalDec.TabStop = false;
            this.totalDec.Text = "Rp0";
            // 
            // dgJual
            // 
            this.dgJual.AllowUserToAddRows = false;
            this.dgJual.AllowUserToDeleteRows = false;
            this.dgJual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgJual.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgJual.ColumnHeadersHeight = 31;
            this.dgJual.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kode,
            this.c_nama_items,
            this.c_qty,
            this.c_harga,
            this.c_subtotal,
            this.c_jenis});
            this.dgJual.Location = new System.Drawing.Point(9, 102);
            this.dgJual.Name = "dgJual";
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1);
            this.dgJual.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgJual.RowTemplate.Height = 27;
            this.dgJual.Size = new System.Drawing.Size(1180, 316);
            this.dgJual.TabIndex = 5;
            this.dgJual.TabStop = false;
            this.dgJual.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgJual_CellFormatting);
            this.dgJual.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgJual_CellValueChanged);
            // 
            // c_kode
            // 
            this.c_kode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_kode.HeaderText = "Kode Barang";
            this.c_kode.Name = "c_kode";
            this.c_kode.ReadOnly = true;
            this.c_kode.Visible = false;
            this.c_kode.Width = 200;
            // 
            // c_nama_items
            // 
            this.c_nama_items.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_nama_items.HeaderText = "Nama Item";
            this.c_nama_items.Name = "c_nama_items";
            this.c_nama_items.ReadOnly = true;
            this.c_nama_items.Width = 400;
            // 
            // c_qty
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            this.c_qty.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_qty.HeaderText = "Jumlah";
            this.c_qty.Name = "c_qty";
            // 
            // c_harga
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.c_harga.DefaultCellStyle = dataGridViewCellStyle3;
            this.c_harga.HeaderText = "Harga";
            this.c_harga.Name = "c_harga";
            // 
            // c_subtotal
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.c_subtotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_subtotal.HeaderText = "Subtotal";
            this.c_subtotal.Name = "c_subtotal";
            this.c_subtotal.ReadOnly = true;
            // 
            // c_jenis
            // 
            this.c_jenis.HeaderText = "Jenis";
            this.c_jenis.Name = "c_jenis";
            // 
            // aBarang
            // 
            this.aBarang.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.aBarang.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.aBarang.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.aBarang.ParentForm = this;
            this.aBarang.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.Default;
            this.aBarang.ThemeName = "Default";
            this.aBarang.AutoCompleteItemBrowsed += new Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventHandler(this.aBarang_AutoCompleteItemBrowsed);
            // 
            // aSiswa
            // 
            this.aSiswa.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.aSiswa.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.aSiswa.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.aSiswa.ParentForm = this;
            this.aSiswa.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.Default;
            this.aSiswa.ThemeName = "Default";
            this.aSiswa.AutoCompleteItemSelected += new Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventHandler(this.aSiswa_AutoCompleteItemSelected);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(109, 26);
            // 
            // hapusToolStripMenuItem
            // 
            this.hapusToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hapusToolStripMenuItem.Image")));
            this.hapusToolStripMenuItem.Name = "hapusToolStripMenuItem";
            this.hapusToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.hapusToolStripMenuItem.Text = "Hapus";
            this.hapusToolStripMenuItem.Click += new System.EventHandler(this.hapusToolStripMenuItem_Click);
            // 
            // PenjualanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1222, 499);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "PenjualanForm";
            this.Text = "Penjualan";
            this.Load += new System.EventHandler(this.PenjualanForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PenjualanForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kelasTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jenisTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodeBarangInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QtyInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noSiswaInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cariBarangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NamaYangBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgJual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSiswa)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgJual;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalDec;
        private System.Windows.Forms.DateTimePicker tglJualDT;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt NamaYangBeli;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt cariBarangTxt;
        private Syncfusion.Windows.Forms.Tools.AutoComplete aBarang;
        private Syncfusion.Windows.Forms.Tools.AutoComplete aSiswa;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox noSiswaInt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox QtyInt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox hargaJualInt;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox kodeBarangInt;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hapusToolStripMenuItem;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt jenisTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kode;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama_items;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_subtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_jenis;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kelasTxt;
    }
}
