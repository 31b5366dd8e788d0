/*
 * Lets the user record one payment split across several categories. The shared fields come from
 * the base expense window. On each click of the add button, the current category, amount and
 * comment become a new vWydatek row in WydatkiDoDodania, which is shown in the rows grid. The
 * private constructor sets the captions and installs the multi-category validation. The two public
 * constructors chain to it and only then build the presenter: one for a new or edited group, the
 * other for splitting one existing expense. Until that presenter exists, control changes leave the
 * OK button alone.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Jedna płatność rozdzielona na kilka kategorii: wspólne dane jak w oknie wydatku, a kategoria, kwota i
    /// komentarz tworzą kolejne pozycje (WydatkiDoDodania), z których prezenter okna głównego robi osobne wydatki.
    /// </summary>
    public partial class FormDodajWydatekZWielomaKategoriami : FormDodajEdytujWydatek, IOknoDodajWydatekZWielomaKategoriamiView
    {
        /// <summary>
        /// This is assigned last in each public constructor, so it is null while the base and
        /// private constructors run; ZwolnijZasoby sets it back to null.
        /// </summary>
        private OknoDodajWydatekZWielomaKategoriamiPrezenter prezenterWieluKategorii;

        /// <summary>
        /// Both public constructors chain here, so base initialization, InitializeComponent and the
        /// captions are all done before any presenter is created.
        /// </summary>
        private FormDodajWydatekZWielomaKategoriami(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane)
            : base(trybPracy, db, dane)
        {
            InitializeComponent();
            // Only add mode gets the multi-category titles; in edit mode the titles the base
            // window set remain.
            if (trybPracy == TrybPracyOkna.Dodawanie)
            {
                Text = t("Dodaj wydatek z wieloma kategoriami");
                group_Zawartosc.Text = t("Nowy wydatek z wieloma kategoriami");
            }
            simpleButtonDodajPozycje.Text = t("Dodaj pozycję");
            simpleButtonUsunPozycje.Text = t("Usuń pozycję");
            gridColumnKategoria.Caption = t("Kategoria");
            gridColumnKwota.Caption = t("Kwota");
            gridColumnKomentarz.Caption = t("Komentarz");
            // From here on, OK is validated by SprawdzeniePoprawnoscWydatkow, which replaces
            // whatever handler the base constructor assigned.
            SprawdzenieHandler = SprawdzeniePoprawnoscWydatkow;
        }

        /// <summary>
        /// Nowy wydatek z wieloma kategoriami albo edycja wydatków jednej grupy
        /// </summary>
        public FormDodajWydatekZWielomaKategoriami(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            IEnumerable<vWydatek> wybraneWydatkiDoEdycji = null) : this(trybPracy, db, dane)
        {
            prezenterWieluKategorii = new OknoDodajWydatekZWielomaKategoriamiPrezenter(this, db, dane, wybraneWydatkiDoEdycji);
        }

        /// <summary>
        /// Podział istniejącego wydatku na kilka kategorii
        /// </summary>
        public FormDodajWydatekZWielomaKategoriami(TrybPracyOkna trybPracy, BazaDanych db, IDaneDoDodawaniaEdycjiWydatku dane,
            vWydatek wybranyWydatekDoPodzielenia) : this(trybPracy, db, dane)
        {
            prezenterWieluKategorii = new OknoDodajWydatekZWielomaKategoriamiPrezenter(this, db, dane, wybranyWydatekDoPodzielenia);
        }

        /// <summary>
        /// Change notifications that arrive before a presenter exists (during either constructor
        /// chain) are ignored; afterwards the presenter alone decides whether OK is enabled.
        /// </summary>
        protected override void kontrolkaZmieniona(object sender, EventArgs e)
        {
            if (prezenterWieluKategorii != null)
            {
                PrzyciskOKAktywny = prezenterWieluKategorii.PrzyciskOKAktywny();
            }
        }

        /// <summary>
        /// Kategoria, kwota i komentarz z pól okna stają się nową pozycją.
        /// </summary>
        private void simpleButtonDodajPozycje_Click(object sender, EventArgs e)
        {
            // A zero amount counts as missing, so a row of 0 is never added; a negative amount
            // passes this check.
            if (KategoriaWydatkow == null || Kwota == decimal.Zero)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, t("Wybierz kategorię i podaj kwotę pozycji"), t("Uwaga"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            // Only category id and name, amount and comment are set on the row; the shared fields
            // such as person, savings or currency are not written into it here.
            WydatkiDoDodania.Add(new vWydatek
            {
                IdKategoriaWydatkow = KategoriaWydatkow.IdKategoriaWydatkow,
                NazwaKategorii = KategoriaWydatkow.NazwaKategorii,
                Kwota = Kwota,
                Komentarz = Komentarz,
            });
            // The amount and comment are cleared but the category is kept, so several rows in one
            // category can be entered one after another.
            Kwota = decimal.Zero;
            Komentarz = null;
        }

        private void simpleButtonUsunPozycje_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row has focus or the focused row is not a vWydatek.
            if (gridViewPozycje.GetFocusedRow() is vWydatek pozycja)
            {
                WydatkiDoDodania.Remove(pozycja);
            }
        }

        /// <summary>
        /// Returns an empty string when valid, otherwise a titled message. Each later failing check
        /// overwrites the earlier text, so only the last failure in this order is shown. For
        /// example, with no person and no rows, the user sees only the rows message. The attachment
        /// is copied only after every check has passed, and a copy failure becomes the message.
        /// </summary>
        private string SprawdzeniePoprawnoscWydatkow()
        {
            string temp = null;
            if (Osoba == null) temp = t("Osoba nie jest wybrana");
            if (Oszczednosc == null) temp = t("Oszczędność nie jest wybrana");
            if (Waluta == null) temp = t("Waluta nie jest wybrana");
            if (WydatkiDoDodania == null || WydatkiDoDodania.Count == 0) temp = t("Dodaj co najmniej jedną pozycję");
            if (temp == null && Zalacznik != null) temp = skopiujZalacznik(Zalacznik, z => Zalacznik = z);

            return temp == null ? string.Empty : $"{t("Błąd podczas dodawania wydatku z wieloma kategoriami")}.\n\n{temp}.";
        }

        /// <summary>
        /// The presenter is disposed before the base cleanup, and the field is cleared so that a
        /// second call skips it.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (prezenterWieluKategorii != null)
            {
                prezenterWieluKategorii.Dispose();
                prezenterWieluKategorii = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoDodajWydatekZWielomaKategoriamiView

        public ZrodloImportowanychDanych ZrodloImportowanychDanych { get; set; }
        public string ImportKlucz { get; set; }

        private BindingList<vWydatek> wydatkiDoDodania;
        public BindingList<vWydatek> WydatkiDoDodania
        {
            get { return wydatkiDoDodania; }
            // Assigning a new list also rebinds the grid to it, so replacing the list shows the
            // new rows at once.
            set
            {
                wydatkiDoDodania = value;
                gridControlPozycje.DataSource = value;
            }
        }

        public string IdGrupaWydatkow { get; set; }

        /// <summary>
        /// Prezenter wypełnia pozycje bez zdarzeń listy i wiąże widok na końcu: tabela pozycji czyta je wtedy od nowa.
        /// </summary>
        public new void UstawBindowania(DralaVel.FinanseDomowe2.MVP.Models.IModel model = null)
        {
            // Base bindings run first; then ResetBindings makes the grid reread rows that were
            // added without list events. A null list is skipped.
            base.UstawBindowania(model);
            WydatkiDoDodania?.ResetBindings();
        }

        #endregion
    }
}
