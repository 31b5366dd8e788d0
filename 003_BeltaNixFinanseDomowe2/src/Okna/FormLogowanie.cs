using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno logowania: grupa osób (gdy jest więcej niż jedna), osoba z tej grupy i jej hasło.
    /// Po OK Program bierze WybranaOsoba jako ustawienia zalogowanego użytkownika.
    /// </summary>
    public partial class FormLogowanie : BazoweOknoOKCancel, IOknoLogowaniaView, INotifyPropertyChanged
    {
        private OknoLogowaniaPrezenter prezenter;
        private OknoLogowaniaModel model;
        private readonly BazaDanych _bazaDanych;

        private BindingList<vOsobaUstawienia> _osobyWGrupie;
        private bool _kontrolkaDoWyboruGrupyJestWidoczna = true;

        public FormLogowanie(BazaDanych bazaDanych, int idOstatnioWybranaOsoba, int idOstatnioWybranaGrupaOsob)
        {
            // The controls must exist before the presenter, which fills the view from its
            // constructor.
            InitializeComponent();
            przetlumaczInterfejs();
            _bazaDanych = bazaDanych;

            prezenter = new OknoLogowaniaPrezenter(this, bazaDanych, idOstatnioWybranaOsoba, idOstatnioWybranaGrupaOsob);
            KontrolkaDoWyboruGrupyJestWidoczna = prezenter.KontrolkaDoWyboruGrupyJestWidoczna();

            SprawdzenieHandler = sprawdzLogowanie;
            OKHandler = zapiszWyborOsoby;
        }

        private void przetlumaczInterfejs()
        {
            Text = t("Logowanie");
            group_Zawartosc.Text = t("Zaloguj się");
            labelControlGrupa.Text = t("Grupa osób") + ":";
            labelControlOsoba.Text = t("Osoba") + ":";
            labelControlHaslo.Text = t("Hasło") + ":";
            checkEditPamietajHaslo.Text = t("Pamiętaj hasło");
            checkEditLicencja.Text = t("Akceptuję warunki licencji programu Finanse domowe 2");
            simpleButtonDodajGrupe.Text = t("Dodaj grupę osób");
            simpleButtonDodajOsobe.Text = t("Dodaj osobę");
            btn_OK.Text = t("Zaloguj");
        }

        /// <summary>
        /// Null, gdy można się zalogować; inaczej opis błędu, a okno zostaje otwarte.
        /// </summary>
        private string sprawdzLogowanie()
        {
            if (WybranaGrupaOsob == null)
                return t("Wybierz grupę osób") + ".";
            if (WybranaOsoba == null)
                return t("Wybierz osobę") + ".";
            // A person with a remembered password logs in without typing it.
            if (KontrolkaDoPodaniaHaslaJestAktywna && !PodaneHasloJestPoprawne())
            {
                textEditHaslo.EditValue = string.Empty;
                return t("Podane hasło jest nieprawidłowe") + ".";
            }
            if (wymaganaJestAkceptacjaLicencji() && !checkEditLicencja.Checked)
                return t("Aby korzystać z programu, zaakceptuj warunki licencji") + ".";
            return null;
        }

        /// <summary>
        /// Zapisuje w pliku z danymi zmianę pamiętania hasła i akceptację licencji wybranej osoby;
        /// te same wartości dostaje WybranaOsoba, którą czyta Program.
        /// </summary>
        private void zapiszWyborOsoby()
        {
            vOsobaUstawienia osoba = WybranaOsoba;

            if (KontrolkaDoPamietaniaHaslaJestAktywna && checkEditPamietajHaslo.Checked != osoba.PamietajHaslo)
            {
                prezenter.ZmienPamietanieHaslaOsobie(osoba.IdOsoba, checkEditPamietajHaslo.Checked);
                osoba.PamietajHaslo = checkEditPamietajHaslo.Checked;
            }

            if (wymaganaJestAkceptacjaLicencji())
            {
                prezenter.ZmienWersjeZaakceptacjeLicencji(osoba.IdOsoba, UstawieniaProgramu.AKTUALNA_WERSJA_LICENCJI);
                osoba.WersjaZaakceptowanejLicencji = UstawieniaProgramu.AKTUALNA_WERSJA_LICENCJI;
            }
        }

        /// <summary>
        /// Osoba, która nie zaakceptowała jeszcze bieżącej wersji licencji, musi ją zaakceptować
        /// przy logowaniu.
        /// </summary>
        private bool wymaganaJestAkceptacjaLicencji()
        {
            return WybranaOsoba != null && WybranaOsoba.WersjaZaakceptowanejLicencji < UstawieniaProgramu.AKTUALNA_WERSJA_LICENCJI;
        }

        private void lookUpEditGrupy_EditValueChanged(object sender, EventArgs e)
        {
            GrupaOsob grupa = WybranaGrupaOsob;
            vOsobaUstawienia poprzedniaOsoba = WybranaOsoba;

            OsobyWGrupie = new BindingList<vOsobaUstawienia>(
                grupa == null || Osoby == null
                    ? new vOsobaUstawienia[0]
                    : Osoby.Where(o => o.IdGrupaOsob == grupa.IdGrupaOsob).ToArray());

            // The same person stays chosen in the new group when she belongs to it; a group of
            // one person chooses that person.
            WybranaOsoba = OsobyWGrupie.FirstOrDefault(o => poprzedniaOsoba != null && o.IdOsoba == poprzedniaOsoba.IdOsoba)
                ?? (OsobyWGrupie.Count == 1 ? OsobyWGrupie.First() : null);

            KontrolkaDoWyboruOsobyJestAktywna = grupa != null;
            onChange("WybranaGrupaOsob");
        }

        private void lookUpEditOsoby_EditValueChanged(object sender, EventArgs e)
        {
            vOsobaUstawienia osoba = WybranaOsoba;

            KontrolkaDoPodaniaHaslaJestAktywna = osoba != null && !osoba.PamietajHaslo;
            KontrolkaDoPamietaniaHaslaJestAktywna = osoba != null;
            checkEditPamietajHaslo.Checked = osoba != null && osoba.PamietajHaslo;
            checkEditLicencja.Checked = false;
            checkEditLicencja.Visible = wymaganaJestAkceptacjaLicencji();
            textEditHaslo.EditValue = string.Empty;
            onChange("WybranaOsoba");
        }

        private void checkEditPamietajHaslo_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the remembered password asks for it at once; setting it still needs the
            // password this time when the person had none remembered.
            if (WybranaOsoba != null && WybranaOsoba.PamietajHaslo && !checkEditPamietajHaslo.Checked)
            {
                KontrolkaDoPodaniaHaslaJestAktywna = true;
            }
        }

        /// <summary>
        /// A new data file has no person yet: the first group and user are added here, before
        /// anyone has logged in.
        /// </summary>
        private void simpleButtonDodajGrupe_Click(object sender, EventArgs e)
        {
            using (FormDodajGrupeOsob okno = new FormDodajGrupeOsob(_bazaDanych))
            {
                if (okno.ShowDialog(this) == DialogResult.OK && okno.DodanaGrupaOsob != null)
                {
                    odswiezListy(okno.DodanaGrupaOsob.IdGrupaOsob, null);
                }
            }
        }

        private void simpleButtonDodajOsobe_Click(object sender, EventArgs e)
        {
            if (WybranaGrupaOsob == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, t("Najpierw wybierz lub dodaj grupę osób") + ".", t("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (FormDodajOsobe okno = new FormDodajOsobe(_bazaDanych, WybranaGrupaOsob))
            {
                if (okno.ShowDialog(this) == DialogResult.OK && okno.DodanaOsoba != null)
                {
                    odswiezListy(WybranaGrupaOsob.IdGrupaOsob, okno.DodanaOsoba.IdOsoba);
                }
            }
        }

        /// <summary>
        /// Reads the persons and groups again from the data file and chooses the given ones.
        /// </summary>
        private void odswiezListy(int idGrupaOsob, int? idOsoba)
        {
            Osoby = new BindingList<vOsobaUstawienia>(model.PobierzvOsobyUstawienia(null));
            GrupyOsob = new BindingList<GrupaOsob>(model.PobierzGrupyOsob(null));
            // Cleared so that choosing the group lists its persons even when its id is unchanged.
            OsobyWGrupie = null;
            WybranaGrupaOsob = GrupyOsob.FirstOrDefault(g => g.IdGrupaOsob == idGrupaOsob);
            if (idOsoba.HasValue)
            {
                WybranaOsoba = OsobyWGrupie?.FirstOrDefault(o => o.IdOsoba == idOsoba.Value);
            }
            KontrolkaDoWyboruGrupyJestWidoczna = prezenter.KontrolkaDoWyboruGrupyJestWidoczna();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (textEditHaslo.Enabled)
            {
                textEditHaslo.Focus();
            }
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region Metody i właściwości interfejsu

        public void UstawBindowania(IModel model = null)
        {
            this.model = model as OknoLogowaniaModel;
        }

        public BindingList<vOsobaUstawienia> Osoby { get; set; }

        public vOsobaUstawienia WybranaOsoba
        {
            get { return lookUpEditOsoby.GetSelectedDataRow() as vOsobaUstawienia; }
            set
            {
                // The presenter may hand over a person remembered from another group; the person
                // is then looked up in the chosen group by id.
                vOsobaUstawienia osoba = value;
                if (osoba != null && OsobyWGrupie != null && !OsobyWGrupie.Contains(osoba))
                {
                    osoba = OsobyWGrupie.FirstOrDefault(o => o.IdOsoba == value.IdOsoba);
                }
                lookUpEditOsoby.EditValue = osoba?.IdOsoba;
            }
        }

        public bool KontrolkaDoWyboruOsobyJestAktywna
        {
            get { return lookUpEditOsoby.Enabled; }
            set { lookUpEditOsoby.Enabled = value; }
        }

        public BindingList<GrupaOsob> GrupyOsob
        {
            get { return lookUpEditGrupy.Properties.DataSource as BindingList<GrupaOsob>; }
            set { lookUpEditGrupy.Properties.DataSource = value; }
        }

        public GrupaOsob WybranaGrupaOsob
        {
            get { return lookUpEditGrupy.GetSelectedDataRow() as GrupaOsob; }
            set
            {
                lookUpEditGrupy.EditValue = value?.IdGrupaOsob;
                // Setting the same value raises no change, yet the persons of the group must be
                // listed the first time.
                if (OsobyWGrupie == null)
                {
                    lookUpEditGrupy_EditValueChanged(lookUpEditGrupy, EventArgs.Empty);
                }
            }
        }

        public bool KontrolkaDoWyboruGrupyJestWidoczna
        {
            get { return _kontrolkaDoWyboruGrupyJestWidoczna; }
            set
            {
                _kontrolkaDoWyboruGrupyJestWidoczna = value;
                labelControlGrupa.Visible = value;
                lookUpEditGrupy.Visible = value;
            }
        }

        public BindingList<vOsobaUstawienia> OsobyWGrupie
        {
            get { return _osobyWGrupie; }
            set
            {
                _osobyWGrupie = value;
                lookUpEditOsoby.Properties.DataSource = value;
            }
        }

        public string Haslo
        {
            get { return textEditHaslo.EditValue as string ?? string.Empty; }
        }

        public bool KontrolkaDoPodaniaHaslaJestAktywna
        {
            get { return textEditHaslo.Enabled; }
            set { textEditHaslo.Enabled = value; }
        }

        public bool KontrolkaDoPamietaniaHaslaJestAktywna
        {
            get { return checkEditPamietajHaslo.Enabled; }
            set { checkEditPamietajHaslo.Enabled = value; }
        }

        public bool PodaneHasloJestPoprawne()
        {
            return prezenter.PodaneHasloJestPoprawne(this);
        }

        #endregion Metody i właściwości interfejsu

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
