namespace PembayaranSekolah.Forms.Keuangan
{
    partial class PembayaranForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PembayaranForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.noSiswaInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.cariBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.kelasText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.namaText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noIndukText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.noBayarTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel9 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tglBayar = new System.Windows.Forms.DateTimePicker();
            this.tahunAjaranTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgBayarNota = new System.Windows.Forms.DataGridView();
            this.c_bayar_nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bulan_awal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_jumlah_nota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgBulanan = new System.Windows.Forms.DataGridView();
            this.c_idbiayaBualan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_biaya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_juli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_Agustus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_september = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_oktober = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nopember = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_desember = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_januari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_februari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_maret = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_april = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_mei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_id12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_juni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dgNonBulanan = new System.Windows.Forms.DataGridView();
            this.c_idBiayaNonBulanan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_biayaNon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_jumlahNon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.delBayar = new Syncfusion.WinForms.Controls.SfButton();
            this.totalBayar = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel8 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dgBayar = new System.Windows.Forms.DataGridView();
            this.c_bayar_idtarif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bayar_pembayaran = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bayar_bulan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_bayar_jumlah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfSimpan = new Syncfusion.WinForms.Controls.SfButton();
            this.sfTutup = new Syncfusion.WinForms.Controls.SfButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noSiswaInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kelasText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noIndukText)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noBayarTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tahunAjaranTxt)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBayarNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBulanan)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNonBulanan)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalBayar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBayar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.noSiswaInt);
            this.panel1.Controls.Add(this.cariBtn);
            this.panel1.Controls.Add(this.kelasText);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.namaText);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.noIndukText);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 95);
            this.panel1.TabIndex = 0;
            // 
            // noSiswaInt
            // 
            this.noSiswaInt.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.noSiswaInt.IntegerValue = ((long)(1));
            this.noSiswaInt.Location = new System.Drawing.Point(390, 3);
            this.noSiswaInt.Name = "noSiswaInt";
            this.noSiswaInt.Size = new System.Drawing.Size(73, 23);
            this.noSiswaInt.TabIndex = 14;
            this.noSiswaInt.Text = "1";
            this.noSiswaInt.TextChanged += new System.EventHandler(this.noSiswaInt_TextChanged);
            // 
            // cariBtn
            // 
            this.cariBtn.AccessibleName = "Button";
            this.cariBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cariBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cariBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.cariBtn.Location = new System.Drawing.Point(289, 4);
            this.cariBtn.Name = "cariBtn";
            this.cariBtn.Size = new System.Drawing.Size(95, 25);
            this.cariBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cariBtn.TabIndex = 13;
            this.cariBtn.Text = "Cari Siswa [F3]";
            this.cariBtn.UseVisualStyleBackColor = false;
            this.cariBtn.Click += new System.EventHandler(this.cariBtn_Click);
            // 
            // kelasText
            // 
            this.kelasText.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.kelasText.Enabled = false;
            this.kelasText.Location = new System.Drawing.Point(107, 55);
            this.kelasText.Name = "kelasText";
            this.kelasText.Size = new System.Drawing.Size(176, 23);
            this.kelasText.TabIndex = 5;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -104;
            this.autoLabel4.DY = -1;
            this.autoLabel4.LabeledControl = this.kelasText;
            this.autoLabel4.Location = new System.Drawing.Point(3, 54);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(100, 13);
            this.autoLabel4.TabIndex = 4;
            this.autoLabel4.Text = "Kelas";
            // 
            // namaText
            // 
            this.namaText.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.namaText.Enabled = false;
            this.namaText.Location = new System.Drawing.Point(107, 30);
            this.namaText.Name = "namaText";
            this.namaText.Size = new System.Drawing.Size(356, 23);
            this.namaText.TabIndex = 3;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -104;
            this.autoLabel3.DY = -1;
            this.autoLabel3.LabeledControl = this.namaText;
            this.autoLabel3.Location = new System.Drawing.Point(3, 29);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(100, 13);
            this.autoLabel3.TabIndex = 2;
            this.autoLabel3.Text = "Nama";
            // 
            // noIndukText
            // 
            this.noIndukText.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.noIndukText.Location = new System.Drawing.Point(107, 6);
            this.noIndukText.Name = "noIndukText";
            this.noIndukText.Size = new System.Drawing.Size(176, 23);
            this.noIndukText.TabIndex = 1;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -104;
            this.autoLabel1.DY = -1;
            this.autoLabel1.LabeledControl = this.noIndukText;
            this.autoLabel1.Location = new System.Drawing.Point(3, 5);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(100, 13);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "Cari No Induk";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.noBayarTxt);
            this.panel2.Controls.Add(this.autoLabel9);
            this.panel2.Controls.Add(this.autoLabel5);
            this.panel2.Controls.Add(this.tglBayar);
            this.panel2.Controls.Add(this.tahunAjaranTxt);
            this.panel2.Controls.Add(this.autoLabel7);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(496, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 95);
            this.panel2.TabIndex = 6;
            // 
            // noBayarTxt
            // 
            this.noBayarTxt.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.noBayarTxt.Enabled = false;
            this.noBayarTxt.Location = new System.Drawing.Point(116, 5);
            this.noBayarTxt.Name = "noBayarTxt";
            this.noBayarTxt.Size = new System.Drawing.Size(207, 23);
            this.noBayarTxt.TabIndex = 5;
            // 
            // autoLabel9
            // 
            this.autoLabel9.AutoSize = false;
            this.autoLabel9.DX = -104;
            this.autoLabel9.DY = -1;
            this.autoLabel9.LabeledControl = this.noBayarTxt;
            this.autoLabel9.Location = new System.Drawing.Point(12, 4);
            this.autoLabel9.Name = "autoLabel9";
            this.autoLabel9.Size = new System.Drawing.Size(100, 23);
            this.autoLabel9.TabIndex = 4;
            this.autoLabel9.Text = "No Bayar";
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.Location = new System.Drawing.Point(12, 56);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(100, 22);
            this.autoLabel5.TabIndex = 3;
            this.autoLabel5.Text = "Tanggal Bayar";
            // 
            // tglBayar
            // 
            this.tglBayar.Location = new System.Drawing.Point(116, 56);
            this.tglBayar.Name = "tglBayar";
            this.tglBayar.Size = new System.Drawing.Size(207, 23);
            this.tglBayar.TabIndex = 2;
            this.tglBayar.ValueChanged += new System.EventHandler(this.tglBayar_ValueChanged);
            // 
            // tahunAjaranTxt
            // 
            this.tahunAjaranTxt.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.tahunAjaranTxt.Location = new System.Drawing.Point(116, 30);
            this.tahunAjaranTxt.Name = "tahunAjaranTxt";
            this.tahunAjaranTxt.Size = new System.Drawing.Size(207, 23);
            this.tahunAjaranTxt.TabIndex = 1;
            // 
            // autoLabel7
            // 
            this.autoLabel7.AutoSize = false;
            this.autoLabel7.DX = -104;
            this.autoLabel7.DY = -1;
            this.autoLabel7.LabeledControl = this.tahunAjaranTxt;
            this.autoLabel7.Location = new System.Drawing.Point(12, 29);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(100, 23);
            this.autoLabel7.TabIndex = 0;
            this.autoLabel7.Text = "Tahun Ajaran";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.dgBayarNota);
            this.panel3.Controls.Add(this.dgBulanan);
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(5, 130);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1248, 151);
            this.panel3.TabIndex = 7;
            // 
            // dgBayarNota
            // 
            this.dgBayarNota.AllowUserToAddRows = false;
            this.dgBayarNota.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgBayarNota.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBayarNota.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBayarNota.ColumnHeadersHeight = 31;
            this.dgBayarNota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_bayar_nota,
            this.c_bulan_awal,
            this.c_jumlah_nota});
            this.dgBayarNota.Location = new System.Drawing.Point(662, 28);
            this.dgBayarNota.Name = "dgBayarNota";
            this.dgBayarNota.RowHeadersWidth = 20;
            this.dgBayarNota.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgBayarNota.Size = new System.Drawing.Size(586, 120);
            this.dgBayarNota.TabIndex = 3;
            this.dgBayarNota.Visible = false;
            // 
            // c_bayar_nota
            // 
            this.c_bayar_nota.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_bayar_nota.HeaderText = "Pembayaran";
            this.c_bayar_nota.Name = "c_bayar_nota";
            this.c_bayar_nota.Width = 350;
            // 
            // c_bulan_awal
            // 
            this.c_bulan_awal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_bulan_awal.HeaderText = "Bulan";
            this.c_bulan_awal.Name = "c_bulan_awal";
            this.c_bulan_awal.Width = 150;
            // 
            // c_jumlah_nota
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.c_jumlah_nota.DefaultCellStyle = dataGridViewCellStyle2;
            this.c_jumlah_nota.HeaderText = "Jumlah";
            this.c_jumlah_nota.Name = "c_jumlah_nota";
            // 
            // dgBulanan
            // 
            this.dgBulanan.AllowUserToAddRows = false;
            this.dgBulanan.AllowUserToDeleteRows = false;
            this.dgBulanan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBulanan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgBulanan.ColumnHeadersHeight = 31;
            this.dgBulanan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_idbiayaBualan,
            this.c_biaya,
            this.c_id1,
            this.c_juli,
            this.c_id2,
            this.c_Agustus,
            this.c_id3,
            this.c_september,
            this.c_id4,
            this.c_oktober,
            this.c_id5,
            this.c_nopember,
            this.c_id6,
            this.c_desember,
            this.c_id7,
            this.c_januari,
            this.c_id8,
            this.c_februari,
            this.c_id9,
            this.c_maret,
            this.c_id10,
            this.c_april,
            this.c_id11,
            this.c_mei,
            this.c_id12,
            this.c_juni});
            this.dgBulanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBulanan.Location = new System.Drawing.Point(0, 0);
            this.dgBulanan.Name = "dgBulanan";
            this.dgBulanan.ReadOnly = true;
            this.dgBulanan.RowHeadersWidth = 20;
            this.dgBulanan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgBulanan.Size = new System.Drawing.Size(1248, 151);
            this.dgBulanan.TabIndex = 2;
            this.dgBulanan.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgBulanan_CellFormatting);
            this.dgBulanan.DoubleClick += new System.EventHandler(this.dgBulanan_DoubleClick);
            this.dgBulanan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgBulanan_KeyDown);
            // 
            // c_idbiayaBualan
            // 
            this.c_idbiayaBualan.HeaderText = "idBiaya";
            this.c_idbiayaBualan.Name = "c_idbiayaBualan";
            this.c_idbiayaBualan.ReadOnly = true;
            this.c_idbiayaBualan.Visible = false;
            // 
            // c_biaya
            // 
            this.c_biaya.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.c_biaya.HeaderText = "Biaya";
            this.c_biaya.Name = "c_biaya";
            this.c_biaya.ReadOnly = true;
            this.c_biaya.Width = 60;
            // 
            // c_id1
            // 
            this.c_id1.HeaderText = "Column1";
            this.c_id1.Name = "c_id1";
            this.c_id1.ReadOnly = true;
            this.c_id1.Visible = false;
            // 
            // c_juli
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.c_juli.DefaultCellStyle = dataGridViewCellStyle4;
            this.c_juli.HeaderText = "Juli";
            this.c_juli.Name = "c_juli";
            this.c_juli.ReadOnly = true;
            // 
            // c_id2
            // 
            this.c_id2.HeaderText = "Column1";
            this.c_id2.Name = "c_id2";
            this.c_id2.ReadOnly = true;
            this.c_id2.Visible = false;
            // 
            // c_Agustus
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = "0";
            this.c_Agustus.DefaultCellStyle = dataGridViewCellStyle5;
            this.c_Agustus.HeaderText = "Agustus";
            this.c_Agustus.Name = "c_Agustus";
            this.c_Agustus.ReadOnly = true;
            // 
            // c_id3
            // 
            this.c_id3.HeaderText = "Column1";
            this.c_id3.Name = "c_id3";
            this.c_id3.ReadOnly = true;
            this.c_id3.Visible = false;
            // 
            // c_september
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.c_september.DefaultCellStyle = dataGridViewCellStyle6;
            this.c_september.HeaderText = "September";
            this.c_september.Name = "c_september";
            this.c_september.ReadOnly = true;
            // 
            // c_id4
            // 
            this.c_id4.HeaderText = "Column1";
            this.c_id4.Name = "c_id4";
            this.c_id4.ReadOnly = true;
            this.c_id4.Visible = false;
            // 
            // c_oktober
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.c_oktober.DefaultCellStyle = dataGridViewCellStyle7;
            this.c_oktober.HeaderText = "Oktober";
            this.c_oktober.Name = "c_oktober";
            this.c_oktober.ReadOnly = true;
            // 
            // c_id5
            // 
            this.c_id5.HeaderText = "Column1";
            this.c_id5.Name = "c_id5";
            this.c_id5.ReadOnly = true;
            this.c_id5.Visible = false;
            // 
            // c_nopember
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = "0";
            this.c_nopember.DefaultCellStyle = dataGridViewCellStyle8;
            this.c_nopember.HeaderText = "Nopember";
            this.c_nopember.Name = "c_nopember";
            this.c_nopember.ReadOnly = true;
            // 
            // c_id6
            // 
            this.c_id6.HeaderText = "Column1";
            this.c_id6.Name = "c_id6";
            this.c_id6.ReadOnly = true;
            this.c_id6.Visible = false;
            // 
            // c_desember
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = "0";
            this.c_desember.DefaultCellStyle = dataGridViewCellStyle9;
            this.c_desember.HeaderText = "Desember";
            this.c_desember.Name = "c_desember";
            this.c_desember.ReadOnly = true;
            // 
            // c_id7
            // 
            this.c_id7.HeaderText = "Column1";
            this.c_id7.Name = "c_id7";
            this.c_id7.ReadOnly = true;
            this.c_id7.Visible = false;
            // 
            // c_januari
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = "0";
            this.c_januari.DefaultCellStyle = dataGridViewCellStyle10;
            this.c_januari.HeaderText = "Januari";
            this.c_januari.Name = "c_januari";
            this.c_januari.ReadOnly = true;
            // 
            // c_id8
            // 
            this.c_id8.HeaderText = "Column1";
            this.c_id8.Name = "c_id8";
            this.c_id8.ReadOnly = true;
            this.c_id8.Visible = false;
            // 
            // c_februari
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = "0";
            this.c_februari.DefaultCellStyle = dataGridViewCellStyle11;
            this.c_februari.HeaderText = "Februari";
            this.c_februari.Name = "c_februari";
            this.c_februari.ReadOnly = true;
            // 
            // c_id9
            // 
            this.c_id9.HeaderText = "Column1";
            this.c_id9.Name = "c_id9";
            this.c_id9.ReadOnly = true;
            this.c_id9.Visible = false;
            // 
            // c_maret
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = "0";
            this.c_maret.DefaultCellStyle = dataGridViewCellStyle12;
            this.c_maret.HeaderText = "Maret";
            this.c_maret.Name = "c_maret";
            this.c_maret.ReadOnly = true;
            // 
            // c_id10
            // 
            this.c_id10.HeaderText = "Column1";
            this.c_id10.Name = "c_id10";
            this.c_id10.ReadOnly = true;
            this.c_id10.Visible = false;
            // 
            // c_april
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = "0";
            this.c_april.DefaultCellStyle = dataGridViewCellStyle13;
            this.c_april.HeaderText = "April";
            this.c_april.Name = "c_april";
            this.c_april.ReadOnly = true;
            // 
            // c_id11
            // 
            this.c_id11.HeaderText = "Column1";
            this.c_id11.Name = "c_id11";
            this.c_id11.ReadOnly = true;
            this.c_id11.Visible = false;
            // 
            // c_mei
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = "0";
            this.c_mei.DefaultCellStyle = dataGridViewCellStyle14;
            this.c_mei.HeaderText = "Mei";
            this.c_mei.Name = "c_mei";
            this.c_mei.ReadOnly = true;
            // 
            // c_id12
            // 
            this.c_id12.HeaderText = "Column1";
            this.c_id12.Name = "c_id12";
            this.c_id12.ReadOnly = true;
            this.c_id12.Visible = false;
            // 
            // c_juni
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = "0";
            this.c_juni.DefaultCellStyle = dataGridViewCellStyle15;
            this.c_juni.HeaderText = "Juni";
            this.c_juni.Name = "c_juni";
            this.c_juni.ReadOnly = true;
            // 
            // autoLabel2
            // 
            this.autoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.autoLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel2.Location = new System.Drawing.Point(5, 107);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(1248, 23);
            this.autoLabel2.TabIndex = 8;
            this.autoLabel2.Text = "Pembayaran Bulanan";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.autoLabel6);
            this.panel4.Controls.Add(this.dgNonBulanan);
            this.panel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(5, 287);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(364, 152);
            this.panel4.TabIndex = 9;
            // 
            // autoLabel6
            // 
            this.autoLabel6.Location = new System.Drawing.Point(12, 3);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(133, 15);
            this.autoLabel6.TabIndex = 2;
            this.autoLabel6.Text = "Pembayaran Non Biaya";
            // 
            // dgNonBulanan
            // 
            this.dgNonBulanan.AllowUserToAddRows = false;
            this.dgNonBulanan.AllowUserToDeleteRows = false;
            this.dgNonBulanan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgNonBulanan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgNonBulanan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgNonBulanan.ColumnHeadersHeight = 31;
            this.dgNonBulanan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_idBiayaNonBulanan,
            this.c_biayaNon,
            this.c_jumlahNon});
            this.dgNonBulanan.Location = new System.Drawing.Point(12, 24);
            this.dgNonBulanan.Name = "dgNonBulanan";
            this.dgNonBulanan.ReadOnly = true;
            this.dgNonBulanan.RowHeadersWidth = 20;
            this.dgNonBulanan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgNonBulanan.Size = new System.Drawing.Size(339, 106);
            this.dgNonBulanan.TabIndex = 1;
            this.dgNonBulanan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgNonBulanan_CellDoubleClick);
            // 
            // c_idBiayaNonBulanan
            // 
            this.c_idBiayaNonBulanan.HeaderText = "Column1";
            this.c_idBiayaNonBulanan.Name = "c_idBiayaNonBulanan";
            this.c_idBiayaNonBulanan.ReadOnly = true;
            this.c_idBiayaNonBulanan.Visible = false;
            // 
            // c_biayaNon
            // 
            this.c_biayaNon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_biayaNon.HeaderText = "Biaya";
            this.c_biayaNon.Name = "c_biayaNon";
            this.c_biayaNon.ReadOnly = true;
            this.c_biayaNon.Width = 200;
            // 
            // c_jumlahNon
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = "0";
            this.c_jumlahNon.DefaultCellStyle = dataGridViewCellStyle17;
            this.c_jumlahNon.HeaderText = "Jumlah";
            this.c_jumlahNon.Name = "c_jumlahNon";
            this.c_jumlahNon.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.delBayar);
            this.panel5.Controls.Add(this.totalBayar);
            this.panel5.Controls.Add(this.autoLabel8);
            this.panel5.Controls.Add(this.dgBayar);
            this.panel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel5.Location = new System.Drawing.Point(375, 287);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(877, 118);
            this.panel5.TabIndex = 10;
            // 
            // delBayar
            // 
            this.delBayar.AccessibleName = "Button";
            this.delBayar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.delBayar.BackColor = System.Drawing.Color.Maroon;
            this.delBayar.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.delBayar.ForeColor = System.Drawing.Color.White;
            this.delBayar.Location = new System.Drawing.Point(27, 84);
            this.delBayar.Name = "delBayar";
            this.delBayar.Size = new System.Drawing.Size(118, 28);
            this.delBayar.Style.BackColor = System.Drawing.Color.Maroon;
            this.delBayar.Style.ForeColor = System.Drawing.Color.White;
            this.delBayar.TabIndex = 13;
            this.delBayar.Text = "Batal Bayar";
            this.delBayar.UseVisualStyleBackColor = false;
            this.delBayar.Click += new System.EventHandler(this.delBayar_Click);
            // 
            // totalBayar
            // 
            this.totalBayar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.totalBayar.BeforeTouchSize = new System.Drawing.Size(319, 25);
            this.totalBayar.CurrencyDecimalDigits = 0;
            this.totalBayar.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalBayar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalBayar.Location = new System.Drawing.Point(545, 87);
            this.totalBayar.Name = "totalBayar";
            this.totalBayar.Size = new System.Drawing.Size(319, 25);
            this.totalBayar.TabIndex = 13;
            this.totalBayar.Text = "Rp0";
            this.totalBayar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // autoLabel8
            // 
            this.autoLabel8.Location = new System.Drawing.Point(12, 3);
            this.autoLabel8.Name = "autoLabel8";
            this.autoLabel8.Size = new System.Drawing.Size(133, 15);
            this.autoLabel8.TabIndex = 2;
            this.autoLabel8.Text = "Pembayaran Non Biaya";
            // 
            // dgBayar
            // 
            this.dgBayar.AllowUserToAddRows = false;
            this.dgBayar.AllowUserToDeleteRows = false;
            this.dgBayar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgBayar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBayar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgBayar.ColumnHeadersHeight = 31;
            this.dgBayar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_bayar_idtarif,
            this.c_bayar_pembayaran,
            this.c_bayar_bulan,
            this.c_bayar_jumlah});
            this.dgBayar.Location = new System.Drawing.Point(12, 24);
            this.dgBayar.Name = "dgBayar";
            this.dgBayar.RowHeadersWidth = 20;
            this.dgBayar.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgBayar.Size = new System.Drawing.Size(852, 59);
            this.dgBayar.TabIndex = 1;
            this.dgBayar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgBayar_CellFormatting);
            this.dgBayar.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBayar_CellValueChanged);
            this.dgBayar.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgBayar_CellValueNeeded);
            // 
            // c_bayar_idtarif
            // 
            this.c_bayar_idtarif.HeaderText = "id tarif";
            this.c_bayar_idtarif.Name = "c_bayar_idtarif";
            this.c_bayar_idtarif.Visible = false;
            // 
            // c_bayar_pembayaran
            // 
            this.c_bayar_pembayaran.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_bayar_pembayaran.HeaderText = "Pembayaran";
            this.c_bayar_pembayaran.Name = "c_bayar_pembayaran";
            this.c_bayar_pembayaran.Width = 350;
            // 
            // c_bayar_bulan
            // 
            this.c_bayar_bulan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_bayar_bulan.HeaderText = "Bulan";
            this.c_bayar_bulan.Name = "c_bayar_bulan";
            this.c_bayar_bulan.Width = 150;
            // 
            // c_bayar_jumlah
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = "0";
            this.c_bayar_jumlah.DefaultCellStyle = dataGridViewCellStyle19;
            this.c_bayar_jumlah.HeaderText = "Jumlah";
            this.c_bayar_jumlah.Name = "c_bayar_jumlah";
            // 
            // sfSimpan
            // 
            this.sfSimpan.AccessibleName = "Button";
            this.sfSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sfSimpan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.sfSimpan.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfSimpan.Location = new System.Drawing.Point(1011, 411);
            this.sfSimpan.Name = "sfSimpan";
            this.sfSimpan.Size = new System.Drawing.Size(118, 28);
            this.sfSimpan.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.sfSimpan.TabIndex = 11;
            this.sfSimpan.Text = "Simpan [F5]";
            this.sfSimpan.UseVisualStyleBackColor = false;
            this.sfSimpan.Click += new System.EventHandler(this.sfSimpan_Click);
            // 
            // sfTutup
            // 
            this.sfTutup.AccessibleName = "Button";
            this.sfTutup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sfTutup.BackColor = System.Drawing.Color.Silver;
            this.sfTutup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.sfTutup.Location = new System.Drawing.Point(1135, 411);
            this.sfTutup.Name = "sfTutup";
            this.sfTutup.Size = new System.Drawing.Size(118, 28);
            this.sfTutup.Style.BackColor = System.Drawing.Color.Silver;
            this.sfTutup.TabIndex = 12;
            this.sfTutup.Text = "Tutup Form";
            this.sfTutup.UseVisualStyleBackColor = false;
            this.sfTutup.Click += new System.EventHandler(this.sfTutup_Click);
            // 
            // PembayaranForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1257, 455);
            this.Controls.Add(this.sfTutup);
            this.Controls.Add(this.sfSimpan);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.autoLabel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PembayaranForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Pembayaran Biaya Sekolah";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PembayaranForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PembayaranForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noSiswaInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kelasText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noIndukText)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noBayarTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tahunAjaranTxt)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBayarNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBulanan)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNonBulanan)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalBayar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBayar)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt kelasText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noIndukText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private System.Windows.Forms.DateTimePicker tglBayar;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt tahunAjaranTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgBulanan;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.Panel panel4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private System.Windows.Forms.DataGridView dgNonBulanan;
        private System.Windows.Forms.Panel panel5;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel8;
        private System.Windows.Forms.DataGridView dgBayar;
        private Syncfusion.WinForms.Controls.SfButton sfSimpan;
        private Syncfusion.WinForms.Controls.SfButton sfTutup;
        private Syncfusion.WinForms.Controls.SfButton cariBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_idbiayaBualan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_biaya;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_juli;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_Agustus;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id3;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_september;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id4;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_oktober;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id5;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nopember;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id6;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_desember;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id7;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_januari;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id8;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_februari;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id9;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_maret;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id10;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_april;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id11;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_mei;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_id12;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_juni;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt noBayarTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel9;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_idBiayaNonBulanan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_biayaNon;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_jumlahNon;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalBayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bayar_idtarif;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bayar_pembayaran;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bayar_bulan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bayar_jumlah;
        private System.Windows.Forms.DataGridView dgBayarNota;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bayar_nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_bulan_awal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_jumlah_nota;
        private Syncfusion.WinForms.Controls.SfButton delBayar;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox noSiswaInt;
    }
}
