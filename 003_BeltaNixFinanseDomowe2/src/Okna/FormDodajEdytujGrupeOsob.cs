/*
 * A window for adding or editing a person group, driven by its mode and by
 * OknoDodajEdytujGrupeOsobPrezenter. The constructor sets captions and limits, builds the
 * presenter for the given group and registers SprawdzeniePoprawnoscGrupyOsob as the OK-time check.
 * Each edit of the name box re-marks the error icon and asks the presenter whether OK may be
 * enabled. UstawBindowania ties the name box and the OK button's Enabled to NazwaGrupy and
 * PrzyciskOKAktywny, whose setters raise PropertyChanged. ZwolnijZasoby disposes the presenter and
 * drops the model.
 */
using DevExpress.Utils;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujGrupeOsob : BazoweOknoOKCancel, IOknoDodajEdytujGrupeOsob
    {
        OknoDodajEdytujGrupeOsobPrezenter prezenter;
        OknoDodajGrupeOsobModel model;
        /// <summary>
        /// Kept so that SprawdzeniePoprawnoscGrupyOsob can pick its error prefix after
        /// construction.
        /// </summary>
        TrybPracyOkna _trybPracy;

        public FormDodajEdytujGrupeOsob(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik,
            GrupaOsob edytowanaGrupaOsob = null)
        {
            // Must run first: ustawKontrolki and the presenter both use controls created here.
            InitializeComponent();

            if (db == null) { throw new NullReferenceException("Baza danych"); }
            if (zalogowanyUzytkownik == null) { throw new NullReferenceException("Zalogowany użytkownik"); }

            _trybPracy = trybPracy;

            ustawKontrolki(trybPracy);

            // The presenter is created last, so handlers fired earlier see it as null and fall
            // back to a disabled OK button.
            prezenter = new OknoDodajEdytujGrupeOsobPrezenter(this, db, edytowanaGrupaOsob);
            SprawdzenieHandler = SprawdzeniePoprawnoscGrupyOsob;
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    this.Text = t("Dodaj grupę osób");;
                    group_Zawartosc.Text = t("Nowa grupa osób");
                    group_Zawartosc.CaptionImage = Properties.Resources.add_group_32x32;
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    this.Text = t("Edytuj grupę osób");
                    group_Zawartosc.Text = t("Edycja grupy osób");
                    group_Zawartosc.CaptionImage = Properties.Resources.edit_group_32x32;
                    break;
                default:
                    // Any mode other than the two handled ones stops construction here.
                    throw new NotImplementedException("Nieznany tryb pracy");
            }

            labelControl1.Text = string.Format("{0}:", t("Nazwa grupy osób"));

            textEditNazwa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            // Grows the window by the font's distance from 8.25 pt in either direction: at 9.75 pt
            // the gap is 1.5, so width grows by (int)19.5 = 19 and height by (int)4.5 = 4; at 8.25
            // pt nothing changes.
            Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 13),
                Height + (int)(Math.Abs(Font.Size - 8.25) * 3));
        }

        #region "Eventy frameworka"
        private void textEditNazwa_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
            // The ?? false keeps OK disabled while the presenter is missing or already disposed.
            PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }
        #endregion

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // A null, empty or whitespace-only name gets a critical error icon; any other text
            // clears it.
            errorProvider.SetError(textEditNazwa, t("Podaj nazwę"), string.IsNullOrWhiteSpace(textEditNazwa.EditValue as string)
                ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }

        /// <summary>
        /// Returns an empty string when the presenter's name check passes; otherwise the exception
        /// message prefixed by a mode-specific heading and a blank line.
        /// </summary>
        private string SprawdzeniePoprawnoscGrupyOsob()
        {
            string przedrostek;

            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    przedrostek = t("Błąd podczas dodawania nowej grupy osób");
                    break;
                case TrybPracyOkna.Edycja:
                    przedrostek = t("Błąd podczas edycji grupy osób");
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            string wynik = string.Empty;

            try
            {
                // The check signals failure only by throwing, so the catch below is the sole
                // source of an error text.
                prezenter.SprawdzNazweGrupy(this);
            }
            catch (Exception ex)
            {
                wynik = t(ex.Message);
            }

            if (!string.IsNullOrEmpty(wynik))
            {
                wynik = string.Format("{0}.\n\n{1}", przedrostek, t(wynik));
            }

            return wynik;
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            model = null;

            base.ZwolnijZasoby();
        }

        #region "Właściwości"
        public List<GrupaOsob> DostepneGrupy { get; set; }

        public string NazwaGrupy
        {
            get
            {
                return textEditNazwa.EditValue as string;
            }
            set
            {
                textEditNazwa.EditValue = value;
                onChange(nameof(NazwaGrupy));
            }
        }

        public GrupaOsob EdytowanaGrupaOsob { get; set; }
        #endregion

        #region "Bindowanie"
        public void UstawBindowania(IModel model)
        {
            this.model = model as OknoDodajGrupeOsobModel;

            // DataSourceNullValue = null makes a cleared box write null into NazwaGrupy instead of
            // a DBNull value.
            textEditNazwa.DataBindings.Add("EditValue", this, nameof(NazwaGrupy), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

            btn_OK.DataBindings.Add("Enabled", this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        /// <summary>
        /// IOknoDodajGrupeOsobView
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool PrzyciskOKAktywny
        {
            get
            {
                // Read from the presenter rather than from btn_OK.Enabled, so bindings reflect the
                // current rule.
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }
            set
            {
                // Raising PropertyChanged only on a real change keeps the two-way binding on
                // btn_OK.Enabled from re-triggering itself endlessly.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }
    }
}
