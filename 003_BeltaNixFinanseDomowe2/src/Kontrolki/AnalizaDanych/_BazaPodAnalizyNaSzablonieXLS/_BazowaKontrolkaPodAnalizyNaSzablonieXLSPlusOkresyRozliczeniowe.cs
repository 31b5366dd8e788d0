/*
 * Multi-select counterpart of the single-period base: a checked combo lists this and last year's
 * billing periods, and each change of the checked set regenerates the report while at least one
 * period stays checked. The periods come from the single-period class's static
 * OkresyRozliczenioweDoWyboru, so both bases offer the same periods in the same newest-first
 * order. The name dictionary and the trwaOdswiezanie flag link odswiezOkresyRozliczeniowe with the
 * change handler, which reads the checked periods through WybraneOkresyRozliczeniowe.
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
    /// Raport na szablonie XLS z wyborem kilku okresów rozliczeniowych. Okresy bieżącego
    /// i poprzedniego roku trafiają do listy w panelu opcji; każda zmiana zaznaczenia generuje
    /// raport od nowa.
    /// </summary>
    public partial class _BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresyRozliczeniowe : _BazowaKontrolkaPodAnalizyNaSzablonieXLS
    {
        protected PanelControl panelControlOpcje;
        private PanelControl panelControlOkresy;
        private LabelControl labelControlOkres;
        private CheckedComboBoxEdit checkedComboBoxEditOkresy;
        /// <summary>
        /// Item values are period names; this map turns checked names back into period objects and
        /// is refilled in step with the items.
        /// </summary>
        private readonly Dictionary<string, OkresRozliczeniowy> okresyWedlugNazwy = new Dictionary<string, OkresRozliczeniowy>();
        /// <summary>
        /// Set only during a rebuild so that clearing and resetting the checks do not regenerate
        /// the report.
        /// </summary>
        private bool trwaOdswiezanie;

        public _BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresyRozliczeniowe()
        {
            InitializeComponent();
            labelControlOkres.Text = t("Okresy rozliczeniowe");
        }

        /// <summary>
        /// Okresy zaznaczone na liście, w kolejności listy; pusta lista, gdy nic nie zaznaczono.
        /// </summary>
        protected List<OkresRozliczeniowy> WybraneOkresyRozliczeniowe =>
            checkedComboBoxEditOkresy.Properties.Items.Where(w => w.CheckState == CheckState.Checked)
                .Select(s => okresyWedlugNazwy[(string)s.Value]).ToList();

        /// <summary>
        /// Wypełnia listę okresami bieżącego i poprzedniego roku (najnowsze pierwsze) i zaznacza
        /// okres bieżący, co uruchamia generowanie raportu.
        /// </summary>
        protected void odswiezOkresyRozliczeniowe(IOknoGlowneView dane)
        {
            var okresy = _BazowaKontrolkaPodAnalizyNaSzablonieXLSPlusOkresRozliczeniowy.OkresyRozliczenioweDoWyboru(dane);
            try
            {
                trwaOdswiezanie = true;
                okresyWedlugNazwy.Clear();
                checkedComboBoxEditOkresy.Properties.Items.Clear();
                foreach (var okres in okresy)
                {
                    okresyWedlugNazwy[okres.Nazwa] = okres;
                    // Both value and text are the period name, so checked values can be looked up
                    // in okresyWedlugNazwy; the indexer in WybraneOkresyRozliczeniowe depends on
                    // this pairing.
                    checkedComboBoxEditOkresy.Properties.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(okres.Nazwa, okres.Nazwa));
                }
                // Clearing the checks under the guard makes the following assignment a real
                // change, so the report is regenerated even when the same period was checked
                // before.
                checkedComboBoxEditOkresy.EditValue = null;
            }
            finally
            {
                trwaOdswiezanie = false;
            }

            var biezacy = dane?.ManagerOkresow?.ZwrocNazweAktualnegoOkresu();
            // A single name checks only that item; every other period starts unchecked until the
            // user adds it.
            checkedComboBoxEditOkresy.EditValue = biezacy != null && okresyWedlugNazwy.ContainsKey(biezacy) ? biezacy : okresy.Select(s => s.Nazwa).FirstOrDefault();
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

        private void checkedComboBoxEditOkresy_EditValueChanged(object sender, EventArgs e)
        {
            // Unchecking every period triggers nothing; generation needs at least one checked
            // period.
            if (!trwaOdswiezanie && WybraneOkresyRozliczeniowe.Count > 0)
                generujRaport();
        }

        private void InitializeComponent()
        {
            panelControlOpcje = new PanelControl();
            panelControlOkresy = new PanelControl();
            labelControlOkres = new LabelControl();
            checkedComboBoxEditOkresy = new CheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)panelControlOpcje).BeginInit();
            panelControlOpcje.SuspendLayout();
            SuspendLayout();

            labelControlOkres.Dock = DockStyle.Top;
            labelControlOkres.Name = "labelControlOkres";
            checkedComboBoxEditOkresy.Dock = DockStyle.Top;
            checkedComboBoxEditOkresy.Name = "checkedComboBoxEditOkresy";
            checkedComboBoxEditOkresy.EditValueChanged += checkedComboBoxEditOkresy_EditValueChanged;

            // Lista okresów we własnym panelu obok panelu opcji: opcje klas dziedziczących (pola wyboru) go nie zasłaniają.
            panelControlOkresy.Controls.Add(checkedComboBoxEditOkresy);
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
