// Stand-in for DevExpress XtraPivotGrid: the field list (customization form) that FieldsCustomization shows in the
// control the code names: every field of the grid with its area ("(ukryte)" for a hidden one); choosing an area for
// the selected field puts it there, as dragging its header would (FieldAreaChanging / FieldAreaChanged).
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    internal class PivotListaPol : Panel
    {
        // by PivotArea (RowArea, ColumnArea, FilterArea, DataArea), then a hidden field
        static readonly string[] obszary = { "Wiersze", "Kolumny", "Filtr", "Dane", "(ukryte)" };
        readonly PivotGridControl grid;
        readonly ListView lista = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
        readonly ComboBox obszar = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Bottom };

        public PivotListaPol(PivotGridControl grid)
        {
            this.grid = grid;
            Dock = DockStyle.Fill;
            MinimumSize = new System.Drawing.Size(230, 0);
            lista.Columns.Add("Pole", 130);
            lista.Columns.Add("Obszar", 75);
            obszar.Items.AddRange(obszary);
            lista.SelectedIndexChanged += (s, e) => { if (lista.SelectedItems.Count > 0) obszar.SelectedIndex = indeks((PivotGridField)lista.SelectedItems[0].Tag); };
            obszar.SelectionChangeCommitted += (s, e) => przenies();
            Controls.Add(lista);
            Controls.Add(new Label { Text = "Obszar wybranego pola:", Dock = DockStyle.Bottom, AutoSize = true });
            Controls.Add(obszar);
            Controls.Add(new Label { Text = "Lista pól", Dock = DockStyle.Top, AutoSize = true });
            Wypelnij();
        }

        static int indeks(PivotGridField pole) { return pole.Visible ? (int)pole.Area : obszary.Length - 1; }

        /// <summary>Lists the grid's fields anew (the grid asks after each change), keeping the selected one.</summary>
        internal void Wypelnij()
        {
            var wybrane = lista.SelectedItems.Count > 0 ? lista.SelectedItems[0].Tag : null;
            lista.BeginUpdate();
            lista.Items.Clear();
            foreach (PivotGridField pole in grid.Fields)
                lista.Items.Add(new ListViewItem(new[] { pole.Caption, obszary[indeks(pole)] }) { Tag = pole, Selected = pole == wybrane });
            lista.EndUpdate();
        }

        /// <summary>Puts the selected field into the chosen area, or hides it.</summary>
        void przenies()
        {
            if (lista.SelectedItems.Count == 0 || obszar.SelectedIndex < 0) return;
            var pole = (PivotGridField)lista.SelectedItems[0].Tag;
            if (obszar.SelectedIndex == obszary.Length - 1) pole.Visible = false;
            else grid.ZglosZmianeObszaru(pole, (PivotArea)obszar.SelectedIndex);
        }
    }
}
