/*
 * Collects a device name and a room from two editors; each passed entry becomes one
 * DanePomieszczenia carrying its id and room name. The lookup's EditValue is the selected
 * DanePomieszczenia object itself, which Pomieszczenie casts back. Both editors' change events
 * lead to ustawOK, so OK is enabled only while the name is non-blank and a room is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Nowe urządzenie w kalkulatorze zużycia energii: nazwa i pomieszczenie (oba wymagane), na start
    /// pomieszczenie, z którego wywołano okno.
    /// </summary>
    public partial class FormZuzycieEnergiiDodajUrzadzenie : BazoweOknoOKCancel
    {
        /// <summary>
        /// Pomieszczenie na liście wyboru: jego id i nazwa.
        /// </summary>
        public sealed class DanePomieszczenia
        {
            public int IdPomieszczenie { get; set; }
            public string Nazwa { get; set; }
        }

        public FormZuzycieEnergiiDodajUrzadzenie(int? idPomieszczenie, List<KalkulatorZuzyciaEnergii.Urzadzenie> pomieszczenia)
        {
            InitializeComponent();

            Text = t("Dodaj urządzenie");
            group_Zawartosc.Text = t("Nowe urządzenie");
            labelControlNazwa.Text = t("Nazwa urządzenia") + ":";
            labelControlPomieszczenie.Text = t("Pomieszczenie") + ":";
            btn_OK.Text = t("Dodaj");

            // A null list is treated as empty: the lookup then has no rows, Pomieszczenie stays
            // null and OK stays disabled. Entries map one to one and repeats are kept.
            var lista = (pomieszczenia ?? new List<KalkulatorZuzyciaEnergii.Urzadzenie>())
                .Select(p => new DanePomieszczenia { IdPomieszczenie = p.IdPomieszczenie, Nazwa = p.Pomieszczenie })
                .ToList();
            lookUpEditPomieszczenie.Properties.DataSource = lista;
            // Falls back to the first room when idPomieszczenie is null or matches nothing. For
            // example, id 7 with rooms 3 and 5 selects room 3.
            lookUpEditPomieszczenie.EditValue = lista.FirstOrDefault(p => p.IdPomieszczenie == idPomieszczenie) ?? lista.FirstOrDefault();
            ustawOK();

            // The name is checked first, so when both are missing only the name message is
            // returned.
            SprawdzenieHandler = () =>
                string.IsNullOrWhiteSpace(NazwaUrzadzenia) ? t("Podaj nazwę urządzenia") + "."
                : Pomieszczenie == null ? t("Wybierz pomieszczenie") + "."
                : null;
        }

        public string NazwaUrzadzenia => (textEditNazwa.EditValue as string)?.Trim();
        public DanePomieszczenia Pomieszczenie => lookUpEditPomieszczenie.EditValue as DanePomieszczenia;

        private void ustawOK()
        {
            btn_OK.Enabled = !string.IsNullOrWhiteSpace(NazwaUrzadzenia) && Pomieszczenie != null;
        }

        private void pole_EditValueChanged(object sender, EventArgs e)
        {
            ustawOK();
        }
    }
}
