/*
 * Runs the main window of the school administration program: a ribbon of four tabs whose buttons
 * open other forms, and a status bar docked at the bottom. InitializeComponent builds the ribbon,
 * hooks the buttons' Click events to the handlers here, and makes the window an MDI container
 * whose children tabMDI shows as tabs. The handlers use one of two patterns. In the first, a form
 * gets this window as MdiParent and is shown modelessly. In the second, a form is shown with
 * ShowDialog inside a using declaration, so it is disposed once the user closes it. Closing the
 * window runs a database backup in FormClosing, and FormClosed then disposes the window and exits
 * the application.
 */
using PembayaranSekolah.Bos;
using PembayaranSekolah.Forms;
using PembayaranSekolah.Forms.Kelas;
using PembayaranSekolah.Forms.Keuangan;
using PembayaranSekolah.Report;
using PembayaranSekolah.Forms.Tabungan;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using PembayaranSekolah.Class;
using System.Security.Policy;

namespace PembayaranSekolah
{
    /// <summary>
    /// Derives from Syncfusion's RibbonForm. Its only state is the designer-created controls below,
    /// and no handler keeps a reference to a form it opens.
    /// </summary>
    public class MainForm : RibbonForm
    {
        private RibbonControlAdv ribbonControlAdv1;
        private StatusBarAdv statusBarAdv1;
        private ToolStripTabItem toolStripTabItem1;
        private ToolStripTabItem toolStripTabItem2;
        private ToolStripTabItem toolStripTabItem3;
        private ToolStripTabItem toolStripTabItem4;
        private ToolStripEx toolStripEx1;
        private ToolStripEx toolStripEx2;
        private System.Windows.Forms.ToolStripButton mnDaftarKelas;
        private System.Windows.Forms.ToolStripButton mnDaftarSiswa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mnImporSiswa;
        private System.Windows.Forms.ToolStripButton mnKelulusan;
        private System.Windows.Forms.ToolStripButton mnKenaikan;
        private System.Windows.Forms.ToolStripButton mnPindahKelas;
        private System.Windows.Forms.ToolStripButton mnTinggalKelas;
        /// <summary>
        /// Attached to this form in InitializeComponent, it shows each MDI child as a closable tab.
        /// The modeless handlers therefore only set MdiParent and call Show.
        /// </summary>
        private TabbedMDIManager tabMDI;
        private ToolStripEx toolStripEx3;
        private System.Windows.Forms.ToolStripButton mnKasSekolah;
        /// <summary>
        /// Despite its prefix, this is a ribbon group and not a button; its only item is
        /// mnAturTarif.
        /// </summary>
        private ToolStripEx mnTarif;
        private System.Windows.Forms.ToolStripButton mnAturTarif;
        private ToolStripEx toolStripEx5;
        private System.Windows.Forms.ToolStripButton mnPembayaran;
        private ToolStripEx toolStripEx4;
        private System.Windows.Forms.ToolStripButton mnBackup;
        private ToolStripEx toolStripEx6;
        private System.Windows.Forms.ToolStripButton msTerimaUang;
        private System.Windows.Forms.ToolStripButton mnPiutang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton mnTabungan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton pengeluaranKas;
        private ToolStripEx toolStripEx7;
        private System.Windows.Forms.ToolStripButton mnBarang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton mnPenjualan;
        private ToolStripEx toolStripEx8;
        private System.Windows.Forms.ToolStripButton mnCekBayar;
        private System.Windows.Forms.ToolStripButton tahunAjaranTools;
        private System.Windows.Forms.ToolStripButton tsAjaran;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsBOs;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton tsRekapKelas;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// Holds non-control components. tabMDI is created with this container, so Dispose releases
        /// the tab manager through it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The constructor's only work is InitializeComponent, which builds the ribbon and wires
        /// the event handlers.
        /// </summary>
        public MainForm() => this.InitializeComponent();
        private void mnDaftarKelas_Click(object sender, EventArgs e)
        {
            KelasForm kelasForm = new KelasForm();
            // Copying the button text into the title means that renaming the button in the
            // designer also renames this window's tab.
            kelasForm.Text = this.mnDaftarKelas.Text;
            // MdiParent must be set before Show so the form opens as a tab inside this window
            // rather than as a separate top-level window.
            kelasForm.MdiParent = this;
            kelasForm.Show();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires after FormClosing, so the backup in MainForm_FormClosing has
            // finished before the window is disposed here. Application.Exit then ends the message
            // loop for the whole application.
            this.Dispose();
            Application.Exit();
        }

        private void mnDaftarSiswa_Click(object sender, EventArgs e)
        {
            SiswaForm siswaForm = new SiswaForm();
            siswaForm.Text = this.mnDaftarSiswa.Text;
            siswaForm.MdiParent = this;
            siswaForm.Show();
        }

        private void mnKasSekolah_Click(object sender, EventArgs e)
        {
            new KasSekolahForm() { MdiParent = this }.Show();
        }

        private void mnKelulusan_Click(object sender, EventArgs e)
        {
            using KelulusanForm kelulusanForm = new KelulusanForm();
            // ShowDialog blocks this window until the dialog closes. The using declaration
            // disposes the form when the method ends, which is after the dialog returns.
            kelulusanForm.ShowDialog();
        }

        private void mnKenaikan_DisplayStyleChanged(object sender, EventArgs e)
        {
        }

