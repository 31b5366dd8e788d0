/*
 * Adds a single billing-period picker to the XLS-template report base and regenerates the report
 * whenever a period is picked. odswiezOkresyRozliczeniowe fills the list from the logged-in user's
 * group settings and then selects the current period. The name-to-period dictionary and the
 * trwaOdswiezanie flag are shared with the change handler, which reads the choice through
 * WybranyOkresRozliczeniowy. Derived classes place their own options in panelControlOpcje and can
 * react to font changes through onFontChanged.
 */
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych._BazaPodAnalizyNaSzablonieXLS
{
    using OkresRozliczeniowy = DralaVel.FinanseDomowe2.DAL.Encje.OkresRozliczeniowy;

    /// <summary>
    /// Raport na szablonie XLS z wyborem jednego okresu rozliczeniowego. Okresy bieżącego
    /// i poprzedniego roku trafiają do listy w panelu opcji; wybór okresu generuje raport od nowa.
    /// </summary>
    public partial class _BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresRozliczeniowy : _BazowaKontrolkaPodAnalizyNaSzablonieXLS
    {
        protected PanelControl panelControlOpcje;
        private PanelControl panelControlOkresy;
        private LabelControl labelControlOkres;
        private ComboBoxEdit comboBoxEditOkres;
        /// <summary>
        /// Maps the names shown in the combo back to period objects. It is filled together with the
        /// combo items, so every listed name is a key; when two periods share a name, the later and
        /// older one is the one kept here.
        /// </summary>
        private readonly Dictionary<string, OkresRozliczeniowy> okresyWedlugNazwy = new Dictionary<string, OkresRozliczeniowy>();
        /// <summary>
        /// True only while the list is rebuilt, so clearing the items and resetting EditValue do
        /// not trigger report generation.
        /// </summary>
        private bool trwaOdswiezanie;

        public _BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresRozliczeniowy()
        {
            InitializeComponent();
            labelControlOkres.Text = t("Okres rozliczeniowy");
        }

        /// <summary>
        /// Okres wybrany na liście; null, gdy nic nie wybrano.
        /// </summary>
        protected OkresRozliczeniowy WybranyOkresRozliczeniowy =>
            comboBoxEditOkres.EditValue is string nazwa && okresyWedlugNazwy.TryGetValue(nazwa, out var okres) ? okres : null;

        /// <summary>
        /// Wypełnia listę okresami bieżącego i poprzedniego roku (najnowsze pierwsze) i wybiera
        /// okres bieżący, co uruchamia generowanie raportu.
        /// </summary>
        protected void odswiezOkresyRozliczeniowe(IOknoGlowneView dane)
        {
            var okresy = OkresyRozliczenioweDoWyboru(dane);
            try
            {
                trwaOdswiezanie = true;
                okresyWedlugNazwy.Clear();
                comboBoxEditOkres.Properties.Items.Clear();
                foreach (var okres in okresy)
                {
                    okresyWedlugNazwy[okres.Nazwa] = okres;
                    comboBoxEditOkres.Properties.Items.Add(okres.Nazwa);
                }
                // Resetting to null under the guard makes the later assignment a real change, so
                // the report is generated even when the same name was selected before.
                comboBoxEditOkres.EditValue = null;
            }
            finally
            {
                trwaOdswiezanie = false;
            }

            var biezacy = dane?.ManagerOkresow?.ZwrocNazweAktualnegoOkresu();
            // Falls back to the newest period when the current one is not among this or last
            // year's periods. With an empty list the value stays null and no report is generated.
            comboBoxEditOkres.EditValue = biezacy != null && okresyWedlugNazwy.ContainsKey(biezacy) ? biezacy : okresy.Select(s => s.Nazwa).FirstOrDefault();
        }

        internal static List<OkresRozliczeniowy> OkresyRozliczenioweDoWyboru(IOknoGlowneView dane)
        {
            var ustawienieOkresow = dane?.ZalogowanyUzytkownik?.GrupaOsob?.OkresyRozliczeniowe;
            if (ustawienieOkresow == null)
                return new List<OkresRozliczeniowy>();
            // The year comes from the local clock: for year Y the list holds periods of Y and Y-1,
            // newest date first.
            int rok = DateTime.Now.Year;
            return MenadzerOkresow.PobierzOkresyWRoku(rok, ustawienieOkresow)
                .Concat(MenadzerOkresow.PobierzOkresyWRoku(rok - 1, ustawienieOkresow))
                .OrderByDescending(o => o.Data)
                .ToList();
        }

        /// <summary>
        /// Wywoływana przy zmianie czcionki kontrolki, by klasy dziedziczące mogły dopasować układ.
        /// </summary>
        protected virtual void onFontChanged(Font font)
        {
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The hook runs after the base handling and receives the already-updated Font.
            onFontChanged(Font);
        }

        private void comboBoxEditOkres_EditValueChanged(object sender, EventArgs e)
        {
            // Skips generation during a rebuild and whenever the value does not map to a known
            // period, including null.
            if (!trwaOdswiezanie && WybranyOkresRozliczeniowy != null)
                generujRaport();
        }

        /// <summary>
        /// With the text editor disabled, EditValue can only be one of the listed names or null.
        /// The period panel and the options panel both dock right inside panelControl, side by
        /// side.
        /// </summary>
        private void InitializeComponent()
        {
            panelControlOpcje = new PanelControl();
            panelControlOkresy = new PanelControl();
            labelControlOkres = new LabelControl();
            comboBoxEditOkres = new ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)panelControlOpcje).BeginInit();
            panelControlOpcje.SuspendLayout();
            SuspendLayout();

            labelControlOkres.Dock = DockStyle.Top;
            labelControlOkres.Name = "labelControlOkres";
            comboBoxEditOkres.Dock = DockStyle.Top;
            comboBoxEditOkres.Name = "comboBoxEditOkres";
            comboBoxEditOkres.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditOkres.EditValueChanged += comboBoxEditOkres_EditValueChanged;

            // Lista okresów we własnym panelu obok panelu opcji: opcje klas dziedziczących (pola wyboru) go nie zasłaniają.
            panelControlOkresy.Controls.Add(comboBoxEditOkres);
            panelControlOkresy.Controls.Add(labelControlOkres);
            panelControlOkresy.Dock = DockStyle.Right;
            panelControlOkresy.Name = "panelControlOkresy";
            panelControlOkresy.Size = new Size(200, 53);
            panelControl.Controls.Add(panelControlOkresy);
            panelControlOpcje.Dock = DockStyle.Right;
            panelControlOpcje.Name = "panelControlOpcje";
            panelControlOpcje.Size = new Size(200, 53);
            panelControl.Controls.Add(panelControlOpcje);
            panelControl.Visible = true;

            ((System.ComponentModel.ISupportInitialize)panelControlOpcje).EndInit();
            panelControlOpcje.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
