using PembayaranSekolah.Class;
using System;
using System.Windows.Forms;

namespace PembayaranSekolah.Forms
{
    /// <summary>
    /// Pieces the list and report screens share: captions, read-only grids, filter bars and the
    /// school year (and class) pickers.
    /// </summary>
    static class Tampilan
    {
        public static Label Judul(string text)
        {
            return new Label() { Text = text, AutoSize = true, Margin = new Padding(3, 7, 3, 0) };
        }

        public static DataGridView Grid(string nama)
        {
            return new DataGridView() { Name = nama, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        }

        /// <summary>A bar across the top of the screen holding the controls, wrapping when narrow.</summary>
        public static FlowLayoutPanel Baris(params Control[] controls)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            panel.Controls.AddRange(controls);
            return panel;
        }

        /// <summary>
        /// Fills the school years and selects the active one; with kelasCombo, choosing a year lists
        /// its classes there, and a year without classes calls kelasDipilih with no class chosen.
        /// </summary>
        public static void PilihTahun(ComboBox tahunAjaranCombo, ComboBox kelasCombo = null, EventHandler kelasDipilih = null)
        {
            KelasClass kelasClass = new KelasClass();
            if (kelasCombo != null)
                tahunAjaranCombo.SelectedIndexChanged += (s, e) =>
                {
                    var kelas = kelasClass.GetKelas(tahunAjaranCombo.Text);
                    kelasCombo.DataSource = kelas;
                    // Under Mono a class box emptied this way raises no SelectedIndexChanged.
                    if (kelas.Count == 0) kelasDipilih?.Invoke(kelasCombo, EventArgs.Empty);
                };
            tahunAjaranCombo.Items.AddRange(kelasClass.GetTahunAjaran().ToArray());
            tahunAjaranCombo.SelectedItem = VarGlobal.TahunAjaran;
        }
    }
}
