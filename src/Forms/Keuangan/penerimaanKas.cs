/*
 * Edits one cash setting in a small dialog: a cash account picked from an autocomplete list, an
 * item name, a payment frequency and a Wajib flag. The caller sets tipeTerima, idKas and
 * noAkunUpdate before showing it, and the Load handler reads them to pick the labels and to
 * prefill an existing setting. Saving with idKas 0 inserts an account named after the item, then a
 * new setting. Any other value updates the account noAkunUpdate and the setting idKas. Each save
 * then shows kas.pesan.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace PembayaranSekolah.Forms.Keuangan;

public class penerimaanKas : SfForm
{
    /// <summary>
    /// Only the exact value "PENDAPATAN" selects the income labels; any other value, null included,
    /// gives the expense labels.
    /// </summary>
    public string tipeTerima;

    /// <summary>
    /// Zero means a new setting; a positive id is loaded on open and updated on save.
    /// </summary>
    public int idKas;

    /// <summary>
    /// Read only on the update path, where it names the account to update and replaces the
    /// generated akun_pendapatan.
    /// </summary>
    public int noAkunUpdate;

    /// <summary>
    /// Every load and save on this form goes through this one instance, and its pesan is shown
    /// after saving.
    /// </summary>
    private readonly Class.KasSekolah kas = new Class.KasSekolah();

    private System.ComponentModel.IContainer components = null;

    private SfButton sfButton2;

    private SfButton simpanBtn;

    private AutoLabel labelkas;

    private AutoLabel labelterima;

    private TextBoxExt KasSekolahTxt;

    private TextBoxExt akunKasTxt;

    private AutoComplete autoComplete1;

    private IntegerTextBox noAkunInt;

    private AutoLabel autoLabel1;

    private ComboBox waktuBayarCombo;

    private CheckBoxAdv chkWajib;

    private ScrollersFrame scrollersFrame1;

    public penerimaanKas()
    {
        InitializeComponent();
        Style.TitleBar.Height = 26;
        Style.TitleBar.BackColor = Color.White;
        Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
        BackColor = Color.White;
        Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
        Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
        Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
        Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
        Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
        Style.TitleBar.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        // One font object is assigned to both the form and its title bar.
        Style.TitleBar.Font = Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Style.TitleBar.TextHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
    }

    private void penerimaanKas_Load(object sender, EventArgs e)
    {
        GetKas();
        // A positive idKas loads the stored setting for editing. GetSetting does not select
        // wajib, so chkWajib is read from the settings list.
        if (idKas > 0)
        {
            Class.tb_setting_kas settingKasEdit = new Class.tb_setting_kas();
            settingKasEdit = kas.GetSetting(idKas);
            noAkunInt.IntegerValue = settingKasEdit.akun_kas;
            akunKasTxt.Text = settingKasEdit.akun;
            KasSekolahTxt.Text = settingKasEdit.items;
            waktuBayarCombo.Text = settingKasEdit.waktu_bayar;
            chkWajib.Checked = kas.GetSettings("").Find(setting => setting.id == idKas).wajib == "Y";
        }
        if (tipeTerima == "PENDAPATAN")
        {
            labelterima.Text = "Pendapatan Sekolah";
            labelkas.Text = "Pendapatan di Terima Oleh Kas";
        }
        else
        {
            labelterima.Text = "Pengeluaran Sekolah";
            labelkas.Text = "Dikeluarkan Oleh Kas";
        }
    }

    private void GetKas()
    {
        // Columns are indexed only after RefreshColumns, and the indices expect at least four
        // columns in the account list.
        autoComplete1.DataSource = kas.GetAkunKas();
        autoComplete1.RefreshColumns();
        autoComplete1.Columns[1].MinColumnWidth = 250;
        autoComplete1.Columns[2].MinColumnWidth = 250;
        autoComplete1.Columns[3].Visible = false;
        // Choosing a row raises AutoCompleteItemSelected, which fills both the account number and
        // the name.
        autoComplete1.SetAutoComplete(akunKasTxt, AutoCompleteModes.MultiSuggestExtended);
    }

    private void autoComplete1_AutoCompleteItemSelected(object sender, AutoCompleteItemEventArgs args)
    {
        // Column 0 is the account number; column 1 is the account name shown in the text box.
        noAkunInt.IntegerValue = Convert.ToInt32(args.ItemArray[0]);
        akunKasTxt.Text = args.ItemArray[1].ToString();
    }

    private void penerimaanKas_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees Enter before the focused control and turns it into
        // Tab, moving focus to the next control in tab order.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send("{TAB}");
        }
    }

    private void penerimaanKas_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Marking Enter as handled keeps the focused control from also acting on it.
        if (e.KeyChar == '\r')
        {
            e.Handled = true;
        }
    }

    private void sfButton2_Click(object sender, EventArgs e)
    {
        // Closes the dialog without saving.
        Dispose();
    }

    private void simpanBtn_Click(object sender, EventArgs e)
    {
        Class.tb_akun akun = new Class.tb_akun();
        Class.tb_setting_kas setting_kas = new Class.tb_setting_kas();
        // IntegerValue is a long and is narrowed to int here.
        setting_kas.akun_kas = (int)noAkunInt.IntegerValue;
        setting_kas.akun_pendapatan = kas.Auto_NoAkunPendapatan();
        setting_kas.items = KasSekolahTxt.Text;
        setting_kas.waktu_bayar = waktuBayarCombo.Text;
        setting_kas.wajib = chkWajib.Checked ? "Y" : "N";
        if (idKas == 0)
        {
            akun.no_akun = 0;
            akun.keterangan = "";
            akun.akun = KasSekolahTxt.Text;
            akun.debet_kredit = "K";
            // The account is inserted before the setting, both using the item text as the name.
            kas.AkunInsertPendapatan(akun);
            kas.SettingInsert(setting_kas);
            // Yes keeps the dialog open and clears only the item name, keeping cash account,
            // frequency and Wajib for the next entry. No closes it.
            if (MessageBox.Show(kas.pesan, "Setting Kas", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                KasSekolahTxt.Text = "";
                KasSekolahTxt.Focus();
            }
            else Dispose();
            return;
        }
        // Edit mode rebuilds the setting from the controls, swapping in noAkunUpdate for the
        // generated number and adding the id that SettingUpdate targets.
        setting_kas.akun_kas = (int)noAkunInt.IntegerValue;
        setting_kas.akun_pendapatan = noAkunUpdate;
        setting_kas.items = KasSekolahTxt.Text;
        setting_kas.waktu_bayar = waktuBayarCombo.Text;
        setting_kas.wajib = chkWajib.Checked ? "Y" : "N";
        setting_kas.id = idKas;
        akun.no_akun = noAkunUpdate;
        akun.keterangan = "";
        akun.akun = KasSekolahTxt.Text;
        akun.debet_kredit = "K";
        kas.AkunUpdatePendapatan(akun);
        kas.SettingUpdate(setting_kas);
        MessageBox.Show(kas.pesan, "Setting Kas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // Unlike insert mode, an edit always closes after the message.
        Dispose();
    }

    /// <summary>
    /// The container also owns autoComplete1 and scrollersFrame1, since both were created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// waktuBayarCombo is a DropDownList, so users can only pick one of its four items, and
    /// chkWajib starts checked.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        MetroColorTable scrollBarStyle = new MetroColorTable();
        MetroColorTable office2016BlackColorTable = new MetroColorTable();
        MetroColorTable office2016ColorfulColorTable = new MetroColorTable();
        MetroColorTable office2016DarkGrayColorTable = new MetroColorTable();
        MetroColorTable office2016WhiteColorTable = new MetroColorTable();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PembayaranSekolah.Forms.Keuangan.penerimaanKas));
        this.sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
        this.simpanBtn = new Syncfusion.WinForms.Controls.SfButton();
        this.labelkas = new Syncfusion.Windows.Forms.Tools.AutoLabel();
        this.akunKasTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        this.labelterima = new Syncfusion.Windows.Forms.Tools.AutoLabel();
        this.KasSekolahTxt = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
        this.autoComplete1 = new Syncfusion.Windows.Forms.Tools.AutoComplete(this.components);
        this.noAkunInt = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
        this.chkWajib = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
        this.waktuBayarCombo = new System.Windows.Forms.ComboBox();
        this.autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
        this.scrollersFrame1 = new Syncfusion.Windows.Forms.ScrollersFrame(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.akunKasTxt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.KasSekolahTxt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.autoComplete1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.noAkunInt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWajib)).BeginInit();
        this.SuspendLayout();
        this.sfButton2.AccessibleName = "Button";
        this.sfButton2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
        this.sfButton2.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
        this.sfButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
        this.sfButton2.Location = new System.Drawing.Point(362, 116);
        this.sfButton2.Name = "sfButton2";
        this.sfButton2.Size = new System.Drawing.Size(97, 29);
        this.sfButton2.Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
        this.sfButton2.TabIndex = 4;
        this.sfButton2.Text = "Tutup [Esc]";
        this.sfButton2.UseVisualStyleBackColor = false;
        this.sfButton2.Click += new System.EventHandler(sfButton2_Click);
        // 
        // simpanBtn
        // 
        this.simpanBtn.AccessibleName = "Button";
        this.simpanBtn.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
        this.simpanBtn.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
        this.simpanBtn.Font = new System.Drawing.Font("Segoe UI Semibold", 9f);
        this.simpanBtn.Location = new System.Drawing.Point(259, 116);
        this.simpanBtn.Name = "simpanBtn";
        this.simpanBtn.Size = new System.Drawing.Size(97, 29);
        this.simpanBtn.Style.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
        this.simpanBtn.TabIndex = 3;
        this.simpanBtn.Text = "Simpan [F5]";
        this.simpanBtn.UseVisualStyleBackColor = false;
        this.simpanBtn.Click += new System.EventHandler(simpanBtn_Click);
        // 
        // labelkas
        // 
        this.labelkas.AutoSize = false;
        this.labelkas.DX = -118;
        this.labelkas.DY = 4;
        this.labelkas.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.labelkas.LabeledControl = this.akunKasTxt;
        this.labelkas.Location = new System.Drawing.Point(20, 19);
        this.labelkas.Name = "labelkas";
        this.labelkas.Size = new System.Drawing.Size(114, 15);
        this.labelkas.TabIndex = 15;
        this.labelkas.Text = "Diterima Oleh Kas";
        // 
        // akunKasTxt
        // 
        this.akunKasTxt.BeforeTouchSize = new System.Drawing.Size(561, 23);
        this.akunKasTxt.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.akunKasTxt.Location = new System.Drawing.Point(138, 15);
        this.akunKasTxt.Name = "akunKasTxt";
        this.akunKasTxt.Size = new System.Drawing.Size(218, 23);
        this.akunKasTxt.TabIndex = 0;
        // 
        // labelterima
        // 
        this.labelterima.AutoSize = false;
        this.labelterima.DX = -118;
        this.labelterima.DY = 4;
        this.labelterima.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.labelterima.LabeledControl = this.KasSekolahTxt;
        this.labelterima.Location = new System.Drawing.Point(20, 48);
        this.labelterima.Name = "labelterima";
        this.labelterima.Size = new System.Drawing.Size(114, 15);
        this.labelterima.TabIndex = 14;
        this.labelterima.Text = "Pendapatan Sekolah";
        // 
        // KasSekolahTxt
        // 
        this.KasSekolahTxt.BeforeTouchSize = new System.Drawing.Size(561, 23);
        this.KasSekolahTxt.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.KasSekolahTxt.Location = new System.Drawing.Point(138, 44);
        this.KasSekolahTxt.Name = "KasSekolahTxt";
        this.KasSekolahTxt.Size = new System.Drawing.Size(321, 23);
        this.KasSekolahTxt.TabIndex = 1;
        // 
        // autoComplete1
        // 
        this.autoComplete1.HeaderFont = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
        this.autoComplete1.ItemFont = new System.Drawing.Font("Segoe UI", 8.25f);
        this.autoComplete1.MetroColor = System.Drawing.Color.FromArgb(17, 158, 218);
        this.autoComplete1.ParentForm = this;
        this.autoComplete1.Style = ((Syncfusion.Windows.Forms.Tools.AutoCompleteStyle)(0));
        this.autoComplete1.ThemeName = "Default";
        this.autoComplete1.AutoCompleteItemSelected += new Syncfusion.Windows.Forms.Tools.AutoCompleteItemEventHandler(autoComplete1_AutoCompleteItemSelected);
        // 
        // noAkunInt
        // 
        this.noAkunInt.BeforeTouchSize = new System.Drawing.Size(561, 23);
        this.noAkunInt.ForeColor = System.Drawing.SystemColors.WindowText;
        this.noAkunInt.IntegerValue = ((long)(0));
        this.noAkunInt.Location = new System.Drawing.Point(362, 15);
        this.noAkunInt.Name = "noAkunInt";
        this.noAkunInt.Size = new System.Drawing.Size(37, 20);
        this.noAkunInt.TabIndex = 16;
        // 
        // chkWajib
        // 
        this.chkWajib.BeforeTouchSize = new System.Drawing.Size(97, 21);
        this.chkWajib.Checked = true;
        this.chkWajib.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkWajib.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.chkWajib.Location = new System.Drawing.Point(362, 73);
        this.chkWajib.Name = "chkWajib";
        this.chkWajib.Size = new System.Drawing.Size(97, 21);
        this.chkWajib.Style = ((Syncfusion.Windows.Forms.Tools.CheckBoxAdvStyle)(3));
        this.chkWajib.TabIndex = 17;
        this.chkWajib.Text = "Wajib";
        this.chkWajib.ThemeName = "Metro";
        // 
        // waktuBayarCombo
        // 
        this.waktuBayarCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.waktuBayarCombo.FormattingEnabled = true;
        this.waktuBayarCombo.Items.AddRange(new object[] { "Tahunan", "Bulanan", "PerSemester", "Sekali Saja" });
        this.waktuBayarCombo.Location = new System.Drawing.Point(138, 73);
        this.waktuBayarCombo.Name = "waktuBayarCombo";
        this.waktuBayarCombo.Size = new System.Drawing.Size(122, 21);
        this.waktuBayarCombo.TabIndex = 2;
        // 
        // autoLabel1
        // 
        this.autoLabel1.DX = -114;
        this.autoLabel1.DY = 3;
        this.autoLabel1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.autoLabel1.LabeledControl = this.waktuBayarCombo;
        this.autoLabel1.Location = new System.Drawing.Point(24, 76);
        this.autoLabel1.Name = "autoLabel1";
        this.autoLabel1.Size = new System.Drawing.Size(110, 15);
        this.autoLabel1.TabIndex = 19;
        this.autoLabel1.Text = "Waktu Pembayaran";
        // 
        // scrollersFrame1
        // 
        this.scrollersFrame1.CustomRender = null;
        this.scrollersFrame1.MetroColorScheme = ((Syncfusion.Windows.Forms.MetroColorScheme)(-1));
        this.scrollersFrame1.MetroThumbSize = new System.Drawing.Size(0, 0);
        this.scrollersFrame1.Office2016ColorScheme = ((Syncfusion.Windows.Forms.ScrollBarOffice2016ColorScheme)(-1));
        this.scrollersFrame1.ScrollMetroColorTable = scrollBarStyle;
        office2016BlackColorTable.ArrowChecked = System.Drawing.Color.FromArgb(192, 192, 192);
        office2016BlackColorTable.ArrowCheckedBorderColor = System.Drawing.Color.FromArgb(94, 94, 94);
        office2016BlackColorTable.ArrowInActive = System.Drawing.Color.FromArgb(54, 54, 54);
        office2016BlackColorTable.ArrowNormal = System.Drawing.Color.FromArgb(178, 178, 178);
        office2016BlackColorTable.ArrowNormalBackGround = System.Drawing.Color.FromArgb(94, 94, 94);
        office2016BlackColorTable.ArrowNormalBorderColor = System.Drawing.Color.FromArgb(54, 54, 54);
        office2016BlackColorTable.ArrowPushed = System.Drawing.Color.FromArgb(211, 211, 211);
        office2016BlackColorTable.ArrowPushedBackGround = System.Drawing.Color.FromArgb(136, 136, 136);
        office2016BlackColorTable.ArrowPushedBorderColor = System.Drawing.Color.FromArgb(83, 83, 83);
        office2016BlackColorTable.ScrollerBackground = System.Drawing.Color.FromArgb(54, 54, 54);
        office2016BlackColorTable.ThumbChecked = System.Drawing.Color.FromArgb(136, 136, 136);
        office2016BlackColorTable.ThumbCheckedBorderColor = System.Drawing.Color.FromArgb(94, 94, 94);
        office2016BlackColorTable.ThumbInActive = System.Drawing.Color.FromArgb(54, 54, 54);
        office2016BlackColorTable.ThumbNormal = System.Drawing.Color.FromArgb(94, 94, 94);
        office2016BlackColorTable.ThumbNormalBorderColor = System.Drawing.Color.FromArgb(54, 54, 54);
        office2016BlackColorTable.ThumbPushed = System.Drawing.Color.FromArgb(136, 136, 136);
        office2016BlackColorTable.ThumbPushedBorder = System.Drawing.Color.FromArgb(83, 83, 83);
        office2016BlackColorTable.ThumbPushedBorderColor = System.Drawing.Color.FromArgb(128, 128, 128);
        this.scrollersFrame1.ScrollOffice2016BlackColorTable = office2016BlackColorTable;
        office2016ColorfulColorTable.ArrowChecked = System.Drawing.Color.FromArgb(114, 114, 114);
        office2016ColorfulColorTable.ArrowCheckedBorderColor = System.Drawing.Color.FromArgb(94, 94, 94);
        office2016ColorfulColorTable.ArrowInActive = System.Drawing.Color.FromArgb(225, 225, 225);
        office2016ColorfulColorTable.ArrowNormal = System.Drawing.Color.FromArgb(114, 114, 114);
        office2016ColorfulColorTable.ArrowNormalBackGround = System.Drawing.Color.FromArgb(255, 255, 255);
        office2016ColorfulColorTable.ArrowNormalBorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
        office2016ColorfulColorTable.ArrowPushed = System.Drawing.Color.FromArgb(114, 114, 114);
        office2016ColorfulColorTable.ArrowPushedBackGround = System.Drawing.Color.FromArgb(225, 225, 225);
        office2016ColorfulColorTable.ArrowPushedBorderColor = System.Drawing.Color.FromArgb(212, 212, 212);
        office2016ColorfulColorTable.ScrollerBackground = System.Drawing.Color.FromArgb(225, 225, 225);
        office2016ColorfulColorTable.ThumbChecked = System.Drawing.Color.FromArgb(197, 197, 197);
        office2016ColorfulColorTable.ThumbCheckedBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        office2016ColorfulColorTable.ThumbInActive = System.Drawing.Color.FromArgb(240, 240, 240);
        office2016ColorfulColorTable.ThumbNormal = System.Drawing.Color.FromArgb(255, 255, 255);
        office2016ColorfulColorTable.ThumbNormalBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        office2016ColorfulColorTable.ThumbPushed = System.Drawing.Color.FromArgb(197, 197, 197);
        office2016ColorfulColorTable.ThumbPushedBorder = System.Drawing.Color.FromArgb(212, 212, 212);
        office2016ColorfulColorTable.ThumbPushedBorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
        this.scrollersFrame1.ScrollOffice2016ColorfulColorTable = office2016ColorfulColorTable;
        office2016DarkGrayColorTable.ArrowChecked = System.Drawing.Color.FromArgb(68, 68, 68);
        office2016DarkGrayColorTable.ArrowCheckedBorderColor = System.Drawing.Color.FromArgb(38, 38, 38);
        office2016DarkGrayColorTable.ArrowInActive = System.Drawing.Color.FromArgb(80, 80, 80);
        office2016DarkGrayColorTable.ArrowNormal = System.Drawing.Color.FromArgb(38, 38, 38);
        office2016DarkGrayColorTable.ArrowNormalBackGround = System.Drawing.Color.FromArgb(150, 150, 150);
        office2016DarkGrayColorTable.ArrowNormalBorderColor = System.Drawing.Color.FromArgb(68, 68, 68);
        office2016DarkGrayColorTable.ArrowPushed = System.Drawing.Color.FromArgb(38, 38, 38);
        office2016DarkGrayColorTable.ArrowPushedBackGround = System.Drawing.Color.FromArgb(212, 212, 212);
        office2016DarkGrayColorTable.ArrowPushedBorderColor = System.Drawing.Color.FromArgb(38, 38, 38);
        office2016DarkGrayColorTable.ScrollerBackground = System.Drawing.Color.FromArgb(80, 80, 80);
        office2016DarkGrayColorTable.ThumbChecked = System.Drawing.Color.FromArgb(102, 102, 102);
        office2016DarkGrayColorTable.ThumbCheckedBorderColor = System.Drawing.Color.FromArgb(128, 128, 128);
        office2016DarkGrayColorTable.ThumbInActive = System.Drawing.Color.FromArgb(80, 80, 80);
        office2016DarkGrayColorTable.ThumbNormal = System.Drawing.Color.FromArgb(128, 128, 128);
        office2016DarkGrayColorTable.ThumbNormalBorderColor = System.Drawing.Color.FromArgb(38, 38, 38);
        office2016DarkGrayColorTable.ThumbPushed = System.Drawing.Color.FromArgb(68, 68, 68);
        office2016DarkGrayColorTable.ThumbPushedBorder = System.Drawing.Color.FromArgb(38, 38, 38);
        office2016DarkGrayColorTable.ThumbPushedBorderColor = System.Drawing.Color.FromArgb(80, 80, 80);
        this.scrollersFrame1.ScrollOffice2016DarkGrayColorTable = office2016DarkGrayColorTable;
        office2016WhiteColorTable.ArrowChecked = System.Drawing.Color.FromArgb(114, 114, 114);
        office2016WhiteColorTable.ArrowCheckedBorderColor = System.Drawing.Color.FromArgb(94, 94, 94);
        office2016WhiteColorTable.ArrowInActive = System.Drawing.Color.FromArgb(240, 240, 240);
        office2016WhiteColorTable.ArrowNormal = System.Drawing.Color.FromArgb(114, 114, 114);
        office2016WhiteColorTable.ArrowNormalBackGround = System.Drawing.Color.FromArgb(255, 255, 255);
        office2016WhiteColorTable.ArrowNormalBorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
        office2016WhiteColorTable.ArrowPushed = System.Drawing.Color.FromArgb(114, 114, 114);
        office2016WhiteColorTable.ArrowPushedBackGround = System.Drawing.Color.FromArgb(225, 225, 225);
        office2016WhiteColorTable.ArrowPushedBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
        office2016WhiteColorTable.ScrollerBackground = System.Drawing.Color.FromArgb(240, 240, 240);
        office2016WhiteColorTable.ThumbChecked = System.Drawing.Color.FromArgb(197, 197, 197);
        office2016WhiteColorTable.ThumbCheckedBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        office2016WhiteColorTable.ThumbInActive = System.Drawing.Color.FromArgb(240, 240, 240);
        office2016WhiteColorTable.ThumbNormal = System.Drawing.Color.FromArgb(255, 255, 255);
        office2016WhiteColorTable.ThumbNormalBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        office2016WhiteColorTable.ThumbPushed = System.Drawing.Color.FromArgb(197, 197, 197);
        office2016WhiteColorTable.ThumbPushedBorder = System.Drawing.Color.FromArgb(210, 210, 210);
        office2016WhiteColorTable.ThumbPushedBorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
        this.scrollersFrame1.ScrollOffice2016WhiteColorTable = office2016WhiteColorTable;
        this.scrollersFrame1.ShowMetroArrowButton = true;
        this.scrollersFrame1.SizeGripperVisibility = ((Syncfusion.Windows.Forms.SizeGripperVisibility)(0));
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonBorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonDisabledBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonDisabledBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonHoverBackColor = System.Drawing.Color.FromArgb(114, 114, 114);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonHoverBorderColor = System.Drawing.Color.FromArgb(94, 94, 94);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonPressedBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ArrowButtonPressedBorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ScrollBarBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbDisabledBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbDisabledColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbHoverBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbHoverColor = System.Drawing.Color.FromArgb(197, 197, 197);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbPressedBorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
        this.scrollersFrame1.ThemeStyle.HorizontalScrollBarStyle.ThumbPressedColor = System.Drawing.Color.FromArgb(197, 197, 197);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonBorderColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonDisabledBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonDisabledBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonHoverBackColor = System.Drawing.Color.FromArgb(114, 114, 114);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonHoverBorderColor = System.Drawing.Color.FromArgb(94, 94, 94);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonPressedBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ArrowButtonPressedBorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ScrollBarBackColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbColor = System.Drawing.Color.FromArgb(255, 255, 255);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbDisabledBorderColor = System.Drawing.Color.FromArgb(210, 210, 210);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbDisabledColor = System.Drawing.Color.FromArgb(225, 225, 225);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbHoverBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbHoverColor = System.Drawing.Color.FromArgb(197, 197, 197);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbPressedBorderColor = System.Drawing.Color.FromArgb(150, 150, 150);
        this.scrollersFrame1.ThemeStyle.VerticalScrollBarStyle.ThumbPressedColor = System.Drawing.Color.FromArgb(197, 197, 197);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(464, 160);
        this.Controls.Add(this.autoLabel1);
        this.Controls.Add(this.waktuBayarCombo);
        this.Controls.Add(this.chkWajib);
        this.Controls.Add(this.noAkunInt);
        this.Controls.Add(this.akunKasTxt);
        this.Controls.Add(this.sfButton2);
        this.Controls.Add(this.simpanBtn);
        this.Controls.Add(this.labelkas);
        this.Controls.Add(this.labelterima);
        this.Controls.Add(this.KasSekolahTxt);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "penerimaanKas";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Pendapatan Sekolah";
        this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
        this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        this.Load += new System.EventHandler(penerimaanKas_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(penerimaanKas_KeyDown);
        this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(penerimaanKas_KeyPress);
        ((System.ComponentModel.ISupportInitialize)(this.akunKasTxt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.KasSekolahTxt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.autoComplete1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.noAkunInt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkWajib)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
