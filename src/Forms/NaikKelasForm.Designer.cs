namespace PembayaranSekolah.Forms
{
    partial class NaikKelasForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NaikKelasForm));
            this.tutupFrm = new Syncfusion.WinForms.Controls.SfButton();
            this.batalSemuaBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.semuaLulusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.lulusBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batalBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.KelasNaikCombo = new System.Windows.Forms.ComboBox();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tahunAjaranNext = new Syncfusion.Windows.Forms.Tools.DomainUpDownExt();
            this.dgLulus = new System.Windows.Forms.DataGridView();
            this.c_nama_siswa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_no_induk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KelasSekarangCombo = new System.Windows.Forms.ComboBox();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tahun_ajaranNow = new Syncfusion.Windows.Forms.Tools.DomainUpDownExt();
            this.dgKelas = new System.Windows.Forms.DataGridView();
            this.c_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.luluskanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.idKelasBaruLabel = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLulus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKelas)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tutupFrm
            // 
            this.tutupFrm.AccessibleName = "Button";
            this.tutupFrm.BackColor = System.Drawing.Color.DimGray;
            this.tutupFrm.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.tutupFrm.ForeColor = System.Drawing.Color.White;
            this.tutupFrm.Location = new System.Drawing.Point(863, 446);
            this.tutupFrm.Name = "tutupFrm";
            this.tutupFrm.Size = new System.Drawing.Size(104, 32);
            this.tutupFrm.Style.BackColor = System.Drawing.Color.DimGray;
            this.tutupFrm.Style.ForeColor = System.Drawing.Color.White;
            this.tutupFrm.TabIndex = 16;
            this.tutupFrm.Text = "Tutup Form";
            this.tutupFrm.UseVisualStyleBackColor = false;
            this.tutupFrm.Click += new System.EventHandler(this.tutupFrm_Click);
            // 
            // batalSemuaBtn
            // 
            this.batalSemuaBtn.AccessibleName = "Button";
            this.batalSemuaBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.batalSemuaBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.batalSemuaBtn.Location = new System.Drawing.Point(448, 251);
            this.batalSemuaBtn.Name = "batalSemuaBtn";
            this.batalSemuaBtn.Size = new System.Drawing.Size(98, 28);
            this.batalSemuaBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.batalSemuaBtn.TabIndex = 15;
            this.batalSemuaBtn.Text = "Batal Semua";
            this.batalSemuaBtn.UseVisualStyleBackColor = false;
            this.batalSemuaBtn.Click += new System.EventHandler(this.batalSemuaBtn_Click);
            // 
            // semuaLulusBtn
            // 
            this.semuaLulusBtn.AccessibleName = "Button";
            this.semuaLulusBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.semuaLulusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.semuaLulusBtn.Location = new System.Drawing.Point(448, 169);
            this.semuaLulusBtn.Name = "semuaLulusBtn";
            this.semuaLulusBtn.Size = new System.Drawing.Size(98, 28);
            this.semuaLulusBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.semuaLulusBtn.TabIndex = 13;
            this.semuaLulusBtn.Text = "Naik Semua";
            this.semuaLulusBtn.UseVisualStyleBackColor = false;
            this.semuaLulusBtn.Click += new System.EventHandler(this.semuaLulusBtn_Click);
            // 
            // lulusBtn
            // 
            this.lulusBtn.AccessibleName = "Button";
            this.lulusBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lulusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.lulusBtn.Location = new System.Drawing.Point(448, 135);
            this.lulusBtn.Name = "lulusBtn";
            this.lulusBtn.Size = new System.Drawing.Size(98, 28);
            this.lulusBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lulusBtn.TabIndex = 12;
            this.lulusBtn.Text = "Naik Kelas";
            this.lulusBtn.UseVisualStyleBackColor = false;
            this.lulusBtn.Click += new System.EventHandler(this.lulusBtn_Click);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Status Akhir";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nama Siswa";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "No Induk";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // batalBtn
            // 
            this.batalBtn.AccessibleName = "Button";
            this.batalBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.batalBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.batalBtn.Location = new System.Drawing.Point(448, 217);
            this.batalBtn.Name = "batalBtn";
            this.batalBtn.Size = new System.Drawing.Size(98, 28);
            this.batalBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.batalBtn.TabIndex = 14;
            this.batalBtn.Text = "Batal ";
            this.batalBtn.UseVisualStyleBackColor = false;
            this.batalBtn.Click += new System.EventHandler(this.batalBtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.KelasNaikCombo);
            this.panel2.Controls.Add(this.autoLabel3);
            this.panel2.Controls.Add(this.autoLabel2);
            this.panel2.Controls.Add(this.tahunAjaranNext);
            this.panel2.Controls.Add(this.dgLulus);
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(552, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(418, 427);
            this.panel2.TabIndex = 11;
            // 
            // KelasNaikCombo
            // 
            this.KelasNaikCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KelasNaikCombo.FormattingEnabled = true;
            this.KelasNaikCombo.Location = new System.Drawing.Point(274, 12);
            this.KelasNaikCombo.Name = "KelasNaikCombo";
            this.KelasNaikCombo.Size = new System.Drawing.Size(141, 23);
            this.KelasNaikCombo.TabIndex = 9;
            this.KelasNaikCombo.SelectedIndexChanged += new System.EventHandler(this.KelasNaik_SelectedIndexChanged);
            // 
            // autoLabel3
            // 
            this.autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel3.Location = new System.Drawing.Point(207, 16);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(61, 15);
            this.autoLabel3.TabIndex = 8;
            this.autoLabel3.Text = "Naik Kelas";
            // 
            // autoLabel2
            // 
            this.autoLabel2.DX = -80;
            this.autoLabel2.DY = 4;
            this.autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel2.LabeledControl = this.tahunAjaranNext;
            this.autoLabel2.Location = new System.Drawing.Point(13, 16);
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.Size = new System.Drawing.Size(76, 15);
            this.autoLabel2.TabIndex = 5;
            this.autoLabel2.Text = "Tahun Ajaran";
            // 
            // tahunAjaranNext
            // 
            this.tahunAjaranNext.BeforeTouchSize = new System.Drawing.Size(86, 23);
            this.tahunAjaranNext.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tahunAjaranNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tahunAjaranNext.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tahunAjaranNext.Location = new System.Drawing.Point(93, 12);
            this.tahunAjaranNext.Name = "tahunAjaranNext";
            this.tahunAjaranNext.ReadOnly = true;
            this.tahunAjaranNext.Size = new System.Drawing.Size(86, 23);
            this.tahunAjaranNext.TabIndex = 6;
            this.tahunAjaranNext.Text = "2021 / 2022";
            this.tahunAjaranNext.ThemeName = "Metro";
            this.tahunAjaranNext.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.tahunAjaranNext.SelectedItemChanged += new System.EventHandler(this.tahunAjaranNext_SelectedItemChanged);
            // 
            // dgLulus
            // 
            this.dgLulus.AllowUserToAddRows = false;
            this.dgLulus.AllowUserToDeleteRows = false;
            this.dgLulus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLulus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgLulus.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgLulus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgLulus.ColumnHeadersHeight = 31;
            this.dgLulus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgLulus.EnableHeadersVisualStyles = false;
            this.dgLulus.Location = new System.Drawing.Point(3, 37);
            this.dgLulus.MultiSelect = false;
            this.dgLulus.Name = "dgLulus";
            this.dgLulus.ReadOnly = true;
            this.dgLulus.RowHeadersWidth = 25;
            this.dgLulus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLulus.ShowEditingIcon = false;
            this.dgLulus.Size = new System.Drawing.Size(412, 387);
            this.dgLulus.TabIndex = 2;
            // 
            // c_nama_siswa
            // 
            this.c_nama_siswa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.c_nama_siswa.HeaderText = "Nama Siswa";
            this.c_nama_siswa.Name = "c_nama_siswa";
            this.c_nama_siswa.ReadOnly = true;
            this.c_nama_siswa.Width = 200;
            // 
            // c_no_induk
            // 
            this.c_no_induk.HeaderText = "No Induk";
            this.c_no_induk.Name = "c_no_induk";
            this.c_no_induk.ReadOnly = true;
            // 
            // KelasSekarangCombo
            // 
            this.KelasSekarangCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KelasSekarangCombo.FormattingEnabled = true;
            this.KelasSekarangCombo.Location = new System.Drawing.Point(261, 9);
            this.KelasSekarangCombo.Name = "KelasSekarangCombo";
            this.KelasSekarangCombo.Size = new System.Drawing.Size(169, 23);
            this.KelasSekarangCombo.TabIndex = 7;
            this.KelasSekarangCombo.SelectedIndexChanged += new System.EventHandler(this.comboKelas_SelectedIndexChanged);
            // 
            // autoLabel4
            // 
            this.autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel4.Location = new System.Drawing.Point(180, 12);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(75, 15);
            this.autoLabel4.TabIndex = 6;
            this.autoLabel4.Text = "Kelas Saat Ini";
            // 
            // autoLabel1
            // 
            this.autoLabel1.DX = -80;
            this.autoLabel1.DY = 4;
            this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autoLabel1.LabeledControl = this.tahun_ajaranNow;
            this.autoLabel1.Location = new System.Drawing.Point(10, 13);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(76, 15);
            this.autoLabel1.TabIndex = 3;
            this.autoLabel1.Text = "Tahun Ajaran";
            // 
            // tahun_ajaranNow
            // 
            this.tahun_ajaranNow.BeforeTouchSize = new System.Drawing.Size(86, 23);
            this.tahun_ajaranNow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(211)))), ((int)(((byte)(212)))));
            this.tahun_ajaranNow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tahun_ajaranNow.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tahun_ajaranNow.Location = new System.Drawing.Point(90, 9);
            this.tahun_ajaranNow.Name = "tahun_ajaranNow";
            this.tahun_ajaranNow.ReadOnly = true;
            this.tahun_ajaranNow.Size = new System.Drawing.Size(86, 23);
            this.tahun_ajaranNow.TabIndex = 4;
            this.tahun_ajaranNow.Text = "2021 / 2022";
            this.tahun_ajaranNow.ThemeName = "Metro";
            this.tahun_ajaranNow.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            this.tahun_ajaranNow.SelectedItemChanged += new System.EventHandler(this.tahun_ajaranUpDown_SelectedItemChanged);
            // 
            // dgKelas
            // 
            this.dgKelas.AllowUserToAddRows = false;
            this.dgKelas.AllowUserToDeleteRows = false;
            this.dgKelas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgKelas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgKelas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgKelas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSeaGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgKelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgKelas.ColumnHeadersHeight = 31;
            this.dgKelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.c_no_induk,
            this.c_nama_siswa,
            this.c_status});
            this.dgKelas.EnableHeadersVisualStyles = false;
            this.dgKelas.Location = new System.Drawing.Point(3, 37);
            this.dgKelas.MultiSelect = false;
            this.dgKelas.Name = "dgKelas";
            this.dgKelas.ReadOnly = true;
            this.dgKelas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgKelas.RowHeadersWidth = 25;
            this.dgKelas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgKelas.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgKelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKelas.ShowEditingIcon = false;
            this.dgKelas.Size = new System.Drawing.Size(427, 387);
            this.dgKelas.TabIndex = 2;
            // 
            // c_status
            // 
            this.c_status.HeaderText = "Status Akhir";
            this.c_status.Name = "c_status";
            this.c_status.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.KelasSekarangCombo);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Controls.Add(this.tahun_ajaranNow);
            this.panel1.Controls.Add(this.dgKelas);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(3, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(433, 427);
            this.panel1.TabIndex = 10;
            // 
            // luluskanBtn
            // 
            this.luluskanBtn.AccessibleName = "Button";
            this.luluskanBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.luluskanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.luluskanBtn.ForeColor = System.Drawing.Color.White;
            this.luluskanBtn.Location = new System.Drawing.Point(747, 446);
            this.luluskanBtn.Name = "luluskanBtn";
            this.luluskanBtn.Size = new System.Drawing.Size(110, 32);
            this.luluskanBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.luluskanBtn.Style.ForeColor = System.Drawing.Color.White;
            this.luluskanBtn.TabIndex = 17;
            this.luluskanBtn.Text = "Simpan";
            this.luluskanBtn.UseVisualStyleBackColor = false;
            this.luluskanBtn.Click += new System.EventHandler(this.luluskanBtn_Click);
            // 
            // idKelasBaruLabel
            // 
            this.idKelasBaruLabel.AutoSize = true;
            this.idKelasBaruLabel.Location = new System.Drawing.Point(511, 32);
            this.idKelasBaruLabel.Name = "idKelasBaruLabel";
            this.idKelasBaruLabel.Size = new System.Drawing.Size(35, 13);
            this.idKelasBaruLabel.TabIndex = 18;
            this.idKelasBaruLabel.Text = "label1";
            this.idKelasBaruLabel.Visible = false;
            // 
            // NaikKelasForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(972, 489);
            this.Controls.Add(this.idKelasBaruLabel);
            this.Controls.Add(this.tutupFrm);
            this.Controls.Add(this.batalSemuaBtn);
            this.Controls.Add(this.semuaLulusBtn);
            this.Controls.Add(this.lulusBtn);
            this.Controls.Add(this.batalBtn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.luluskanBtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NaikKelasForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            this.Text = "Siswa Naik Kelas";
            this.Load += new System.EventHandler(this.NaikKelasForm_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLulus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKelas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Syncfusion.WinForms.Controls.SfButton tutupFrm;
        private Syncfusion.WinForms.Controls.SfButton batalSemuaBtn;
        private Syncfusion.WinForms.Controls.SfButton semuaLulusBtn;
        private Syncfusion.WinForms.Controls.SfButton lulusBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Syncfusion.WinForms.Controls.SfButton batalBtn;
        private System.Windows.Forms.Panel panel2;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.DomainUpDownExt tahunAjaranNext;
        private System.Windows.Forms.DataGridView dgLulus;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama_siswa;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_no_induk;
        private System.Windows.Forms.ComboBox KelasSekarangCombo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.DomainUpDownExt tahun_ajaranNow;
        private System.Windows.Forms.DataGridView dgKelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_status;
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.WinForms.Controls.SfButton luluskanBtn;
        private System.Windows.Forms.ComboBox KelasNaikCombo;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.Label idKelasBaruLabel;
    }
}
