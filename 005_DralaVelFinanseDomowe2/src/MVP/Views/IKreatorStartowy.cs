/*
 * View contract for a start-up wizard. Presenter and view share the database object, the logged-in
 * user, the category, group and currency lists, opening savings choices for cash and a bank
 * account, the database file and backup folder paths with backup-on-start and backup-on-close
 * flags, and a switch for all modules. It also inherits the billing-period members of
 * IOkresRozliczeniowy and asks the view to translate text through Przetlumacz.
 */
using System.ComponentModel;

using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public interface IKreatorStartowy : IView, IOkresRozliczeniowy
    {
        /// <summary>
        /// BazaDanych here is the alias declared above for the DAL type; without it, the name could
        /// bind to the enclosing DralaVel.BazaDanych namespace.
        /// </summary>
        BazaDanych BazaDanych { get; set; }
        Uzytkownik ZalogowanyUzytkownik { get; set; }

        BindingList<KategoriaWydatkow> KategorieWydatkow { get; set; }
        BindingList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }
        BindingList<KategoriaPrzychodow> KategoriePrzychodow { get; set; }
        BindingList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get; set; }
        BindingList<Waluta> Waluty { get; set; }

        ///
        /// <summary>
        /// Wybrana WybranaWaluta - pierwszy element (ten dodany jako pierwszy w obrębie walut i aktywny_waluta)
        /// </summary>
        Waluta WybranaWaluta { get; }

        /// <summary>
        /// Each opening account pairs a read-only Dodaj... choice with a settable name and amount.
        /// </summary>
        bool DodajOszczednoscGotowka { get; }
        ///
        /// <summary>
        /// Nazwa Gotowka
        /// </summary>
        string NazwaOszczednoscGotowka { get; set; }
        ///
        /// <summary>
        /// Wplata na Gotowka
        /// </summary>
        decimal KwotaOszczednoscGotowka { get; set; }
        /// <summary>
        /// Only the cash account offers a default-account choice; the bank account has no matching
        /// member.
        /// </summary>
        bool DomyslneKontoGotowka { get; }

        bool DodajOszczednoscKontoBankowe { get; }
        ///
        /// <summary>
        /// Nazwa KontoBankowe
        /// </summary>
        string NazwaOszczednoscKontoBankowe { get; set; }
        decimal KwotaOszczednoscKontoBankowe { get; set; }

        string SciezkaDoPlikuBazyDanych { get; set; }
        string SciezkaDoFolderuKopiiBazyDanych { get; set; }
        bool TworzKopieBazyDanychPrzyStarcieProgramu { get; set; }
        bool TworzKopieBazyDanychPrzyZamknieciuProgramu { get; set; }

        bool ZalaczWszystkieModuly { get; }

        string Przetlumacz(string tekstoDoTlumaczenia);
    }
}
