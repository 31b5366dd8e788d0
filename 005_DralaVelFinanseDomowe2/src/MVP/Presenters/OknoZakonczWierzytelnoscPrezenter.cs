/*
 * Drives the window that records a repayment of a receivable, or edits an existing repayment
 * entry. Inicjalizuj uses OknoDodajWierzytelnoscModel only to get the savings that can receive the
 * money. It first fills the view from the receivable, then lets an optional repayment entry
 * overwrite those values. Last, it sets the OK state and the bindings. The model is created in
 * Inicjalizuj and disposed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoZakonczWierzytelnoscPrezenter : BazowyPrezenter<IOknoZwrotWierzytelnosciView>
    {
        #region private field

        /// <summary>
        /// Created in Inicjalizuj and used there only for the savings list; it is released and set
        /// to null in Dispose.
        /// </summary>
        private OknoDodajWierzytelnoscModel _model;

        private readonly BazaDanych _bazaDanych;
        private readonly IEnumerable<vOszczednosc> _wszystkieOszczednosci;
        private readonly vWierzytelnosc _wierzytelnosc;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means a new repayment is being recorded; otherwise this is the entry being edited.
        /// </summary>
        private readonly vWierzytelnoscHistoriaSplaty _wierzytelnoscHistoriaSplatyDoEdycji;

        #endregion

        #region public constructor

        /// <summary>
        /// The database, savings list, receivable and user are required; the repayment entry may be
        /// null. The savings list comes in as an IList and is stored as an IEnumerable.
        /// </summary>
        public OknoZakonczWierzytelnoscPrezenter(IOknoZwrotWierzytelnosciView widok, BazaDanych bazaDanych,
            IList<vOszczednosc> wszystkieOszczednosci,
            Uzytkownik zalogowanyUzytkownik, vWierzytelnosc wierzytelnosc, vWierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplatyDoEdycji) : base(widok)
        {
            if (bazaDanych == null)
                throw new System.ArgumentNullException(nameof(BazaDanych));
            if (wszystkieOszczednosci == null)
                throw new System.NullReferenceException("Oszczednosci");
            if (wierzytelnosc == null)
                throw new ArgumentNullException("Wierzytelnosc");
            if (zalogowanyUzytkownik == null)
                throw new System.ArgumentNullException("ZalogowanyUzytkownik");

            _bazaDanych = bazaDanych;
            _wszystkieOszczednosci = wszystkieOszczednosci;
            _wierzytelnosc = wierzytelnosc;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _wierzytelnoscHistoriaSplatyDoEdycji = wierzytelnoscHistoriaSplatyDoEdycji;

            Inicjalizuj();
        }

        #endregion

        #region protected abstract method

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajWierzytelnoscModel(_bazaDanych, _wszystkieOszczednosci);

            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty();
            Widok.WybranaWierzytelnosc = _wierzytelnosc;
            Widok.OsobaRobiacaZwrot = _zalogowanyUzytkownik;
            // Full repayment is the default, and it is kept unless an edited entry says otherwise.
            Widok.OddanaWCalosci = true;

            if (_wierzytelnosc != null)
            {
                Widok.Oszczednosc =
                    Widok.DostepneOszczednosci.FirstOrDefault(f => f.IdOszczednosc == _wierzytelnosc.IdOszczednosc);
                Widok.KwotaPozyczona = _wierzytelnosc.KwotaPozyczona;
                Widok.KwotaDoZwrotu = _wierzytelnosc.KwotaDoZwrotu;
                // The amount-to-return control is shown only when the receivable has a
                // KwotaDoZwrotu value.
                Widok.PokazKontrolkeZKwotaDoZwrotu = _wierzytelnosc.KwotaDoZwrotu != null;
                // The suggested repaid amount is the remaining balance, clamped at zero.
                Widok.KwotaZwrocona = zwrotcKwoteDoZwrotu(_wierzytelnosc);
                Widok.Komentarz = _wierzytelnosc.Komentarz;
                // DataOddania is nullable; when it has no value, the current time is used.
                Widok.DataOddania = _wierzytelnosc.DataOddania != null
                    ? Convert.ToDateTime(_wierzytelnosc.DataOddania)
                    : DateTime.Now;
            }

            // This block runs after the receivable block, so in edit mode the entry's savings,
            // amounts, comment, date and full-repayment flag win. KwotaDoZwrotu and the control's
            // visibility keep the receivable's values.
            if (_wierzytelnoscHistoriaSplatyDoEdycji != null)
            {
                Widok.Oszczednosc =
                    Widok.DostepneOszczednosci.FirstOrDefault(f =>
                        f.IdOszczednosc == _wierzytelnoscHistoriaSplatyDoEdycji.IdOszczednosc);
                Widok.KwotaPozyczona = _wierzytelnoscHistoriaSplatyDoEdycji.KwotaPozyczona;
                Widok.KwotaZwrocona = _wierzytelnoscHistoriaSplatyDoEdycji.KwotaZwrocona;
                Widok.Komentarz = _wierzytelnoscHistoriaSplatyDoEdycji.Komentarz;
                Widok.DataOddania = _wierzytelnoscHistoriaSplatyDoEdycji.DataZwrotu;
                Widok.OddanaWCalosci = _wierzytelnoscHistoriaSplatyDoEdycji.OddanaWCalosci;
            }

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();

            Widok.UstawBindowania();
        }

        /// <summary>
        /// Returns 0 when the receivable or its KwotaPozostalaDoZwrotu is null, and otherwise the
        /// remaining amount with negatives raised to 0. For example, a remaining amount of 120
        /// gives 120, and -25.50 gives 0.
        /// </summary>
        private decimal zwrotcKwoteDoZwrotu(vWierzytelnosc wierzytelnosc)
        {
            decimal wartosc = 0;

            if (wierzytelnosc != null)
            {
                if (wierzytelnosc.KwotaPozostalaDoZwrotu != null)
                {
                    wartosc = Convert.ToDecimal(wierzytelnosc.KwotaPozostalaDoZwrotu);
                }
            }

            if (wartosc < 0)
            {
                wartosc = 0;
            }

            return wartosc;
        }

        #endregion

        #region public methods

        /// <summary>
        /// OK needs a repaid amount above zero and a selected savings item. For example, a fully
        /// settled receivable suggests 0, so OK starts disabled until the user enters an amount.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return (Widok.KwotaZwrocona > 0 && Widok.Oszczednosc != null);
        }

        #endregion

        #region protected override method


        /// <summary>
        /// The model is disposed only when disposing is true and is then set to null, so a second
        /// call is harmless; the base class is called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
