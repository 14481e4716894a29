namespace PembayaranSekolah.Forms
{
    partial class daganganForm
    {
        /// <summary>
        /// Variabel desainer yang diperlukan.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Membersihkan sumber daya yang digunakan.
        /// </summary>
        /// <param name="disposing">true jika managed resource harus dihapus; false jika tidak.</param>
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
        /// Metode yang diperlukan untuk dukungan Desainer - jangan ubah
        /// konten metode ini dengan editor kode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daganganForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.namaBarangTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.dgBarang = new System.Windows.Forms.DataGridView();
            this.c_kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_harga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_jenis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hargaJualDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.jenisCombo = new System.Windows.Forms.ComboBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.tutupBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.integerTextBox1 = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.tambahBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.textBoxExt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaBarangTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExt1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.textBoxExt1);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.tambahBtn);
            this.panel1.Controls.Add(this.integerTextBox1);
            this.panel1.Controls.Add(this.tutupBtn);
            this.panel1.Controls.Add(this.simpanBtn);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.jenisCombo);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.hargaJualDec);
            this.panel1.Controls.Add(this.namaBarangTxt);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.dgBarang);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1162, 426);
            this.panel1.TabIndex = 0;
            // 
            // namaBarangTxt
            // 
            this.namaBarangTxt.BeforeTouchSize = new System.Drawing.Size(330, 23);
            this.namaBarangTxt.Location = new System.Drawing.Point(117, 5);
            this.namaBarangTxt.Name = "namaBarangTxt";
            this.namaBarangTxt.Size = new System.Drawing.Size(366, 23);
            this.namaBarangTxt.TabIndex = 0;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -95;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.namaBarangTxt;
            this.autoLabel1.Location = new System.Drawing.Point(22, 9);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(91, 15);
            this.autoLabel1.TabIndex = 1;
            this.autoLabel1.Text = "Nama Barang";
            // 
            // dgBarang
            // 
            this.dgBarang.AllowUserToAddRows = false;
            this.dgBarang.AllowUserToDeleteRows = false;
            this.dgBarang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgBarang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBarang.ColumnHeadersHeight = 31;
            this.dgBarang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_kode,
            this.c_nama,
            this.c_harga,
            this.c_jenis});
            this.dgBarang.Location = new System.Drawing.Point(502, 34);
            this.dgBarang.Name = "dgBarang";
            this.dgBarang.ReadOnly = true;
            this.dgBarang.RowHeadersWidth = 10;
            this.dgBarang.Size = new System.Drawing.Size(657, 389);
            this.dgBarang.TabIndex = 0;
            this.dgBarang.TabStop = false;
            // 
            // c_kode
            // 
            this.c_kode.HeaderText = "Kode Barang";
            this.c_kode.Name = "c_kode";
            this.c_kode.ReadOnly = true;
            this.c_kode.Visible = false;
            // 
            // c_nama
            // 
            this.c_nama.HeaderText = "Nama Barang";
            this.c_nama.Name = "c_nama";
            this.c_nama.ReadOnly = true;
            // 
            // c_harga
            // 
            this.c_harga.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.c_harga.DefaultCellStyle = dataGridViewCellStyle1;
            this.c_harga.HeaderText = "Harga Jual";
            this.c_harga.Name = "c_harga";
            this.c_harga.ReadOnly = true;
            // 
            // c_jenis
            // 
            this.c_jenis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_jenis.HeaderText = "Jenis";
            this.c_jenis.Name = "c_jenis";
            this.c_jenis.ReadOnly = true;
            this.c_jenis.Width = 250;
            // 
            // hargaJualDec
            // 
            this.hargaJualDec.BeforeTouchSize = new System.Drawing.Size(330, 23);
            this.hargaJualDec.CurrencyDecimalDigits = 0;
            this.hargaJualDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hargaJualDec.Location = new System.Drawing.Point(117, 34);
            this.hargaJualDec.Name = "hargaJualDec";
            this.hargaJualDec.Size = new System.Drawing.Size(184, 23);
            this.hargaJualDec.TabIndex = 1;
            this.hargaJualDec.Text = "Rp0";
            // 
            // autoLabel2
            // 
            this.autoLabel2.AutoSize = false;
            this.autoLabel2.DX = -95;
            this.autoLabel2.DY = 4;
            this.autoLabel2.LabeledControl = this.hargaJualDec;
            this.autoLabel2.Location = new System.Drawing.Point(22, 38);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(91, 15);
            this.autoLabel2.TabIndex = 4;
            this.autoLabel2.Text = "Harga Jual";
            // 
            // jenisCombo
            // 
            this.jenisCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jenisCombo.FormattingEnabled = true;
            this.jenisCombo.Items.AddRange(new object[] {
            "MODUL",
            "SERAGAM"});
            this.jenisCombo.Location = new System.Drawing.Point(117, 63);
            this.jenisCombo.Name = "jenisCombo";
            this.jenisCombo.Size = new System.Drawing.Size(184, 23);
            this.jenisCombo.TabIndex = 2;
            // 
            // autoLabel3
            // 
            this.autoLabel3.AutoSize = false;
            this.autoLabel3.DX = -95;
            this.autoLabel3.DY = 4;
            this.autoLabel3.LabeledControl = this.jenisCombo;
            this.autoLabel3.Location = new System.Drawing.Point(22, 67);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(91, 15);
            this.autoLabel3.TabIndex = 6;
            this.autoLabel3.Text = "Jenis Barang";
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new System.Drawing.Point(144, 107);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(109, 36);
            this.simpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpanBtn.TabIndex = 3;
            this.simpanBtn.Text = "Simpan";
            this.simpanBtn.UseVisualStyleBackColor = false;
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // tutupBtn
            // 
            this.tutupBtn.AccessibleName = "Button";
            this.tutupBtn.BackColor = System.Drawing.Color.Gray;
            this.tutupBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupBtn.ForeColor = System.Drawing.Color.White;
            this.tutupBtn.Location = new System.Drawing.Point(374, 107);
            this.tutupBtn.Name = "tutupBtn";
            this.tutupBtn.Size = new System.Drawing.Size(109, 36);
            this.tutupBtn.Style.BackColor = System.Drawing.Color.Gray;
            this.tutupBtn.Style.ForeColor = System.Drawing.Color.White;
            this.tutupBtn.TabIndex = 4;
            this.tutupBtn.Text = "Tutup Form";
            this.tutupBtn.UseVisualStyleBackColor = false;
            this.tutupBtn.Click += new System.EventHandler(this.tutupBtn_Click);
            // 
            // integerTextBox1
            // 
            this.integerTextBox1.BeforeTouchSize = new System.Drawing.Size(330, 23);
            this.integerTextBox1.IntegerValue = 0L;
            this.integerTextBox1.Location = new System.Drawing.Point(414, 34);
            this.integerTextBox1.Name = "integerTextBox1";
            this.integerTextBox1.Size = new System.Drawing.Size(69, 23);
            this.integerTextBox1.TabIndex = 7;
            this.integerTextBox1.Text = "0";
            // 
            // tambahBtn
            // 
            this.tambahBtn.AccessibleName = "Button";
            this.tambahBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tambahBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tambahBtn.Location = new System.Drawing.Point(259, 107);
            this.tambahBtn.Name = "tambahBtn";
            this.tambahBtn.Size = new System.Drawing.Size(109, 36);
            this.tambahBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tambahBtn.TabIndex = 8;
            this.tambahBtn.Text = "&Tambah";
            this.tambahBtn.UseVisualStyleBackColor = false;
            this.tambahBtn.Click += new System.EventHandler(this.tambahBtn_Click);
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel4.Location = new System.Drawing.Point(502, 9);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(91, 15);
            this.autoLabel4.TabIndex = 9;
            this.autoLabel4.Text = "Cari Barang";
            // 
            // textBoxExt1
            // 
            this.textBoxExt1.BeforeTouchSize = new System.Drawing.Size(330, 23);
            this.textBoxExt1.Location = new System.Drawing.Point(576, 5);
            this.textBoxExt1.Name = "textBoxExt1";
            this.textBoxExt1.Size = new System.Drawing.Size(330, 23);
            this.textBoxExt1.TabIndex = 10;
            this.textBoxExt1.TextChanged += new System.EventHandler(this.textBoxExt1_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editToolStripMenuItem.Image")));
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel5.Location = new System.Drawing.Point(912, 9);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(245, 15);
            this.autoLabel5.TabIndex = 11;
            this.autoLabel5.Text = "Edit : Pilih Klik Kanan Klik Edit";
            // 
            // daganganForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1181, 450);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "daganganForm";
            this.Text = "Data Barang";
            this.Load += new System.EventHandler(this.daganganForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daganganForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.daganganForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.namaBarangTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hargaJualDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExt1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaBarangTxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private System.Windows.Forms.DataGridView dgBarang;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_kode;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_harga;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_jenis;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.ComboBox jenisCombo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox hargaJualDec;
        private Syncfusion.WinForms.Controls.SfButton tutupBtn;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox integerTextBox1;
        private Syncfusion.WinForms.Controls.SfButton tambahBtn;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExt1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
    }
}