        private void mnKenaikan_Click(object sender, EventArgs e)
        {
            using NaikKelasForm naikKelasForm = new NaikKelasForm();
            // The Kenaikan, Pindah and Tinggal buttons all open NaikKelasForm. Only the oKelas
            // string ("naik", "pindah" or "tinggal") and the title differ between them.
            naikKelasForm.oKelas = "naik";
            naikKelasForm.Text = this.mnKenaikan.Text;
            naikKelasForm.ShowDialog();
        }

        private void mnPindahKelas_Click(object sender, EventArgs e)
        {
            using NaikKelasForm naikKelasForm = new NaikKelasForm();
            naikKelasForm.oKelas = "pindah";
            naikKelasForm.Text = this.mnPindahKelas.Text;
            naikKelasForm.ShowDialog();
        }

        private void mnTinggalKelas_Click(object sender, EventArgs e)
        {
            using NaikKelasForm naikKelasForm = new NaikKelasForm();
            naikKelasForm.oKelas = "tinggal";
            naikKelasForm.Text = this.mnTinggalKelas.Text;
            naikKelasForm.ShowDialog();
        }

        private void mnPenerimaan_Click(object sender, EventArgs e)
        {
            penerimaanKas penerimaanKas = new penerimaanKas();
            penerimaanKas.Text = "Penerimaan Sekolah";
            // tipeTerima and Text are assigned before ShowDialog, so both are in place by the time
            // the form's Load runs inside that call.
            penerimaanKas.tipeTerima = "PENERIMAAN";
            penerimaanKas.ShowDialog();
        }

        private void mnAturTarif_Click(object sender, EventArgs e)
        {
            new pengaturanTarifForm() { MdiParent = this }.Show();
        }

        private void mnPembayaran_Click(object sender, EventArgs e)
        {
            using PembayaranForm pembayaranForm = new PembayaranForm();
            // Keeps the modal payment dialog from getting its own taskbar button while it blocks
            // the main window.
            pembayaranForm.ShowInTaskbar = false;
            pembayaranForm.ShowDialog();
        }

        private void mnBackup_Click(object sender, EventArgs e)
        {
            using backupForm backupForm = new backupForm();
            backupForm.ShowDialog();
        }

        private void msTerimaUang_Click(object sender, EventArgs e)
        {
            using PendapatanForm pendapatanForm = new PendapatanForm();
            pendapatanForm.ShowDialog();
        }

        private void mnPiutang_Click(object sender, EventArgs e)
        {
            // Opened as an MDI tab, so several copies can be open at once; each click creates a
            // new instance.
            GlobalKekuranganForm kekuranganForm = new GlobalKekuranganForm();
            kekuranganForm.MdiParent = this;
            kekuranganForm.Show();
        }

        private void mnTabungan_Click(object sender, EventArgs e)
        {
            new TabunganForm() { MdiParent = this }.Show();
        }

        private void pengeluaranKas_Click(object sender, EventArgs e)
        {
            new PengeluaranForm() { MdiParent = this }.Show();
        }

        private void mnBarang_Click(object sender, EventArgs e)
        {
            // The namespace-qualified name picks the daganganForm in PembayaranSekolah.Forms.
            new PembayaranSekolah.Forms.daganganForm() { MdiParent = this }.Show();
        }

