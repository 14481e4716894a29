/*
 * Provides two buttons over databaseClass. Backup writes a backup and reports the file name it
 * returns. Restore asks for a .sql file and a confirmation, restores the file, reloads the school
 * years in VarGlobal and shows the message left in Pesan.
 */
using PembayaranSekolah.Class;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms
{
    /// <summary>
    /// Backs the database up to a file, or restores it from a chosen backup file.
    /// </summary>
    public class backupForm : Form
    {
        private databaseClass database = new databaseClass();
        private Button backupBtn;
        private Button restoreBtn;

        public backupForm()
        {
            InitializeComponent();
        }

        private void backupBtn_Click(object sender, EventArgs e)
        {
            string file = database.BackupDatabase();
            MessageBox.Show("Backup tersimpan di " + file, "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void restoreBtn_Click(object sender, EventArgs e)
        {
            // The dialog opens in the backup folder from VarGlobal.Backup; a relative path there
            // is resolved against the current directory.
            using (OpenFileDialog dialog = new OpenFileDialog() { Filter = "Backup (*.sql)|*.sql", InitialDirectory = System.IO.Path.GetFullPath(VarGlobal.Backup) })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (MessageBox.Show("Restore database dari " + dialog.FileName + "?", "Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                database.RestoreDatabase(dialog.FileName);
                // The school years are read again because the restored data may hold different
                // ones.
                VarGlobal.IsiTahunAjaran();
                MessageBox.Show(database.Pesan, "Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void InitializeComponent()
        {
            this.backupBtn = new Button() { Name = "backupBtn", Text = "Backup", Location = new Point(20, 20), Size = new Size(120, 40) };
            this.restoreBtn = new Button() { Name = "restoreBtn", Text = "Restore", Location = new Point(160, 20), Size = new Size(120, 40) };
            this.backupBtn.Click += new EventHandler(this.backupBtn_Click);
            this.restoreBtn.Click += new EventHandler(this.restoreBtn_Click);
            this.Controls.AddRange(new Control[] { this.backupBtn, this.restoreBtn });
            this.ClientSize = new Size(300, 80);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "backupForm";
            this.Text = "Backup / Restore";
        }
    }
}
