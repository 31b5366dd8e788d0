using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Base of the savings, deposit, debt, receivable and asset windows: an OK/Cancel window whose
    /// group holds one row per field (a label and its editor). Every change of an editor raises
    /// PropertyChanged and asks the window's presenter again whether OK may be pressed; OK on data
    /// the presenter refuses shows the window's message and keeps it open.
    /// </summary>
    public class _BazoweOknoZPolami : BazoweOknoOKCancel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The rows of fields, docked in the window's group.
        /// </summary>
        protected readonly TableLayoutPanel tablicaPol;

        /// <summary>
        /// Editors are filled while this is set (presenter start-up); the OK button is set once
        /// afterwards.
        /// </summary>
        protected bool wczytywanie;

        public _BazoweOknoZPolami()
        {
            tablicaPol = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                AutoScroll = true,
                Padding = new Padding(10, 25, 10, 5),
                Name = "tablicaPol",
            };
            tablicaPol.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tablicaPol.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            group_Zawartosc.Controls.Add(tablicaPol);

            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            SprawdzenieHandler = sprawdzDane;
        }

        /// <summary>
        /// Whether the presenter lets OK be pressed; a window without a check leaves it on.
        /// </summary>
        protected virtual bool okAktywny() => true;

        /// <summary>
        /// The message shown when OK is pressed on data the presenter refuses.
        /// </summary>
        protected virtual string komunikatBledu => t("Uzupełnij wymagane pola");

        private string sprawdzDane() => okAktywny() ? null : komunikatBledu;

        protected void onChange(string nazwa)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nazwa));
            odswiezPrzyciskOK();
        }

        protected void odswiezPrzyciskOK()
        {
            if (!wczytywanie)
                btn_OK.Enabled = okAktywny();
        }

        /// <summary>
        /// Called after an editor's value changed (by the user or by code).
        /// </summary>
        protected virtual void zmianaPola(Control pole) => odswiezPrzyciskOK();

        /// <summary>
        /// Adds a row: the label (translated, with a colon) and the editor filling the rest.
        /// </summary>
        protected T dodajPole<T>(string etykieta, T pole) where T : Control
        {
            var wiersz = tablicaPol.RowCount;
            tablicaPol.RowCount = wiersz + 1;
            tablicaPol.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            if (etykieta != null)
            {
                var label = new LabelControl
                {
                    Text = string.Format("{0}:", t(etykieta)),
                    AutoSize = true,
                    Anchor = AnchorStyles.Right,
                    Margin = new Padding(3, 6, 3, 3),
                    Name = "label" + pole.Name,
                };
                tablicaPol.Controls.Add(label, 0, wiersz);
                tablicaPol.Controls.Add(pole, 1, wiersz);
            }
            else
            {
                tablicaPol.Controls.Add(pole, 0, wiersz);
                tablicaPol.SetColumnSpan(pole, 2);
            }
            pole.Dock = DockStyle.Fill;
            pole.Margin = new Padding(3, 3, 3, 5);

            if (pole is BaseEdit edytor)
                edytor.EditValueChanged += (s, e) => zmianaPola(pole);
            return pole;
        }

        /// <summary>
        /// Shows or hides a field together with its label.
        /// </summary>
        protected void pokazPole(Control pole, bool widoczne)
        {
            pole.Visible = widoczne;
            var label = tablicaPol.Controls["label" + pole.Name];
            if (label != null)
                label.Visible = widoczne;
        }

        #region Edytory

        protected TextEdit nowePoleTekstowe(string nazwa, int maksymalnaDlugosc = 0)
        {
            var pole = new TextEdit { Name = nazwa };
            if (maksymalnaDlugosc > 0)
                pole.Properties.MaxLength = maksymalnaDlugosc;
            return pole;
        }

        /// <summary>
        /// A text field with suggestions (names, banks, comments) that also takes any other text.
        /// </summary>
        protected ComboBoxEdit nowePoleZPodpowiedziami(string nazwa, int maksymalnaDlugosc = 0)
        {
            var pole = new ComboBoxEdit { Name = nazwa };
            if (maksymalnaDlugosc > 0)
                pole.Properties.MaxLength = maksymalnaDlugosc;
            return pole;
        }

        protected static void ustawPodpowiedzi(ComboBoxEdit pole, IEnumerable<string> podpowiedzi)
        {
            pole.Properties.Items.Clear();
            if (podpowiedzi != null)
                pole.Properties.Items.AddRange(podpowiedzi.Where(w => !string.IsNullOrEmpty(w)).Distinct().ToArray());
        }

        /// <summary>
        /// A list of objects; its EditValue is the chosen object itself.
        /// </summary>
        protected LookUpEdit nowaLista(string nazwa, string wyswietlanePole)
        {
            var pole = new LookUpEdit { Name = nazwa };
            pole.Properties.DisplayMember = wyswietlanePole;
            pole.Properties.NullText = string.Format("[{0}]", t("wybierz"));
            return pole;
        }

        /// <summary>
        /// A list of the values of an enumeration with their descriptions; its EditValue is the value.
        /// </summary>
        protected LookUpEdit nowaListaWartosci(string nazwa)
        {
            var pole = nowaLista(nazwa, "Value");
            pole.Properties.ValueMember = "Key";
            return pole;
        }

        protected void ustawWartosci<K>(LookUpEdit pole, Dictionary<K, string> wartosci)
        {
            var wybrana = pole.EditValue;
            pole.Properties.DataSource = wartosci?.Select(w => new KeyValuePair<K, string>(w.Key, t(w.Value))).ToList();
            pole.EditValue = wybrana;
        }

        protected static T wartosc<T>(LookUpEdit pole) => pole.EditValue is T w ? w : default(T);

        protected CalcEdit nowePoleKwoty(string nazwa)
        {
            var pole = new CalcEdit { Name = nazwa };
            pole.Properties.Precision = 2;
            return pole;
        }

        protected SpinEdit nowePoleLiczby(string nazwa)
        {
            return new SpinEdit { Name = nazwa };
        }

        protected DateEdit nowePoleDaty(string nazwa)
        {
            var pole = new DateEdit { Name = nazwa };
            pole.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            pole.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            return pole;
        }

        protected static DateTime? data(DateEdit pole) => pole.EditValue is DateTime d ? d : (DateTime?)null;

        protected CheckEdit nowePoleWyboru(string nazwa, string opis)
        {
            var pole = new CheckEdit { Name = nazwa };
            pole.Properties.Caption = t(opis);
            pole.Text = t(opis);
            return pole;
        }

        protected static decimal? kwota(BaseEdit pole) => pole.EditValue == null || pole.EditValue == DBNull.Value ? (decimal?)null : Convert.ToDecimal(pole.EditValue);

        #endregion
    }
}