        private void mnPenjualan_Click(object sender, EventArgs e)
        {
            new PenjualanForm() { MdiParent = this }.Show();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        private void mnCekBayar_Click(object sender, EventArgs e)
        {
            HistoryForm historyForm = new HistoryForm();
            historyForm.MdiParent = this;
            historyForm.Show();
        }

        private void tahunAjaranTools_Click(object sender, EventArgs e)
        {
            using TahunAjaranForm tahunAjaranForm = new TahunAjaranForm();
            // Modal like the other SISTEM-tab dialog; the form is disposed when the user closes
            // it.
            tahunAjaranForm.ShowDialog();
        }

        private void tsAjaran_Click(object sender, EventArgs e)
        {
            // Named through the Report namespace; like the other report views, it opens as a tab
            // and is not disposed here.
            Report.Rekap rekap = new Report.Rekap();
            rekap.MdiParent = this;
            rekap.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void tsBOs_Click(object sender, EventArgs e)
        {
            using BosForm bosForm = new BosForm();
            bosForm.ShowDialog();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Opens as a modeless tab; its button sits in the second group of the LAPORAN tab.
            new RekapMK() { MdiParent = this }.Show();
        }

        private void tsRekapKelas_Click(object sender, EventArgs e)
        {
            new RekapKalendar() { MdiParent = this }.Show();
        }

        private void ribbonControlAdv1_Click(object sender, EventArgs e)
        {
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, and this handler never sets e.Cancel. Every
            // close that reaches it therefore runs BackupDatabase on a new databaseClass before
            // the window goes away.
            databaseClass databaseClass = new databaseClass();
            databaseClass.BackupDatabase();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            new ReportTabungan() { MdiParent = this }.Show();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            new PembayaranSekolah.Report.LaporanUang() { MdiParent = this }.Show();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Its button is the last item in toolStripEx8 on the LAPORAN tab.
            new HistoryBayarSekolah() { MdiParent = this }.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true), not on the
            // finalizer path where disposing is false.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated method. It builds four ribbon tabs (KESISWAAN, KEUANGAN, LAPORAN,
        /// SISTEM) and fills each tab with ToolStripEx groups of buttons. The window opens
        /// maximized with LAPORAN selected. Layout is suspended while the controls are built and
        /// resumed at the end, so the ribbon is laid out only once. Edit this method through the
        /// designer, which regenerates it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.ribbonControlAdv1 = new RibbonControlAdv();
            this.toolStripTabItem1 = new ToolStripTabItem();
            this.toolStripEx1 = new ToolStripEx();
            this.mnDaftarKelas = new System.Windows.Forms.ToolStripButton();
            this.mnDaftarSiswa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnImporSiswa = new System.Windows.Forms.ToolStripButton();
            this.toolStripEx2 = new ToolStripEx();
            this.mnKelulusan = new System.Windows.Forms.ToolStripButton();
            this.mnKenaikan = new System.Windows.Forms.ToolStripButton();
            this.mnPindahKelas = new System.Windows.Forms.ToolStripButton();
            this.mnTinggalKelas = new System.Windows.Forms.ToolStripButton();
            this.toolStripTabItem2 = new ToolStripTabItem();
            this.toolStripEx3 = new ToolStripEx();
            this.mnKasSekolah = new System.Windows.Forms.ToolStripButton();
            this.mnTarif = new ToolStripEx();
            this.mnAturTarif = new System.Windows.Forms.ToolStripButton();
            this.toolStripEx5 = new ToolStripEx();
            this.tsBOs = new System.Windows.Forms.ToolStripButton();
            this.mnPembayaran = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.mnTabungan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pengeluaranKas = new System.Windows.Forms.ToolStripButton();
            this.toolStripEx7 = new ToolStripEx();
            this.mnBarang = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnPenjualan = new System.Windows.Forms.ToolStripButton();
            this.toolStripTabItem3 = new ToolStripTabItem();
            this.toolStripEx6 = new ToolStripEx();
            this.msTerimaUang = new System.Windows.Forms.ToolStripButton();
            this.mnPiutang = new System.Windows.Forms.ToolStripButton();
            this.tsAjaran = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripEx8 = new ToolStripEx();
            this.mnCekBayar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsRekapKelas = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTabItem4 = new ToolStripTabItem();
            this.toolStripEx4 = new ToolStripEx();
            this.mnBackup = new System.Windows.Forms.ToolStripButton();
            this.tahunAjaranTools = new System.Windows.Forms.ToolStripButton();
            this.statusBarAdv1 = new StatusBarAdv();
            this.tabMDI = new TabbedMDIManager(this.components);
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            ((ISupportInitialize)this.ribbonControlAdv1).BeginInit();
            this.ribbonControlAdv1.SuspendLayout();
            this.toolStripTabItem1.Panel.SuspendLayout();
            this.toolStripEx1.SuspendLayout();
            this.toolStripEx2.SuspendLayout();
            this.toolStripTabItem2.Panel.SuspendLayout();
            this.toolStripEx3.SuspendLayout();
            this.mnTarif.SuspendLayout();
            this.toolStripEx5.SuspendLayout();
            this.toolStripEx7.SuspendLayout();
            this.toolStripTabItem3.Panel.SuspendLayout();
            this.toolStripEx6.SuspendLayout();
            this.toolStripEx8.SuspendLayout();
            this.toolStripTabItem4.Panel.SuspendLayout();
            this.toolStripEx4.SuspendLayout();
            ((ISupportInitialize)this.statusBarAdv1).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlAdv1
            // 
            this.ribbonControlAdv1.Font = new Font("Segoe UI", 8.25f);
            this.ribbonControlAdv1.Header.AddMainItem(this.toolStripTabItem1);
            this.ribbonControlAdv1.Header.AddMainItem(this.toolStripTabItem2);
            this.ribbonControlAdv1.Header.AddMainItem(this.toolStripTabItem3);
            this.ribbonControlAdv1.Header.AddMainItem(this.toolStripTabItem4);
            this.ribbonControlAdv1.Location = new Point(1, 0);
            this.ribbonControlAdv1.MenuButtonFont = new Font("Segoe UI", 8.25f);
            this.ribbonControlAdv1.MenuButtonText = "";
            this.ribbonControlAdv1.MenuButtonWidth = 56;
            this.ribbonControlAdv1.MenuColor = Color.FromArgb(0, 114, 198);
            this.ribbonControlAdv1.Name = "ribbonControlAdv1";
            this.ribbonControlAdv1.OfficeColorScheme = ToolStripEx.ColorScheme.Silver;
            this.ribbonControlAdv1.OfficeMenu.Name = "OfficeMenu";
            this.ribbonControlAdv1.OfficeMenu.ShowItemToolTips = true;
            this.ribbonControlAdv1.OfficeMenu.Size = new Size(12, 65);
            this.ribbonControlAdv1.QuickPanelImageLayout = PictureBoxSizeMode.StretchImage;
            this.ribbonControlAdv1.RibbonHeaderImage = RibbonHeaderImage.None;
            this.ribbonControlAdv1.RibbonStyle = RibbonStyle.Office2016;
            this.ribbonControlAdv1.SelectedTab = this.toolStripTabItem3;
            this.ribbonControlAdv1.ShowRibbonDisplayOptionButton = true;
            this.ribbonControlAdv1.Size = new Size(1157, 124);
            this.ribbonControlAdv1.SystemText.QuickAccessDialogDropDownName = "Start menu";
            this.ribbonControlAdv1.SystemText.RenameDisplayLabelText = "&Display Name:";
            this.ribbonControlAdv1.TabIndex = 0;
            this.ribbonControlAdv1.Text = "ribbonControlAdv1";
            this.ribbonControlAdv1.ThemeName = "Office2016";
            this.ribbonControlAdv1.TitleColor = Color.Black;
            this.ribbonControlAdv1.Click += new EventHandler(this.ribbonControlAdv1_Click);
            // 
            // toolStripTabItem1
            // 
            this.toolStripTabItem1.Name = "toolStripTabItem1";
            this.toolStripTabItem1.Panel.Controls.Add(this.toolStripEx1);
            this.toolStripTabItem1.Panel.Controls.Add(this.toolStripEx2);
            this.toolStripTabItem1.Panel.Name = "ribbonPanel1";
            this.toolStripTabItem1.Panel.ScrollPosition = 0;
            this.toolStripTabItem1.Panel.TabIndex = 2;
            this.toolStripTabItem1.Panel.Text = "KESISWAAN";
            this.toolStripTabItem1.Position = 0;
            this.toolStripTabItem1.Size = new Size(83, 30);
            this.toolStripTabItem1.Tag = "1";
            this.toolStripTabItem1.Text = "KESISWAAN";
            // 
            // toolStripEx1
            // 
            this.toolStripEx1.Dock = DockStyle.None;
            this.toolStripEx1.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx1.ForeColor = Color.MidnightBlue;
            this.toolStripEx1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx1.Image = null;
            this.toolStripEx1.Items.AddRange(new ToolStripItem[] {
                this.mnDaftarKelas,
                this.mnDaftarSiswa,
                this.toolStripSeparator1,
                this.mnImporSiswa});
            this.toolStripEx1.Location = new Point(0, 1);
            this.toolStripEx1.Name = "toolStripEx1";
            this.toolStripEx1.Office12Mode = false;
            this.toolStripEx1.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx1.RightToLeft = RightToLeft.No;
            this.toolStripEx1.ShowLauncher = false;
            this.toolStripEx1.Size = new Size(238, 55);
            this.toolStripEx1.TabIndex = 0;
            // 
            // mnDaftarKelas
            // 
            this.mnDaftarKelas.Image = (Image)resources.GetObject("mnDaftarKelas.Image");
            this.mnDaftarKelas.ImageScaling = ToolStripItemImageScaling.None;
            this.mnDaftarKelas.ImageTransparentColor = Color.Magenta;
            this.mnDaftarKelas.Name = "mnDaftarKelas";
            this.mnDaftarKelas.Size = new Size(75, 39);
            this.mnDaftarKelas.Text = "Daftar  Kelas";
            this.mnDaftarKelas.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnDaftarKelas.Click += new EventHandler(this.mnDaftarKelas_Click);
            // 
            // mnDaftarSiswa
            // 
            this.mnDaftarSiswa.Image = (Image)resources.GetObject("mnDaftarSiswa.Image");
            this.mnDaftarSiswa.ImageScaling = ToolStripItemImageScaling.None;
            this.mnDaftarSiswa.ImageTransparentColor = Color.Magenta;
            this.mnDaftarSiswa.Name = "mnDaftarSiswa";
            this.mnDaftarSiswa.Size = new Size(75, 39);
            this.mnDaftarSiswa.Text = "Daftar Siswa";
            this.mnDaftarSiswa.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnDaftarSiswa.Click += new EventHandler(this.mnDaftarSiswa_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 42);
            // 
            // mnImporSiswa
            // 
            this.mnImporSiswa.Image = (Image)resources.GetObject("mnImporSiswa.Image");
            this.mnImporSiswa.ImageScaling = ToolStripItemImageScaling.None;
            this.mnImporSiswa.ImageTransparentColor = Color.Magenta;
            this.mnImporSiswa.Name = "mnImporSiswa";
            this.mnImporSiswa.Size = new Size(73, 39);
            this.mnImporSiswa.Text = "Impor Siswa";
            this.mnImporSiswa.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripEx2
            // 
            this.toolStripEx2.Dock = DockStyle.None;
            this.toolStripEx2.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx2.ForeColor = Color.MidnightBlue;
            this.toolStripEx2.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx2.Image = null;
            this.toolStripEx2.Items.AddRange(new ToolStripItem[] {
                this.mnKelulusan,
                this.mnKenaikan,
                this.mnPindahKelas,
                this.mnTinggalKelas});
            this.toolStripEx2.Location = new Point(0, 1);
            this.toolStripEx2.Name = "toolStripEx2";
            this.toolStripEx2.Office12Mode = false;
            this.toolStripEx2.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx2.RightToLeft = RightToLeft.No;
            this.toolStripEx2.ShowLauncher = false;
            this.toolStripEx2.Size = new Size(311, 55);
            this.toolStripEx2.TabIndex = 1;
            // 
            // mnKelulusan
            // 
            this.mnKelulusan.Image = (Image)resources.GetObject("mnKelulusan.Image");
            this.mnKelulusan.ImageScaling = ToolStripItemImageScaling.None;
            this.mnKelulusan.ImageTransparentColor = Color.Magenta;
            this.mnKelulusan.Name = "mnKelulusan";
            this.mnKelulusan.Size = new Size(61, 39);
            this.mnKelulusan.Text = "Kelulusan";
            this.mnKelulusan.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnKelulusan.Click += new EventHandler(this.mnKelulusan_Click);
            // 
            // mnKenaikan
            // 
            this.mnKenaikan.Image = (Image)resources.GetObject("mnKenaikan.Image");
            this.mnKenaikan.ImageScaling = ToolStripItemImageScaling.None;
            this.mnKenaikan.ImageTransparentColor = Color.Magenta;
            this.mnKenaikan.Name = "mnKenaikan";
            this.mnKenaikan.Size = new Size(87, 39);
            this.mnKenaikan.Text = "Kenaikan Kelas";
            this.mnKenaikan.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnKenaikan.Click += new EventHandler(this.mnKenaikan_Click);
            this.mnKenaikan.DisplayStyleChanged += new EventHandler(this.mnKenaikan_DisplayStyleChanged);
            // 
            // mnPindahKelas
            // 
            this.mnPindahKelas.Image = (Image)resources.GetObject("mnPindahKelas.Image");
            this.mnPindahKelas.ImageScaling = ToolStripItemImageScaling.None;
            this.mnPindahKelas.ImageTransparentColor = Color.Magenta;
            this.mnPindahKelas.Name = "mnPindahKelas";
            this.mnPindahKelas.Size = new Size(76, 39);
            this.mnPindahKelas.Text = "Pindah Kelas";
            this.mnPindahKelas.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnPindahKelas.Click += new EventHandler(this.mnPindahKelas_Click);
            // 
            // mnTinggalKelas
            // 
            this.mnTinggalKelas.Image = (Image)resources.GetObject("mnTinggalKelas.Image");
            this.mnTinggalKelas.ImageScaling = ToolStripItemImageScaling.None;
            this.mnTinggalKelas.ImageTransparentColor = Color.Magenta;
            this.mnTinggalKelas.Name = "mnTinggalKelas";
            this.mnTinggalKelas.Size = new Size(78, 39);
            this.mnTinggalKelas.Text = "Tinggal Kelas";
            this.mnTinggalKelas.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnTinggalKelas.Click += new EventHandler(this.mnTinggalKelas_Click);
            // 
            // toolStripTabItem2
            // 
            this.toolStripTabItem2.Name = "toolStripTabItem2";
            this.toolStripTabItem2.Panel.Controls.Add(this.toolStripEx3);
            this.toolStripTabItem2.Panel.Controls.Add(this.mnTarif);
            this.toolStripTabItem2.Panel.Controls.Add(this.toolStripEx5);
            this.toolStripTabItem2.Panel.Controls.Add(this.toolStripEx7);
            this.toolStripTabItem2.Panel.Name = "ribbonPanel2";
            this.toolStripTabItem2.Panel.ScrollPosition = 0;
            this.toolStripTabItem2.Panel.TabIndex = 3;
            this.toolStripTabItem2.Panel.Text = "KEUANGAN";
            this.toolStripTabItem2.Position = 1;
            this.toolStripTabItem2.Size = new Size(81, 30);
            this.toolStripTabItem2.Tag = "2";
            this.toolStripTabItem2.Text = "KEUANGAN";
            // 
            // toolStripEx3
            // 
            this.toolStripEx3.Dock = DockStyle.None;
            this.toolStripEx3.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx3.ForeColor = Color.MidnightBlue;
            this.toolStripEx3.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx3.Image = null;
            this.toolStripEx3.Items.AddRange(new ToolStripItem[] {
                this.mnKasSekolah});
            this.toolStripEx3.LauncherStyle = LauncherStyle.Office2016;
            this.toolStripEx3.Location = new Point(0, 1);
            this.toolStripEx3.Name = "toolStripEx3";
            this.toolStripEx3.Office12Mode = false;
            this.toolStripEx3.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx3.RightToLeft = RightToLeft.No;
            this.toolStripEx3.ShowLauncher = false;
            this.toolStripEx3.Size = new Size(124, 55);
            this.toolStripEx3.TabIndex = 0;
            // 
            // mnKasSekolah
            // 
            this.mnKasSekolah.Image = (Image)resources.GetObject("mnKasSekolah.Image");
            this.mnKasSekolah.ImageScaling = ToolStripItemImageScaling.None;
            this.mnKasSekolah.ImageTransparentColor = Color.Magenta;
            this.mnKasSekolah.Name = "mnKasSekolah";
            this.mnKasSekolah.Size = new Size(115, 39);
            this.mnKasSekolah.Text = "Pengaturan Kas";
            this.mnKasSekolah.Click += new EventHandler(this.mnKasSekolah_Click);
            // 
            // mnTarif
            // 
            this.mnTarif.Dock = DockStyle.None;
            this.mnTarif.Font = new Font("Segoe UI", 8.25f);
            this.mnTarif.ForeColor = Color.MidnightBlue;
            this.mnTarif.GripStyle = ToolStripGripStyle.Hidden;
            this.mnTarif.Image = null;
            this.mnTarif.Items.AddRange(new ToolStripItem[] {
                this.mnAturTarif});
            this.mnTarif.Location = new Point(41, 1);
            this.mnTarif.Name = "mnTarif";
            this.mnTarif.Office12Mode = false;
            this.mnTarif.Padding = new Padding(3, 0, 0, 0);
            this.mnTarif.RightToLeft = RightToLeft.No;
            this.mnTarif.ShowLauncher = false;
            this.mnTarif.Size = new Size(160, 55);
            this.mnTarif.TabIndex = 1;
            // 
            // mnAturTarif
            // 
            this.mnAturTarif.Image = (Image)resources.GetObject("mnAturTarif.Image");
            this.mnAturTarif.ImageScaling = ToolStripItemImageScaling.None;
            this.mnAturTarif.ImageTransparentColor = Color.Magenta;
            this.mnAturTarif.Name = "mnAturTarif";
            this.mnAturTarif.Size = new Size(151, 39);
            this.mnAturTarif.Text = "Pengaturan Kas / Kelas";
            this.mnAturTarif.Click += new EventHandler(this.mnAturTarif_Click);
            // 
            // toolStripEx5
            // 
            this.toolStripEx5.Dock = DockStyle.None;
            this.toolStripEx5.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx5.ForeColor = Color.MidnightBlue;
            this.toolStripEx5.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx5.Image = null;
            this.toolStripEx5.Items.AddRange(new ToolStripItem[] {
                this.tsBOs,
                this.mnPembayaran,
                this.toolStripSeparator2,
                this.toolStripButton3,
                this.mnTabungan,
                this.toolStripSeparator3,
                this.pengeluaranKas});
            this.toolStripEx5.Location = new Point(82, 1);
            this.toolStripEx5.Name = "toolStripEx5";
            this.toolStripEx5.Office12Mode = false;
            this.toolStripEx5.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx5.RightToLeft = RightToLeft.No;
            this.toolStripEx5.ShowLauncher = false;
            this.toolStripEx5.Size = new Size(619, 55);
            this.toolStripEx5.TabIndex = 2;
            // 
            // tsBOs
            // 
            this.tsBOs.Image = (Image)resources.GetObject("tsBOs.Image");
            this.tsBOs.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBOs.ImageTransparentColor = Color.Magenta;
            this.tsBOs.Name = "tsBOs";
            this.tsBOs.Size = new Size(92, 39);
            this.tsBOs.Text = "Terima BOS";
            this.tsBOs.Click += new EventHandler(this.tsBOs_Click);
            // 
            // mnPembayaran
            // 
            this.mnPembayaran.Image = (Image)resources.GetObject("mnPembayaran.Image");
            this.mnPembayaran.ImageScaling = ToolStripItemImageScaling.None;
            this.mnPembayaran.ImageTransparentColor = Color.Magenta;
            this.mnPembayaran.Name = "mnPembayaran";
            this.mnPembayaran.Size = new Size(132, 39);
            this.mnPembayaran.Text = "Terima Pembayaran";
            this.mnPembayaran.Click += new EventHandler(this.mnPembayaran_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 42);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(136, 39);
            this.toolStripButton3.Text = "Lap. Tab. per Kelas";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // mnTabungan
            // 
            this.mnTabungan.Image = (Image)resources.GetObject("mnTabungan.Image");
            this.mnTabungan.ImageScaling = ToolStripItemImageScaling.None;
            this.mnTabungan.ImageTransparentColor = Color.Magenta;
            this.mnTabungan.Name = "mnTabungan";
            this.mnTabungan.Size = new Size(118, 39);
            this.mnTabungan.Text = "Tabungan Siswa";
            this.mnTabungan.Click += new EventHandler(this.mnTabungan_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 42);
            // 
            // pengeluaranKas
            // 
            this.pengeluaranKas.Image = (Image)resources.GetObject("pengeluaranKas.Image");
            this.pengeluaranKas.ImageScaling = ToolStripItemImageScaling.None;
            this.pengeluaranKas.ImageTransparentColor = Color.Magenta;
            this.pengeluaranKas.Name = "pengeluaranKas";
            this.pengeluaranKas.Size = new Size(120, 39);
            this.pengeluaranKas.Text = "Pengeluaran Kas";
            this.pengeluaranKas.Click += new EventHandler(this.pengeluaranKas_Click);
            // 
            // toolStripEx7
            // 
            this.toolStripEx7.Dock = DockStyle.None;
            this.toolStripEx7.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx7.ForeColor = Color.MidnightBlue;
            this.toolStripEx7.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx7.Image = null;
            this.toolStripEx7.Items.AddRange(new ToolStripItem[] {
                this.mnBarang,
                this.toolStripSeparator4,
                this.mnPenjualan});
            this.toolStripEx7.Location = new Point(123, 1);
            this.toolStripEx7.Name = "toolStripEx7";
            this.toolStripEx7.Office12Mode = false;
            this.toolStripEx7.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx7.RightToLeft = RightToLeft.No;
            this.toolStripEx7.Size = new Size(240, 55);
            this.toolStripEx7.TabIndex = 3;
            // 
            // mnBarang
            // 
            this.mnBarang.Image = (Image)resources.GetObject("mnBarang.Image");
            this.mnBarang.ImageScaling = ToolStripItemImageScaling.None;
            this.mnBarang.ImageTransparentColor = Color.Magenta;
            this.mnBarang.Name = "mnBarang";
            this.mnBarang.Size = new Size(99, 38);
            this.mnBarang.Text = "Data Barang";
            this.mnBarang.Click += new EventHandler(this.mnBarang_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 41);
            // 
            // mnPenjualan
            // 
            this.mnPenjualan.Image = (Image)resources.GetObject("mnPenjualan.Image");
            this.mnPenjualan.ImageScaling = ToolStripItemImageScaling.None;
            this.mnPenjualan.ImageTransparentColor = Color.Magenta;
            this.mnPenjualan.Name = "mnPenjualan";
            this.mnPenjualan.Size = new Size(126, 38);
            this.mnPenjualan.Text = "Penjualan Barang";
            this.mnPenjualan.Click += new EventHandler(this.mnPenjualan_Click);
            // 
            // toolStripTabItem3
            // 
            this.toolStripTabItem3.Name = "toolStripTabItem3";
            this.toolStripTabItem3.Panel.Controls.Add(this.toolStripEx6);
            this.toolStripTabItem3.Panel.Controls.Add(this.toolStripEx8);
            this.toolStripTabItem3.Panel.Name = "ribbonPanel3";
            this.toolStripTabItem3.Panel.ScrollPosition = 0;
            this.toolStripTabItem3.Panel.TabIndex = 4;
            this.toolStripTabItem3.Panel.Text = "LAPORAN";
            this.toolStripTabItem3.Position = 2;
            this.toolStripTabItem3.Size = new Size(72, 30);
            this.toolStripTabItem3.Tag = "3";
            this.toolStripTabItem3.Text = "LAPORAN";
            // 
            // toolStripEx6
            // 
            this.toolStripEx6.Dock = DockStyle.None;
            this.toolStripEx6.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx6.ForeColor = Color.MidnightBlue;
            this.toolStripEx6.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx6.Image = null;
            this.toolStripEx6.Items.AddRange(new ToolStripItem[] {
                this.msTerimaUang,
                this.mnPiutang,
                this.tsAjaran,
                this.toolStripButton1});
            this.toolStripEx6.Location = new Point(0, 1);
            this.toolStripEx6.Name = "toolStripEx6";
            this.toolStripEx6.Office12Mode = false;
            this.toolStripEx6.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx6.RightToLeft = RightToLeft.No;
            this.toolStripEx6.ShowLauncher = false;
            this.toolStripEx6.Size = new Size(409, 55);
            this.toolStripEx6.TabIndex = 0;
            // 
            // msTerimaUang
            // 
            this.msTerimaUang.Image = (Image)resources.GetObject("msTerimaUang.Image");
            this.msTerimaUang.ImageScaling = ToolStripItemImageScaling.None;
            this.msTerimaUang.ImageTransparentColor = Color.Magenta;
            this.msTerimaUang.Name = "msTerimaUang";
            this.msTerimaUang.Size = new Size(141, 39);
            this.msTerimaUang.Text = "Rekap Terima Uang";
            this.msTerimaUang.Click += new EventHandler(this.msTerimaUang_Click);
            // 
            // mnPiutang
            // 
            this.mnPiutang.Image = (Image)resources.GetObject("mnPiutang.Image");
            this.mnPiutang.ImageScaling = ToolStripItemImageScaling.None;
            this.mnPiutang.ImageTransparentColor = Color.Magenta;
            this.mnPiutang.Name = "mnPiutang";
            this.mnPiutang.Size = new Size(118, 39);
            this.mnPiutang.Text = "Rekap Piutang";
            this.mnPiutang.Click += new EventHandler(this.mnPiutang_Click);
            // 
            // tsAjaran
            // 
            this.tsAjaran.Image = (Image)resources.GetObject("tsAjaran.Image");
            this.tsAjaran.ImageScaling = ToolStripItemImageScaling.None;
            this.tsAjaran.ImageTransparentColor = Color.Magenta;
            this.tsAjaran.Name = "tsAjaran";
            this.tsAjaran.Size = new Size(141, 39);
            this.tsAjaran.Text = "Rekap /Tahun Ajaran";
            this.tsAjaran.Click += new EventHandler(this.tsAjaran_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(70, 39);
            this.toolStripButton1.Text = "Neraca";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripEx8
            // 
            this.toolStripEx8.Dock = DockStyle.None;
            this.toolStripEx8.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx8.ForeColor = Color.MidnightBlue;
            this.toolStripEx8.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx8.Image = null;
            this.toolStripEx8.Items.AddRange(new ToolStripItem[] {
                this.mnCekBayar,
                this.toolStripButton2,
                this.tsRekapKelas,
                this.toolStripButton4,
                this.toolStripButton5});
            this.toolStripEx8.Location = new Point(411, 1);
            this.toolStripEx8.Name = "toolStripEx8";
            this.toolStripEx8.Office12Mode = false;
            this.toolStripEx8.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx8.RightToLeft = RightToLeft.No;
            this.toolStripEx8.Size = new Size(699, 55);
            this.toolStripEx8.TabIndex = 1;
            // 
            // mnCekBayar
            // 
            this.mnCekBayar.Image = (Image)resources.GetObject("mnCekBayar.Image");
            this.mnCekBayar.ImageScaling = ToolStripItemImageScaling.None;
            this.mnCekBayar.ImageTransparentColor = Color.Magenta;
            this.mnCekBayar.Name = "mnCekBayar";
            this.mnCekBayar.Size = new Size(144, 38);
            this.mnCekBayar.Text = "History Pembayaran";
            this.mnCekBayar.Click += new EventHandler(this.mnCekBayar_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(192, 38);
            this.toolStripButton2.Text = "Rekap MasuK dan Keluar Dana";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // tsRekapKelas
            // 
            this.tsRekapKelas.Image = (Image)resources.GetObject("tsRekapKelas.Image");
            this.tsRekapKelas.ImageScaling = ToolStripItemImageScaling.None;
            this.tsRekapKelas.ImageTransparentColor = Color.Magenta;
            this.tsRekapKelas.Name = "tsRekapKelas";
            this.tsRekapKelas.Size = new Size(104, 38);
            this.tsRekapKelas.Text = "Rekap Kelas";
            this.tsRekapKelas.Click += new EventHandler(this.tsRekapKelas_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(132, 38);
            this.toolStripButton4.Text = "Keuangan Harian";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripTabItem4
            // 
            this.toolStripTabItem4.Name = "toolStripTabItem4";
            this.toolStripTabItem4.Panel.Controls.Add(this.toolStripEx4);
            this.toolStripTabItem4.Panel.Name = "ribbonPanel4";
            this.toolStripTabItem4.Panel.ScrollPosition = 0;
            this.toolStripTabItem4.Panel.TabIndex = 5;
            this.toolStripTabItem4.Panel.Text = "SISTEM";
            this.toolStripTabItem4.Position = 3;
            this.toolStripTabItem4.Size = new Size(59, 30);
            this.toolStripTabItem4.Tag = "4";
            this.toolStripTabItem4.Text = "SISTEM";
            // 
            // toolStripEx4
            // 
            this.toolStripEx4.Dock = DockStyle.None;
            this.toolStripEx4.Font = new Font("Segoe UI", 8.25f);
            this.toolStripEx4.ForeColor = Color.MidnightBlue;
            this.toolStripEx4.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripEx4.Image = null;
            this.toolStripEx4.Items.AddRange(new ToolStripItem[] {
                this.mnBackup,
                this.tahunAjaranTools});
            this.toolStripEx4.LauncherStyle = LauncherStyle.Office2016;
            this.toolStripEx4.Location = new Point(0, 1);
            this.toolStripEx4.Name = "toolStripEx4";
            this.toolStripEx4.Office12Mode = false;
            this.toolStripEx4.Padding = new Padding(3, 0, 0, 0);
            this.toolStripEx4.RightToLeft = RightToLeft.No;
            this.toolStripEx4.ShowLauncher = false;
            this.toolStripEx4.Size = new Size(185, 55);
            this.toolStripEx4.TabIndex = 0;
            // 
            // mnBackup
            // 
            this.mnBackup.Image = (Image)resources.GetObject("mnBackup.Image");
            this.mnBackup.ImageScaling = ToolStripItemImageScaling.None;
            this.mnBackup.ImageTransparentColor = Color.Magenta;
            this.mnBackup.Name = "mnBackup";
            this.mnBackup.Size = new Size(98, 39);
            this.mnBackup.Text = "Backup / Restore";
            this.mnBackup.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnBackup.Click += new EventHandler(this.mnBackup_Click);
            // 
            // tahunAjaranTools
            // 
            this.tahunAjaranTools.Image = (Image)resources.GetObject("tahunAjaranTools.Image");
            this.tahunAjaranTools.ImageScaling = ToolStripItemImageScaling.None;
            this.tahunAjaranTools.ImageTransparentColor = Color.Magenta;
            this.tahunAjaranTools.Name = "tahunAjaranTools";
            this.tahunAjaranTools.Size = new Size(78, 39);
            this.tahunAjaranTools.Text = "Tahun Ajaran";
            this.tahunAjaranTools.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tahunAjaranTools.Click += new EventHandler(this.tahunAjaranTools_Click);
            // 
            // statusBarAdv1
            // 
            this.statusBarAdv1.BackColor = Color.FromArgb(1, 115, 199);
            this.statusBarAdv1.BeforeTouchSize = new Size(1151, 27);
            this.statusBarAdv1.Border3DStyle = Border3DStyle.Adjust;
            this.statusBarAdv1.CustomLayoutBounds = new Rectangle(0, 0, 0, 0);
            this.statusBarAdv1.Dock = DockStyle.Bottom;
            this.statusBarAdv1.Location = new Point(2, 424);
            this.statusBarAdv1.Name = "statusBarAdv1";
            this.statusBarAdv1.Padding = new Padding(3);
            this.statusBarAdv1.Size = new Size(1151, 27);
            this.statusBarAdv1.Spacing = new Size(2, 2);
            this.statusBarAdv1.TabIndex = 1;
            // 
            // tabMDI
            // 
            this.tabMDI.ActiveTabFont = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tabMDI.AttachedTo = this;
            this.tabMDI.CloseButtonBackColor = Color.White;
            this.tabMDI.CloseButtonToolTip = "";
            this.tabMDI.DropDownButtonToolTip = "";
            this.tabMDI.ImageSize = new Size(16, 16);
            this.tabMDI.NeedUpdateHostedForm = false;
            this.tabMDI.ShowCloseButton = true;
            this.tabMDI.TabFont = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(118, 20);
            this.toolStripButton5.Text = "Cetak Ulang Nota";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1155, 452);
            this.Controls.Add(this.statusBarAdv1);
            this.Controls.Add(this.ribbonControlAdv1);
            this.Cursor = Cursors.Default;
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Padding = new Padding(1, 0, 1, 1);
            this.ShowApplicationIcon = false;
            this.Text = "Administrasi Sekolah";
            this.WindowState = FormWindowState.Maximized;
            this.Deactivate += new EventHandler(this.MainForm_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new EventHandler(this.MainForm_Load);
            ((ISupportInitialize)this.ribbonControlAdv1).EndInit();
            this.ribbonControlAdv1.ResumeLayout(false);
            this.ribbonControlAdv1.PerformLayout();
            this.toolStripTabItem1.Panel.ResumeLayout(false);
            this.toolStripTabItem1.Panel.PerformLayout();
            this.toolStripEx1.ResumeLayout(false);
            this.toolStripEx1.PerformLayout();
            this.toolStripEx2.ResumeLayout(false);
            this.toolStripEx2.PerformLayout();
            this.toolStripTabItem2.Panel.ResumeLayout(false);
            this.toolStripTabItem2.Panel.PerformLayout();
            this.toolStripEx3.ResumeLayout(false);
            this.toolStripEx3.PerformLayout();
            this.mnTarif.ResumeLayout(false);
            this.mnTarif.PerformLayout();
            this.toolStripEx5.ResumeLayout(false);
            this.toolStripEx5.PerformLayout();
            this.toolStripEx7.ResumeLayout(false);
            this.toolStripEx7.PerformLayout();
            this.toolStripTabItem3.Panel.ResumeLayout(false);
            this.toolStripTabItem3.Panel.PerformLayout();
            this.toolStripEx6.ResumeLayout(false);
            this.toolStripEx6.PerformLayout();
            this.toolStripEx8.ResumeLayout(false);
            this.toolStripEx8.PerformLayout();
            this.toolStripTabItem4.Panel.ResumeLayout(false);
            this.toolStripTabItem4.Panel.PerformLayout();
            this.toolStripEx4.ResumeLayout(false);
            this.toolStripEx4.PerformLayout();
            ((ISupportInitialize)this.statusBarAdv1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
