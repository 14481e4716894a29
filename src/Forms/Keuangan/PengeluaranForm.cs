/*
 * Records a cash expense against a chosen school cash account and shows that account's running
 * totals and credit history. On load the account list feeds an autocomplete on the account-name
 * box, and the school year comes from VarGlobal. Picking an account stores its number, registers a
 * paired expense account, and refreshes the totals and the grid. Saving writes a balanced two-line
 * journal entry through JurnalClass on one connection, then refreshes the same views. The Enter
 * key moves focus like Tab, so the fields can be filled from the keyboard alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;

using MySqlConnector;
using PembayaranSekolah.Class;

namespace PembayaranSekolah.Forms.Keuangan
{
    public class PengeluaranForm : Form
    {
        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox noAkunKas;
        private Syncfusion.WinForms.Controls.SfButton simpanBtn;
        private Syncfusion.WinForms.Controls.SfButton sfTutup;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel5;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox keluarDec;
        private System.Windows.Forms.DataGridView dgTab;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel3;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox totalKasDec;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel2;
        private System.Windows.Forms.DateTimePicker tanggalTab;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt namaKas;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.AutoComplete autoC;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt keteranganText;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_tanggal;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_keterangan;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_keluar;
        private System.Windows.Forms.TextBox tahunAjarantxt;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel6;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox TotalPengeluaran;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel7;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox sisaDec;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared data helper used for the account list, totals, journal reads and the
        /// expense-account insert.
        /// </summary>
        KasSekolah kas = new KasSekolah();
        public PengeluaranForm()
        {
            InitializeComponent();
        }
        private void getAkun()
        {
            // Each tb_akun becomes one autocomplete row, and the selection handler reads the
            // account number and name from the row's first two columns.
            List<tb_akun> akuns = kas.GetAkunKas();

            autoC.DataSource = akuns;
            autoC.ShowColumnHeader = true;
            autoC.RefreshColumns();

            autoC.SetAutoComplete(namaKas, Syncfusion.Windows.Forms.Tools.AutoCompleteModes.Suggest);

        }

   

     

        private void PengeluaranForm_Load(object sender, EventArgs e)
        {
            getAkun();

            // The school year is taken once, at load time, and every later total and journal line
            // uses this text box's value.
            tahunAjarantxt.Text = VarGlobal.TahunAjaran;
        }

        private void PengeluaranForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
          
                // With KeyPreview on, the form sees Return before the focused control and turns it
                // into a Tab. Focus then follows the tab order: date, account name, description,
                // amount, then the save button.
                SendKeys.Send("{TAB}");
            }

        }

        private void PengeluaranForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Stops the Enter character itself from reaching the focused control once KeyDown
                // has already moved focus.
                e.Handled = true;
            }
        }

        private void simpanBtn_Click(object sender, EventArgs e)
        {
            // A zero amount, an empty description or no cash account picked (0) returns silently,
            // with no message and nothing saved.
            if(keluarDec.DecimalValue==0 || keteranganText.Text=="" || noAkunKas.IntegerValue==0) { return; }
            JurnalClass JurnalDAO = new JurnalClass();
            List<tb_jurnal> Jurnal = new List<tb_jurnal>();

            using (MySqlConnection conn = new MySqlConnection(VarGlobal.Constring))
            {
                // Both journal lines below reuse this one number as their id_trans and no_jurnal,
                // which is what ties them together as a single entry.
                string id_trans = JurnalDAO.NoJurnal(conn, tanggalTab.Value.Date, null);


                // First journal line: debit the expense account, numbered as the cash account plus
                // 4000 (cash account 1003 gives 5003). Both lines carry the same amount, so the
                // entry balances.
                Jurnal.Add(new tb_jurnal()
                {
                    id_trans = id_trans,
                    tanggal = tanggalTab.Value.Date,
                    keterangan = keteranganText.Text,
                    no_akun = noAkunKas.IntegerValue + 4000,
                    debet = keluarDec.DecimalValue,
                    kredit = 0,
                    no_jurnal = id_trans,
                    tahun_ajaran = tahunAjarantxt.Text
                });

                //pengeluaran kas 
                Jurnal.Add(new tb_jurnal()
                {
                   id_trans=id_trans,
                    tanggal = tanggalTab.Value.Date,
                    keterangan = keteranganText.Text,
                    no_akun = noAkunKas.IntegerValue,
                    debet = 0,
                    kredit = keluarDec.DecimalValue,
                    no_jurnal = id_trans,
                    tahun_ajaran = tahunAjarantxt.Text
                });



                
  
 

                JurnalDAO.JurnalInsert(Jurnal,conn, null);

                MessageBox.Show("Pengeluaran telah Tersimpan", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The account selection is left in place, so only the amount and description are
                // cleared for the next expense from the same account.
                TotalKas();
                GetJurnal();
                keluarDec.DecimalValue = 0;
                keteranganText.Text = "";
                tanggalTab.Focus();
            }





        }

        void kosong()
        {
            // Unlike the reset after saving, this also clears the chosen account and its total.
            noAkunKas.IntegerValue = 0;
            namaKas.Text = "";
            totalKasDec.DecimalValue = 0;
            keluarDec.DecimalValue = 0;
            keteranganText.Text = "";
            tanggalTab.Focus();
        }
        void TotalKas()
        {
            totalKasDec.DecimalValue = kas.TotalDebet((int)noAkunKas.IntegerValue,tahunAjarantxt.Text);
            TotalPengeluaran.DecimalValue = kas.TotalKredit((int)noAkunKas.IntegerValue, tahunAjarantxt.Text);

            // The remaining balance is debits minus credits for the account in this school year.
            // For example, 5,000,000 in and 1,200,000 out shows 3,800,000.
            sisaDec.DecimalValue = totalKasDec.DecimalValue - TotalPengeluaran.DecimalValue;
        }


        void GetJurnal()
        {
            dgTab.Rows.Clear();
            // This passes the box's text rather than its integer value. The control has an empty
            // group separator, so that text is plain digits.
            List<tb_jurnal> jurnals = kas.GetJurnals(noAkunKas.Text);
            foreach (tb_jurnal jurnal in jurnals)
            {
                dgTab.Rows.Add();
                // AllowUserToAddRows is false, so there is no placeholder row, and the last index
                // is the row just added.
                int baris = dgTab.Rows.Count - 1;
                dgTab[c_tanggal.Index, baris].Value = jurnal.tanggal.ToString("dd-MM-yyyy");
                dgTab[c_keterangan.Index, baris].Value = jurnal.keterangan;
                dgTab[c_keluar.Index, baris].Value = jurnal.kredit;
            }

            if (dgTab.Rows.Count > 0)
            {
                // Scrolls to the last row so the newest entries are visible after a refresh.
                dgTab.FirstDisplayedScrollingRowIndex = dgTab.Rows.Count - 1;
            }
        }
        private void autoC_AutoCompleteItemSelected(object sender, Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventArgs args)
        {
            // int.Parse throws if the first column is not a whole number.
            int noAkun = int.Parse(args.ItemArray[0].ToString());
            noAkunKas.IntegerValue = noAkun;
            namaKas.Text = args.ItemArray[1].ToString();

            tb_akun akun = new tb_akun();
            akun.no_akun = noAkun + 4000;
            akun.akun = "Pengeluaran " + namaKas.Text;
            akun.debet_kredit = "D";
            akun.keterangan = "";
            // This is called on every pick of an account, so any handling of an account that
            // already exists is left to AkunInsert.
            kas.AkunInsert(akun);
            TotalKas();
            GetJurnal();

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sfTutup_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout, the tab order, and the event wiring for Load, the keys, the buttons and
        /// the autocomplete. The totals boxes are disabled so they can only display values, and the
        /// credit column is right-aligned in N0 format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle keluarCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.autoLabel7 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.sisaDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel6 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.TotalPengeluaran = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.tahunAjarantxt = new System.Windows.Forms.TextBox();
            this.keteranganText = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel4 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.noAkunKas = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
            this.sfTutup = new Syncfusion.WinForms.Controls.SfButton();
            this.autoLabel5 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.keluarDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.dgTab = new System.Windows.Forms.DataGridView();
            this.c_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_tanggal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_keterangan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_keluar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoLabel3 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.totalKasDec = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.autoLabel2 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.tanggalTab = new System.Windows.Forms.DateTimePicker();
            this.namaKas = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            this.autoC = new Syncfusion.Windows.Forms.Tools.AutoComplete(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sisaDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalPengeluaran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noAkunKas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keluarDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalKasDec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaKas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoC)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.autoLabel7);
            this.panel1.Controls.Add(this.sisaDec);
            this.panel1.Controls.Add(this.autoLabel6);
            this.panel1.Controls.Add(this.TotalPengeluaran);
            this.panel1.Controls.Add(this.tahunAjarantxt);
            this.panel1.Controls.Add(this.keteranganText);
            this.panel1.Controls.Add(this.autoLabel4);
            this.panel1.Controls.Add(this.noAkunKas);
            this.panel1.Controls.Add(this.simpanBtn);
            this.panel1.Controls.Add(this.sfTutup);
            this.panel1.Controls.Add(this.autoLabel5);
            this.panel1.Controls.Add(this.keluarDec);
            this.panel1.Controls.Add(this.dgTab);
            this.panel1.Controls.Add(this.autoLabel3);
            this.panel1.Controls.Add(this.totalKasDec);
            this.panel1.Controls.Add(this.autoLabel2);
            this.panel1.Controls.Add(this.tanggalTab);
            this.panel1.Controls.Add(this.namaKas);
            this.panel1.Controls.Add(this.autoLabel1);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1161, 474);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // autoLabel7
            // 
            this.autoLabel7.Location = new System.Drawing.Point(26, 128);
            this.autoLabel7.Name = "autoLabel7";
            this.autoLabel7.Size = new System.Drawing.Size(27, 15);
            this.autoLabel7.TabIndex = 19;
            this.autoLabel7.Text = "Sisa";
            // 
            // sisaDec
            // 
            this.sisaDec.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.sisaDec.CurrencyDecimalDigits = 0;
            this.sisaDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sisaDec.Enabled = false;
            this.sisaDec.Location = new System.Drawing.Point(130, 122);
            this.sisaDec.Name = "sisaDec";
            this.sisaDec.Size = new System.Drawing.Size(250, 23);
            this.sisaDec.TabIndex = 18;
            this.sisaDec.Text = "Rp0";
            // 
            // autoLabel6
            // 
            this.autoLabel6.Location = new System.Drawing.Point(26, 100);
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.Size = new System.Drawing.Size(101, 15);
            this.autoLabel6.TabIndex = 17;
            this.autoLabel6.Text = "Total Pengeluaran";
            // 
            // TotalPengeluaran
            // 
            this.TotalPengeluaran.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.TotalPengeluaran.CurrencyDecimalDigits = 0;
            this.TotalPengeluaran.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalPengeluaran.Enabled = false;
            this.TotalPengeluaran.Location = new System.Drawing.Point(130, 94);
            this.TotalPengeluaran.Name = "TotalPengeluaran";
            this.TotalPengeluaran.Size = new System.Drawing.Size(250, 23);
            this.TotalPengeluaran.TabIndex = 16;
            this.TotalPengeluaran.Text = "Rp0";
            // 
            // tahunAjarantxt
            // 
            this.tahunAjarantxt.Location = new System.Drawing.Point(863, 9);
            this.tahunAjarantxt.Name = "tahunAjarantxt";
            this.tahunAjarantxt.Size = new System.Drawing.Size(179, 23);
            this.tahunAjarantxt.TabIndex = 15;
            // 
            // keteranganText
            // 
            this.keteranganText.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.keteranganText.Location = new System.Drawing.Point(130, 151);
            this.keteranganText.Name = "keteranganText";
            this.keteranganText.Size = new System.Drawing.Size(250, 23);
            this.keteranganText.TabIndex = 2;
            // 
            // autoLabel4
            // 
            this.autoLabel4.AutoSize = false;
            this.autoLabel4.DX = -104;
            this.autoLabel4.DY = 4;
            this.autoLabel4.LabeledControl = this.keteranganText;
            this.autoLabel4.Location = new System.Drawing.Point(26, 155);
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.Size = new System.Drawing.Size(100, 15);
            this.autoLabel4.TabIndex = 14;
            this.autoLabel4.Text = "Keterangan";
            // 
            // noAkunKas
            // 
            this.noAkunKas.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.noAkunKas.ForeColor = System.Drawing.SystemColors.WindowText;
            this.noAkunKas.IntegerValue = ((long)(0));
            this.noAkunKas.Location = new System.Drawing.Point(336, 9);
            this.noAkunKas.Name = "noAkunKas";
            this.noAkunKas.NumberGroupSeparator = "";
            this.noAkunKas.Size = new System.Drawing.Size(44, 23);
            this.noAkunKas.TabIndex = 13;
            // 
            // simpanBtn
            // 
            this.simpanBtn.AccessibleName = "Button";
            this.simpanBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.simpanBtn.Location = new System.Drawing.Point(273, 209);
            this.simpanBtn.Name = "simpanBtn";
            this.simpanBtn.Size = new System.Drawing.Size(107, 41);
            this.simpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpanBtn.TabIndex = 4;
            this.simpanBtn.Text = "Simpan ";
            this.simpanBtn.UseVisualStyleBackColor = false;
            this.simpanBtn.Click += new System.EventHandler(this.simpanBtn_Click);
            // 
            // sfTutup
            // 
            this.sfTutup.AccessibleName = "Button";
            this.sfTutup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // autoLabel5
            // 
            this.autoLabel5.AutoSize = false;
            this.autoLabel5.DX = -104;
            this.autoLabel5.DY = 4;
            this.autoLabel5.LabeledControl = this.keluarDec;
            this.autoLabel5.Location = new System.Drawing.Point(26, 184);
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.Size = new System.Drawing.Size(100, 15);
            this.autoLabel5.TabIndex = 10;
            this.autoLabel5.Text = "Pegeluaran Kas";
            // 
            // keluarDec
            // 
            this.keluarDec.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.keluarDec.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.keluarDec.CurrencyDecimalDigits = 0;
            this.keluarDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.keluarDec.Location = new System.Drawing.Point(130, 180);
            this.keluarDec.Name = "keluarDec";
            this.keluarDec.Size = new System.Drawing.Size(250, 23);
            this.keluarDec.TabIndex = 3;
            this.keluarDec.Text = "Rp0";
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
            this.c_no,
            this.c_tanggal,
            this.c_keterangan,
            this.c_keluar});
            this.dgTab.Location = new System.Drawing.Point(386, 43);
            this.dgTab.Name = "dgTab";
            this.dgTab.ReadOnly = true;
            this.dgTab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTab.Size = new System.Drawing.Size(758, 415);
            this.dgTab.TabIndex = 6;
            // 
            // c_no
            // 
            this.c_no.HeaderText = "no";
            this.c_no.Name = "c_no";
            this.c_no.ReadOnly = true;
            this.c_no.Visible = false;
            // 
            // c_tanggal
            // 
            this.c_tanggal.HeaderText = "Tanggal";
            this.c_tanggal.Name = "c_tanggal";
            this.c_tanggal.ReadOnly = true;
            // 
            // c_keterangan
            // 
            this.c_keterangan.HeaderText = "Keterangan";
            this.c_keterangan.Name = "c_keterangan";
            this.c_keterangan.ReadOnly = true;
            // 
            // c_keluar
            // 
            keluarCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            keluarCellStyle.Format = "N0";
            this.c_keluar.DefaultCellStyle = keluarCellStyle;
            this.c_keluar.HeaderText = "Kredit";
            this.c_keluar.Name = "c_keluar";
            this.c_keluar.ReadOnly = true;
            // 
            // autoLabel3
            // 
            this.autoLabel3.Location = new System.Drawing.Point(26, 73);
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.Size = new System.Drawing.Size(53, 15);
            this.autoLabel3.TabIndex = 5;
            this.autoLabel3.Text = "Total Kas";
            // 
            // totalKasDec
            // 
            this.totalKasDec.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.totalKasDec.CurrencyDecimalDigits = 0;
            this.totalKasDec.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.totalKasDec.Enabled = false;
            this.totalKasDec.Location = new System.Drawing.Point(130, 67);
            this.totalKasDec.Name = "totalKasDec";
            this.totalKasDec.Size = new System.Drawing.Size(250, 23);
            this.totalKasDec.TabIndex = 1;
            this.totalKasDec.Text = "Rp0";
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
            // tanggalTab
            // 
            this.tanggalTab.Location = new System.Drawing.Point(130, 9);
            this.tanggalTab.Name = "tanggalTab";
            this.tanggalTab.Size = new System.Drawing.Size(200, 23);
            this.tanggalTab.TabIndex = 0;
            // 
            // namaKas
            // 
            this.namaKas.BeforeTouchSize = new System.Drawing.Size(250, 23);
            this.namaKas.Location = new System.Drawing.Point(130, 38);
            this.namaKas.Name = "namaKas";
            this.namaKas.Size = new System.Drawing.Size(250, 23);
            this.namaKas.TabIndex = 1;
            // 
            // autoLabel1
            // 
            this.autoLabel1.AutoSize = false;
            this.autoLabel1.DX = -104;
            this.autoLabel1.DY = 4;
            this.autoLabel1.LabeledControl = this.namaKas;
            this.autoLabel1.Location = new System.Drawing.Point(26, 42);
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.Size = new System.Drawing.Size(100, 15);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "Ambil dari Kas";
            // 
            // autoC
            // 
            this.autoC.HeaderFont = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.autoC.ItemFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.autoC.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(158)))), ((int)(((byte)(218)))));
            this.autoC.ParentForm = this;
            this.autoC.Style = Syncfusion.Windows.Forms.Tools.AutoCompleteStyle.Default;
            this.autoC.ThemeName = "Default";
            this.autoC.AutoCompleteItemSelected += new Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventHandler(this.autoC_AutoCompleteItemSelected);
            // 
            // PengeluaranForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 489);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "PengeluaranForm";
            this.Text = "Pengeluaran Kas";
            this.Load += new System.EventHandler(this.PengeluaranForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PengeluaranForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PengeluaranForm_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sisaDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalPengeluaran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keteranganText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noAkunKas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keluarDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalKasDec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namaKas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoC)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
