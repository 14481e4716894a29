namespace PembayaranSekolah.Forms.Kelas
{
    partial class KelulusanForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KelulusanForm));
            panel1 = new System.Windows.Forms.Panel();
            comboKelas = new System.Windows.Forms.ComboBox();
            autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            tahun_ajaranUpDown = new Syncfusion.Windows.Forms.Tools.DomainUpDownExt();
            dgKelas = new System.Windows.Forms.DataGridView();
            c_no_induk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_nama_siswa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            c_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel2 = new System.Windows.Forms.Panel();
            autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            tahunAjaranNext = new Syncfusion.Windows.Forms.Tools.DomainUpDownExt();
            dgLulus = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lulusBtn = new Syncfusion.WinForms.Controls.SfButton();
            semuaLulusBtn = new Syncfusion.WinForms.Controls.SfButton();
            batalSemuaBtn = new Syncfusion.WinForms.Controls.SfButton();
            batalBtn = new Syncfusion.WinForms.Controls.SfButton();
            tutupFrm = new Syncfusion.WinForms.Controls.SfButton();
            luluskanBtn = new Syncfusion.WinForms.Controls.SfButton();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgKelas).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgLulus).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(comboKelas);
            panel1.Controls.Add(autoLabel4);
            panel1.Controls.Add(autoLabel1);
            panel1.Controls.Add(tahun_ajaranUpDown);
            panel1.Controls.Add(dgKelas);
            panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panel1.Location = new System.Drawing.Point(5, 9);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(433, 427);
            panel1.TabIndex = 0;
            // 
            // comboKelas
            // 
            comboKelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboKelas.FormattingEnabled = true;
            comboKelas.Location = new System.Drawing.Point(308, 10);
            comboKelas.Name = "comboKelas";
            comboKelas.Size = new System.Drawing.Size(122, 23);
            comboKelas.TabIndex = 7;
            comboKelas.SelectedIndexChanged += comboKelas_SelectedIndexChanged;
            // 
            // autoLabel4
            // 
            autoLabel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            autoLabel4.Location = new System.Drawing.Point(182, 13);
            autoLabel4.Name = "autoLabel4";
            autoLabel4.Size = new System.Drawing.Size(120, 15);
            autoLabel4.TabIndex = 6;
            autoLabel4.Text = "Kelas Tingkat Terakhir";
            // 
            // autoLabel1
            // 
            autoLabel1.DX = -80;
            autoLabel1.DY = 4;
            autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            autoLabel1.LabeledControl = tahun_ajaranUpDown;
            autoLabel1.Location = new System.Drawing.Point(10, 13);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Size = new System.Drawing.Size(76, 15);
            autoLabel1.TabIndex = 3;
            autoLabel1.Text = "Tahun Ajaran";
            // 
            // tahun_ajaranUpDown
            // 
            tahun_ajaranUpDown.BeforeTouchSize = new System.Drawing.Size(86, 23);
            tahun_ajaranUpDown.BorderColor = System.Drawing.Color.FromArgb(209, 211, 212);
            tahun_ajaranUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tahun_ajaranUpDown.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tahun_ajaranUpDown.Location = new System.Drawing.Point(90, 9);
            tahun_ajaranUpDown.Name = "tahun_ajaranUpDown";
            tahun_ajaranUpDown.ReadOnly = true;
            tahun_ajaranUpDown.Size = new System.Drawing.Size(86, 23);
            tahun_ajaranUpDown.TabIndex = 4;
            tahun_ajaranUpDown.Text = "2021 / 2022";
            tahun_ajaranUpDown.ThemeName = "Metro";
            tahun_ajaranUpDown.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            tahun_ajaranUpDown.SelectedItemChanged += tahun_ajaranUpDown_SelectedItemChanged;
            // 
            // dgKelas
            // 
            dgKelas.AllowUserToAddRows = false;
            dgKelas.AllowUserToDeleteRows = false;
            dgKelas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgKelas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgKelas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgKelas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgKelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgKelas.ColumnHeadersHeight = 31;
            dgKelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { c_no_induk, c_nama_siswa, c_status });
            dgKelas.EnableHeadersVisualStyles = false;
            dgKelas.Location = new System.Drawing.Point(3, 37);
            dgKelas.MultiSelect = false;
            dgKelas.Name = "dgKelas";
            dgKelas.ReadOnly = true;
            dgKelas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dgKelas.RowHeadersWidth = 25;
            dgKelas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dgKelas.RowsDefaultCellStyle = dataGridViewCellStyle2;
            dgKelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgKelas.ShowEditingIcon = false;
            dgKelas.Size = new System.Drawing.Size(427, 387);
            dgKelas.TabIndex = 2;
            dgKelas.DoubleClick += dgKelas_DoubleClick;
            // 
            // c_no_induk
            // 
            c_no_induk.HeaderText = "No Induk";
            c_no_induk.Name = "c_no_induk";
            c_no_induk.ReadOnly = true;
            // 
            // c_nama_siswa
            // 
            c_nama_siswa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            c_nama_siswa.HeaderText = "Nama Siswa";
            c_nama_siswa.Name = "c_nama_siswa";
            c_nama_siswa.ReadOnly = true;
            c_nama_siswa.Width = 200;
            // 
            // c_status
            // 
            c_status.HeaderText = "Status Akhir";
            c_status.Name = "c_status";
            c_status.ReadOnly = true;
            // 
            // panel2
            // 
            panel2.Controls.Add(autoLabel3);
            panel2.Controls.Add(autoLabel2);
            panel2.Controls.Add(tahunAjaranNext);
            panel2.Controls.Add(dgLulus);
            panel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panel2.Location = new System.Drawing.Point(554, 6);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(418, 427);
            panel2.TabIndex = 3;
            // 
            // autoLabel3
            // 
            autoLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            autoLabel3.Location = new System.Drawing.Point(338, 16);
            autoLabel3.Name = "autoLabel3";
            autoLabel3.Size = new System.Drawing.Size(35, 15);
            autoLabel3.TabIndex = 7;
            autoLabel3.Text = "Lulus";
            // 
            // autoLabel2
            // 
            autoLabel2.DX = -80;
            autoLabel2.DY = 4;
            autoLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            autoLabel2.LabeledControl = tahunAjaranNext;
            autoLabel2.Location = new System.Drawing.Point(13, 16);
            autoLabel2.Name = "autoLabel2";
            autoLabel2.Size = new System.Drawing.Size(76, 15);
            autoLabel2.TabIndex = 5;
            autoLabel2.Text = "Tahun Ajaran";
            // 
            // tahunAjaranNext
            // 
            tahunAjaranNext.BeforeTouchSize = new System.Drawing.Size(86, 23);
            tahunAjaranNext.BorderColor = System.Drawing.Color.FromArgb(209, 211, 212);
            tahunAjaranNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tahunAjaranNext.Enabled = false;
            tahunAjaranNext.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tahunAjaranNext.Location = new System.Drawing.Point(93, 12);
            tahunAjaranNext.Name = "tahunAjaranNext";
            tahunAjaranNext.ReadOnly = true;
            tahunAjaranNext.Size = new System.Drawing.Size(86, 23);
            tahunAjaranNext.TabIndex = 6;
            tahunAjaranNext.Text = "2021 / 2022";
            tahunAjaranNext.ThemeName = "Metro";
            tahunAjaranNext.VisualStyle = Syncfusion.Windows.Forms.VisualStyle.Metro;
            // 
            // dgLulus
            // 
            dgLulus.AllowUserToAddRows = false;
            dgLulus.AllowUserToDeleteRows = false;
            dgLulus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgLulus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgLulus.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgLulus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgLulus.ColumnHeadersHeight = 31;
            dgLulus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3 });
            dgLulus.EnableHeadersVisualStyles = false;
            dgLulus.Location = new System.Drawing.Point(3, 37);
            dgLulus.MultiSelect = false;
            dgLulus.Name = "dgLulus";
            dgLulus.ReadOnly = true;
            dgLulus.RowHeadersWidth = 25;
            dgLulus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgLulus.ShowEditingIcon = false;
            dgLulus.Size = new System.Drawing.Size(412, 387);
            dgLulus.TabIndex = 2;
            dgLulus.CellDoubleClick += dgLulus_CellDoubleClick;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.HeaderText = "No Induk";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn2.HeaderText = "Nama Siswa";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.HeaderText = "Status Akhir";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // lulusBtn
            // 
            lulusBtn.AccessibleName = "Button";
            lulusBtn.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            lulusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            lulusBtn.Location = new System.Drawing.Point(453, 131);
            lulusBtn.Name = "lulusBtn";
            lulusBtn.Size = new System.Drawing.Size(85, 28);
            lulusBtn.Style.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            lulusBtn.TabIndex = 4;
            lulusBtn.Text = "Lulus";
            lulusBtn.UseVisualStyleBackColor = false;
            lulusBtn.Click += sfButton1_Click;
            // 
            // semuaLulusBtn
            // 
            semuaLulusBtn.AccessibleName = "Button";
            semuaLulusBtn.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            semuaLulusBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            semuaLulusBtn.Location = new System.Drawing.Point(453, 165);
            semuaLulusBtn.Name = "semuaLulusBtn";
            semuaLulusBtn.Size = new System.Drawing.Size(85, 28);
            semuaLulusBtn.Style.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            semuaLulusBtn.TabIndex = 5;
            semuaLulusBtn.Text = "Lulus Semua";
            semuaLulusBtn.UseVisualStyleBackColor = false;
            semuaLulusBtn.Click += semuaLulusBtn_Click;
            // 
            // batalSemuaBtn
            // 
            batalSemuaBtn.AccessibleName = "Button";
            batalSemuaBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            batalSemuaBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            batalSemuaBtn.Location = new System.Drawing.Point(453, 247);
            batalSemuaBtn.Name = "batalSemuaBtn";
            batalSemuaBtn.Size = new System.Drawing.Size(85, 28);
            batalSemuaBtn.Style.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            batalSemuaBtn.TabIndex = 7;
            batalSemuaBtn.Text = "Batal Semua";
            batalSemuaBtn.UseVisualStyleBackColor = false;
            batalSemuaBtn.Click += batalSemuaBtn_Click;
            // 
            // batalBtn
            // 
            batalBtn.AccessibleName = "Button";
            batalBtn.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            batalBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            batalBtn.Location = new System.Drawing.Point(453, 213);
            batalBtn.Name = "batalBtn";
            batalBtn.Size = new System.Drawing.Size(85, 28);
            batalBtn.Style.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            batalBtn.TabIndex = 6;
            batalBtn.Text = "Batal ";
            batalBtn.UseVisualStyleBackColor = false;
            batalBtn.Click += batalBtn_Click;
            // 
            // tutupFrm
            // 
            tutupFrm.AccessibleName = "Button";
            tutupFrm.BackColor = System.Drawing.Color.DimGray;
            tutupFrm.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            tutupFrm.ForeColor = System.Drawing.Color.White;
            tutupFrm.Location = new System.Drawing.Point(865, 442);
            tutupFrm.Name = "tutupFrm";
            tutupFrm.Size = new System.Drawing.Size(104, 32);
            tutupFrm.Style.BackColor = System.Drawing.Color.DimGray;
            tutupFrm.Style.ForeColor = System.Drawing.Color.White;
            tutupFrm.TabIndex = 8;
            tutupFrm.Text = "Tutup Form";
            tutupFrm.UseVisualStyleBackColor = false;
            tutupFrm.Click += tutupFrm_Click;
            // 
            // luluskanBtn
            // 
            luluskanBtn.AccessibleName = "Button";
            luluskanBtn.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            luluskanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            luluskanBtn.ForeColor = System.Drawing.Color.White;
            luluskanBtn.Location = new System.Drawing.Point(749, 442);
            luluskanBtn.Name = "luluskanBtn";
            luluskanBtn.Size = new System.Drawing.Size(110, 32);
            luluskanBtn.Style.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            luluskanBtn.Style.ForeColor = System.Drawing.Color.White;
            luluskanBtn.TabIndex = 9;
            luluskanBtn.Text = "Simpan Kelulusan";
            luluskanBtn.UseVisualStyleBackColor = false;
            luluskanBtn.Click += luluskanBtn_Click;
            // 
            // KelulusanForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(977, 484);
            Controls.Add(luluskanBtn);
            Controls.Add(tutupFrm);
            Controls.Add(batalSemuaBtn);
            Controls.Add(batalBtn);
            Controls.Add(semuaLulusBtn);
            Controls.Add(lulusBtn);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KelulusanForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
            Text = "Kelulusan Form";
            Load += KelulusanForm_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgKelas).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgLulus).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgKelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_no_induk;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_nama_siswa;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_status;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgLulus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.DomainUpDownExt tahun_ajaranUpDown;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private Syncfusion.Windows.Forms.Tools.DomainUpDownExt tahunAjaranNext;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private System.Windows.Forms.ComboBox comboKelas;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private Syncfusion.WinForms.Controls.SfButton lulusBtn;
        private Syncfusion.WinForms.Controls.SfButton semuaLulusBtn;
        private Syncfusion.WinForms.Controls.SfButton batalSemuaBtn;
        private Syncfusion.WinForms.Controls.SfButton batalBtn;
        private Syncfusion.WinForms.Controls.SfButton tutupFrm;
        private Syncfusion.WinForms.Controls.SfButton luluskanBtn;
    }
}
