/*
 * Lets the user choose the active school year. On load, the up-down list is filled with the years
 * from KelasClass and its text is set to the current one. The button runs two updates in one
 * transaction: every row is set to 'N', then the row matching the typed text is set to 'Y'. The
 * change is committed only when the second update touches a row, and VarGlobal.IsiTahunAjaran is
 * called after that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;
using PembayaranSekolah.Class;
using Dapper;

namespace PembayaranSekolah.Forms
{
    public partial class TahunAjaranForm : Syncfusion.WinForms.Controls.SfForm
    {
        public TahunAjaranForm()
        {
            InitializeComponent();
            // Title bar styling comes after InitializeComponent, so these values win over anything
            // set there.
            this.Style.TitleBar.Height = 26;
            this.Style.TitleBar.BackColor = Color.White;
            this.Style.TitleBar.IconBackColor = Color.FromArgb(15, 161, 212);
            this.BackColor = Color.White;
            this.Style.TitleBar.ForeColor = ColorTranslator.FromHtml("#343434");
            this.Style.TitleBar.CloseButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MaximizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.MinimizeButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.HelpButtonForeColor = Color.DarkGray;
            this.Style.TitleBar.IconHorizontalAlignment = HorizontalAlignment.Left;
            // The chained assignment gives the form and its title bar the same 11-point font
            // object.
            this.Style.TitleBar.Font = this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Style.TitleBar.TextHorizontalAlignment = HorizontalAlignment.Center;
            this.Style.TitleBar.TextVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
        }

        private void TahunAjaranForm_Load(object sender, EventArgs e)
        {
            GetTahunAjaran();
        }

        private void GetTahunAjaran()
        {
            KelasClass kelasClass = new KelasClass();
            // Items are cleared first, so reloading never duplicates entries.
            this.tahun_ajaranUpDown.Items.Clear();
            List<string> ta = new List<string>();
            ta = kelasClass.GetTahunAjaran();
            for (int i = 0; i < ta.Count; i++)
            {
                this.tahun_ajaranUpDown.Items.Add(ta[i]);
            }
            // Text is set last, to the year KelasClass reports as current.
            this.tahun_ajaranUpDown.Text = kelasClass.GetTahunAjaranNow();
        }

        private void sfButton1_Click(object sender, EventArgs e)
        {
            using (MySqlConnection connection = new MySqlConnection(VarGlobal.Constring))
            {
                connection.Open();
                MySqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    // Every flag is cleared first, so after commit only rows matching the chosen
                    // text remain 'Y'.
                    connection.Execute("update tb_tahun_ajaran set aktif='N'", null, transaction);
                    // If the text matches no row, nothing is marked active, so both updates are
                    // rolled back.
                    if (connection.Execute("update tb_tahun_ajaran set aktif='Y' WHERE tahun_ajaran=@tahun",
                        new { tahun = this.tahun_ajaranUpDown.Text }, transaction) == 0)
                    {
                        transaction.Rollback();
                        MessageBox.Show("Tahun Ajaran " + this.tahun_ajaranUpDown.Text + " tidak ada");
                        return;
                    }
                    transaction.Commit();
                    // This runs only after the commit, so it sees the saved state.
                    VarGlobal.IsiTahunAjaran();
                    MessageBox.Show("Data tahun Ajaran tersimpan");
                }
                catch (MySqlException ex)
                {
                    MessageBox.Show("error " + ex.Message);
                    // A MySqlException from either update undoes both before the finally block
                    // closes the connection.
                    transaction.Rollback();
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
