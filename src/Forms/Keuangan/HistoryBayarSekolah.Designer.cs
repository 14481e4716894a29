namespace PembayaranSekolah.Forms.Keuangan
{
	partial class HistoryBayarSekolah
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView dgvMaster;
		private System.Windows.Forms.DataGridView dgvDetail;
		private System.Windows.Forms.DateTimePicker dtpFilter;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.dgvMaster = new System.Windows.Forms.DataGridView();
			this.dgvDetail = new System.Windows.Forms.DataGridView();
			this.dtpFilter = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
			this.SuspendLayout();
			//
			// dgvMaster
			//
			this.dgvMaster.AllowUserToAddRows = false;
			this.dgvMaster.AllowUserToDeleteRows = false;
			this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvMaster.Location = new System.Drawing.Point(12, 40);
			this.dgvMaster.Name = "dgvMaster";
			this.dgvMaster.ReadOnly = true;
			this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvMaster.Size = new System.Drawing.Size(860, 200);
			this.dgvMaster.TabIndex = 0;
			this.dgvMaster.SelectionChanged += new System.EventHandler(this.dgvMaster_SelectionChanged);
			//
			// dgvDetail
			//
			this.dgvDetail.AllowUserToAddRows = false;
			this.dgvDetail.AllowUserToDeleteRows = false;
			this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDetail.Location = new System.Drawing.Point(12, 270);
			this.dgvDetail.Name = "dgvDetail";
			this.dgvDetail.ReadOnly = true;
			this.dgvDetail.Size = new System.Drawing.Size(860, 170);
			this.dgvDetail.TabIndex = 1;
			//
			// dtpFilter
			//
			this.dtpFilter.Location = new System.Drawing.Point(65, 12);
			this.dtpFilter.Name = "dtpFilter";
			this.dtpFilter.Size = new System.Drawing.Size(200, 20);
			this.dtpFilter.TabIndex = 2;
			this.dtpFilter.ValueChanged += new System.EventHandler(this.dtpFilter_ValueChanged);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Tanggal :";
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(746, 6);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(126, 28);
			this.button1.TabIndex = 4;
			this.button1.Text = "Cetak";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// HistoryBayarSekolah
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 461);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dtpFilter);
			this.Controls.Add(this.dgvDetail);
			this.Controls.Add(this.dgvMaster);
			this.Name = "HistoryBayarSekolah";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "History Pembayaran Sekolah";
			this.Load += new System.EventHandler(this.HistoryBayarSekolah_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Button button1;

		#endregion
	}
}
