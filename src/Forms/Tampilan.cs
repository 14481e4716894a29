using PembayaranSekolah.Class;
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
        /// its classes there.
        /// </summary>
        public static void PilihTahun(ComboBox tahunAjaranCombo, ComboBox kelasCombo = null)
        {
            KelasClass kelasClass = new KelasClass();
            if (kelasCombo != null)
                tahunAjaranCombo.SelectedIndexChanged += (s, e) =>
                {
                    // The chosen class is let go first: under Mono a class box emptied by a year
                    // without classes raises no SelectedIndexChanged.
                    kelasCombo.SelectedIndex = -1;
                    kelasCombo.DataSource = kelasClass.GetKelas(tahunAjaranCombo.Text);
                };
            tahunAjaranCombo.Items.AddRange(kelasClass.GetTahunAjaran().ToArray());
            tahunAjaranCombo.SelectedItem = VarGlobal.TahunAjaran;
        }
    }
}
