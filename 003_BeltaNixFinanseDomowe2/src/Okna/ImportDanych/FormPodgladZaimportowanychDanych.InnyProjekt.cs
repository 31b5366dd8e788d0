/*
 * The constructor makes the file-name editor read-only and fills the currency lookup from a
 * dictionary query, preselecting its first row. Changing the currency narrows the documents data
 * source to transfer-history items in that currency. OnPokaz closes the form with a stop message
 * when the import check editor is checked.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class FormPodgladZaimportowanychDanych: BazoweOknoOK
    {
        #region SX_Editory

        //
        // PLIK
        // Nazwa pliku
        //
        protected DevExpress.XtraEditors.ButtonEdit beNazwaPliku;

        #endregion

        #region Constructor_Destructor

        //
        // Constructor 1
        //
        public FormPodgladZaimportowanychDanych()
        {
            InitializeComponent();

            if( (beNazwaPliku != null) && (beNazwaPliku.Properties != null) ) beNazwaPliku.Properties.ReadOnly = true;

            if((leWaluta != null) && (leWaluta.Properties != null))
            {
                leWaluta.Properties.DropDownRows = 2;

                // Skrypt
                const string skrypt = "SELECT ID ,  NazwaIMiasto FROM dbo.vSlowniki WHERE (NazwaTypu = 'WALUTA') AND (WartoscLogiczna = 1) ORDER BY 2 ";

                // The query's two columns, ID and NazwaIMiasto, are what ValueMember and
                // DisplayMember below refer to, so renaming either column breaks the binding.
                leWaluta.Properties.DataSource = stoper.ZlapSlownik(skrypt);
                leWaluta.Properties.DisplayMember = "NazwaIMiasto";
                leWaluta.Properties.ValueMember = "ID";

                // A value is preselected only when the source is a non-empty SlownikBele2
                // sequence; otherwise the lookup starts empty.
                if((leWaluta.Properties.DataSource is IEnumerable<SlownikBele2> lista) && (lista.Any() == true)) 
                { 
                    leWaluta.EditValue = lista.First().ID; 
                } 
            }
        }

        #endregion

        #region Methods
        
        public override void OnPokaz()
        {
            base.OnPokaz();

            // When editors are hidden, the import-state check is skipped entirely.
            if(UkryjEdytory) return;

            if(peImportuj.Checked == true) 
            { 
                XMessageBox.Show(formMda, "Wszystkie dane zostały zaimportowaneosobno.\r\nNie można wykonać żadnych operacji.", "Brak danych ...", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
                this.Close(); 
            }
        }//OnPokaz

        private void leWaluta_EditValueChanged(object sender, EventArgs e)
        {
            // The handler returns early only when there is no data source and the check editor is
            // also unchecked.
            if((dokumentyDataSource == null) && (peRodzwiazanie.Checked == false) ) return;

            // The filter is applied only when the lookup holds a non-null value;
            // otherwise the current filter is kept.
            if(leWaluta.EditValue != null)
            {
                // The filter keeps only HistoriaPrzelewowOszczednosci items whose IdWalutaZ
                // matches, dropping every other item type; for example, ID 3 leaves just items
                // with IdWalutaZ 3.
                int idWaluta = Convert.ToInt32(leWaluta.EditValue);

                // Filtrowanie
                dokumentyDataSource.Filter = (w) => (w is HistoriaPrzelewowOszczednosci hpo) 
                                                    && (hpo.IdWalutaZ == idWaluta);
            }
        }//leWaluta_EditValueChanged

        #endregion
    }//FormPodgladZaimportowanychDanych
}
