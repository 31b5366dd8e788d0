/*
 * Turns one planned payment into a series of dates that can be cloned, recomputed live from the
 * frequency and from-to editors. The designer routes every EditValueChanged of those three editors
 * to kontrolkaZmieniona. That handler rebuilds the date set, prints it in the read-only memo and
 * asks the presenter whether OK may be enabled. The presenter reads the result back through
 * DatyWystapienia and Wykonany and is notified of OK-state changes through PropertyChanged.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Klonowanie planowanej płatności na kolejne daty (prezenter OknoKlonujPlanowanaPlatnoscPrezenter): daty
    /// od-do co wybraną częstotliwość; każda staje się nową planowaną płatnością.
    /// </summary>
    public partial class FormKlonujPlanowanaPlatnosc : BazoweOknoOKCancel, IOknoKlonujPlanowanaPlatnoscView
    {
        private OknoKlonujPlanowanaPlatnoscPrezenter prezenter;

        public FormKlonujPlanowanaPlatnosc(BazowavPlanowanaPlatnosc planowanaPlatnosc)
        {
            InitializeComponent();

            Text = t("Klonuj planowaną płatność");
            group_Zawartosc.Text = t("Klonowanie planowanej płatności");
            labelCzestotliwosc.Text = $"{t("Częstotliwość")}:";
            labelOd.Text = $"{t("Od")}:";
            labelDo.Text = $"{t("Do")}:";
            labelDaty.Text = $"{t("Daty")}:";
            checkEditWykonany.Text = t("Oznacz jako wykonane");
            btn_OK.Text = t("Klonuj");

            // The field is assigned only after the presenter's constructor returns, so any editor
            // change raised before then, including one caused from inside that constructor,
            // reaches kontrolkaZmieniona with prezenter still null.
            prezenter = new OknoKlonujPlanowanaPlatnoscPrezenter(this, planowanaPlatnosc);
        }

        /// <summary>
        /// Czy sklonowane płatności mają być oznaczone jako wykonane.
        /// </summary>
        public bool Wykonany => checkEditWykonany.Checked;

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // The field is replaced, not mutated, so DatyWystapienia always reflects the editors'
            // latest values.
            datyWystapienia = wyznaczDaty();
            memoEditDaty.EditValue = string.Join(Environment.NewLine, datyWystapienia.Select(d => d.ToShortDateString()));
            // The null check covers change events that fire before the constructor has assigned
            // the presenter.
            if (prezenter != null)
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        /// <summary>
        /// Daty od dnia początkowego do końcowego (włącznie), co wybraną częstotliwość.
        /// </summary>
        private HashSet<DateTime> wyznaczDaty()
        {
            var daty = new HashSet<DateTime>();
            // If the frequency is not a Czestotliwosc, or either date is empty or not a DateTime,
            // the result is an empty set, so the memo is cleared.
            if (!(lookUpEditCzestotliwosc.EditValue is Czestotliwosc czestotliwosc) || !(dateEditOd.EditValue is DateTime od) || !(dateEditDo.EditValue is DateTime doDnia))
                return daty;

            // The loop has no bound of its own; it ends only on the date check or on an unhandled
            // frequency.
            for (int i = 0; ; i++)
            {
                DateTime data;
                switch (czestotliwosc)
                {
                    // Each date is computed from od with the multiplier i, not from the previous
                    // date. For od = 31 Jan and CoMiesiac this gives 31 Jan, then 28 or 29 Feb,
                    // then 31 Mar, so the day of the month does not drift after a short month.
                    case Czestotliwosc.CoDziennie: data = od.AddDays(i); break;
                    case Czestotliwosc.CoTydzien: data = od.AddDays(7 * i); break;
                    case Czestotliwosc.CoDwaTygodnie: data = od.AddDays(14 * i); break;
                    case Czestotliwosc.CoMiesiac: data = od.AddMonths(i); break;
                    case Czestotliwosc.CoRok: data = od.AddYears(i); break;
                    // An unknown frequency returns at i = 0, so the set is empty.
                    default: return daty;
                }
                // Only the calendar days are compared, while each stored date keeps od's time of
                // day. When od is later than doDnia, the very first date already fails and the set
                // stays empty.
                if (data.Date > doDnia.Date)
                    break;
                daty.Add(data);
            }
            return daty;
        }

        protected override void ZwolnijZasoby()
        {
            // The presenter is nulled after disposal so a repeated call does not dispose it twice.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoKlonujPlanowanaPlatnoscView

        public BazowavPlanowanaPlatnosc vPlanowanaPlatnosc { get; set; }

        public string NazwaPlanowanejPlatnosci
        {
            set { labelNazwaPlatnosci.Text = value; }
        }

        private HashSet<DateTime> datyWystapienia = new HashSet<DateTime>();
        public HashSet<DateTime> DatyWystapienia => datyWystapienia;

        public Dictionary<Czestotliwosc, string> Czestotliwosci
        {
            set
            {
                // Display texts are translated here, while the keys stay untranslated because the
                // designer binds Key as the value and Value as the text. A null dictionary clears
                // the list.
                lookUpEditCzestotliwosc.Properties.DataSource = value?.Select(c => new KeyValuePair<Czestotliwosc, string>(c.Key, t(c.Value))).ToList();
                // Selecting the first key raises EditValueChanged and so refreshes the dates. With
                // a null or empty dictionary the selection becomes null.
                lookUpEditCzestotliwosc.EditValue = value?.Keys.FirstOrDefault();
            }
        }

        public void UstawBindowania(IModel model = null)
        {
            // The model argument is ignored. The call fills the memo and the OK state once from
            // the editors' current values.
            kontrolkaZmieniona(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // PropertyChanged fires only on an actual change, so repeated refreshes with the
                // same result do not notify listeners.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrzyciskOKAktywny)));
                }
            }
        }

        #endregion
    }
}
