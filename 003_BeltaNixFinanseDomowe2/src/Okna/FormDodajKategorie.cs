/*
 * Collects the name, abbreviation, colour, visibility and payment flag of a new category group or
 * subcategory, and OknoDodajKategoriePrezenter validates the name. The mode chosen at construction
 * decides whether the group picker is shown and which presenter check runs. OK is enabled only
 * while the trimmed name is non-empty.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie kategorii (grupy) albo podkategorii wydatków lub przychodów; wynik zapisuje wołający
    /// (UtworzInstancje kategorii z tego widoku), nazwę sprawdza OknoDodajKategoriePrezenter.
    /// </summary>
    public partial class FormDodajKategorie : BazoweOknoOKCancel, IOknoDodajKategorieView
    {
        private OknoDodajKategoriePrezenter prezenter;
        /// <summary>
        /// Fixed at construction and read by the validation handler to choose between the
        /// group-name check and the subcategory-name check.
        /// </summary>
        private readonly TrybPracy _tryb;

        public FormDodajKategorie(IEnumerable<BazowaGrupa> grupa, IEnumerable<BazowaKategoria> kategoria, TrybPracy tryb)
        {
            InitializeComponent();
            _tryb = tryb;

            labelGrupa.Text = $"{t("Kategoria")}:";
            labelNazwa.Text = $"{t("Nazwa")}:";
            labelSkrot.Text = $"{t("Skrót")}:";
            labelKolor.Text = $"{t("Kolor")}:";
            checkEditWidocznosc.Text = t("Widoczna");
            checkEditMoznaDodacPlatnosc.Text = t("Można dodać płatność");
            btn_OK.Text = t("Dodaj");

            // Grupa wybierana jest tylko dla podkategorii.
            labelGrupa.Visible = lookUpEditGrupa.Visible = tryb == TrybPracy.DodawanieKategorii;

            // Created only after InitializeComponent, because it is handed this view along with
            // the supplied groups and categories.
            prezenter = new OknoDodajKategoriePrezenter(this, grupa, kategoria);
            SprawdzenieHandler = SprawdzeniePoprawnoscKategorii;
        }

        public void UstawIkoneGrupy(Image ikona)
        {
            group_Zawartosc.CaptionImage = ikona;
        }

        public void UstawTytulGrupy(string tytul)
        {
            group_Zawartosc.Text = tytul;
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty because PodanaNazwa returns null for it, so
            // typing only spaces keeps OK disabled.
            PrzyciskOKAktywny = !string.IsNullOrWhiteSpace(PodanaNazwa);
        }

        private string SprawdzeniePoprawnoscKategorii()
        {
            // Any mode other than DodawanieGrupy is treated as a subcategory, and WybranaGrupa may
            // be null when nothing is picked.
            string wynik = _tryb == TrybPracy.DodawanieGrupy
                ? prezenter.SprawdzNazweGrupy(PodanaNazwa)
                : prezenter.SprawdzNazwePodkategorii(PodanaNazwa, WybranaGrupa);

            // A null or empty presenter result means the name passes and an empty string is
            // returned; otherwise a result such as "abc" becomes the translated header, a period,
            // a blank line and the translated "abc" with a final period.
            return string.IsNullOrEmpty(wynik) ? string.Empty : $"{t("Błąd podczas dodawania kategorii")}.\n\n{t(wynik)}.";
        }

        protected override void ZwolnijZasoby()
        {
            // Nulling the field after Dispose makes a second call skip the presenter and go
            // straight to the base cleanup.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoDodajKategorieView

        public List<BazowaGrupa> GrupyKategorii
        {
            set { lookUpEditGrupa.Properties.DataSource = value; }
        }

        public List<BazowaKategoria> Kategorie { private get; set; }

        public BazowaGrupa WybranaGrupa
        {
            get { return lookUpEditGrupa.EditValue as BazowaGrupa; }
            set { lookUpEditGrupa.EditValue = value; }
        }

        public string PodanaNazwa
        {
            // "  Jedzenie " is returned as "Jedzenie", while an empty or all-space text returns
            // null.
            get { return string.IsNullOrWhiteSpace(textEditNazwa.Text) ? null : textEditNazwa.Text.Trim(); }
            set { textEditNazwa.EditValue = value; }
        }

        public bool Widocznosc
        {
            get { return checkEditWidocznosc.Checked; }
            set { checkEditWidocznosc.Checked = value; }
        }

        public Image Ikona { get; set; }
        public int Waga { get; set; }

        public Color Kolor
        {
            get { return colorPickEditKolor.Color; }
            set { colorPickEditKolor.Color = value; }
        }

        public string Skrot
        {
            get { return string.IsNullOrWhiteSpace(textEditSkrot.Text) ? null : textEditSkrot.Text.Trim(); }
            set { textEditSkrot.EditValue = value; }
        }

        public bool MoznaDodacPlatnosc
        {
            get { return checkEditMoznaDodacPlatnosc.Checked; }
            set { checkEditMoznaDodacPlatnosc.Checked = value; }
        }

        public bool WidocznoscWybranejGrupy { get; set; }

        public void UstawBindowania(IModel model = null)
        {
            // Sets the initial OK-button state from the current name; the model argument is
            // ignored.
            kontrolkaZmieniona(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // Raises PropertyChanged only on a real change, so further keystrokes that keep
                // the name non-empty send no notification.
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
