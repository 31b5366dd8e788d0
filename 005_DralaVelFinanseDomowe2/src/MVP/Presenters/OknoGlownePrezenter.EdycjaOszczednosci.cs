/*
 * Copies the values edited in a dialog view back into an existing savings record of one of four
 * kinds (bank account, bank account with revolving credit, currency or cryptocurrency holding,
 * cash), saves it, and then refreshes the data that depends on it. Each method brackets its
 * changes with BeginUpdate and EndUpdate. Both bank-account kinds and cash also push the exclusion
 * flag and currency down to their subaccounts. Only the two bank-account kinds then update their
 * linked standing expense order, or create one when none is linked. Saving through
 * dodajEdytujOszczednosc happens before the standing order step, and
 * odswiezDanePowiazaneZOszczednoscia runs last, after the record's update bracket is closed.
 */
using System;
using System.ComponentModel;
using System.Linq;

using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Takes two views: widok is the bank-account dialog the values are read from, while Widok
        /// is the presenter's main window view, which holds the standing orders and expense
        /// category groups looked up below.
        /// </summary>
        public void EdytujOszczednoscKontoBankowe(vOszczednoscKontoBankowe oszczednoscDoEdycji, IOknoDodajKontoBankoweView widok, int idGrupaOsob, int idOsoba)
        {
            // uzupełniamy dane na podstawie Widoku
            oszczednoscDoEdycji.BeginUpdate();
            // The try/finally makes sure EndUpdate(true) still runs when saving or editing the
            // standing order throws. In that case the refresh after the finally block is skipped,
            // because the exception propagates.
            try
            {
                oszczednoscDoEdycji.Nazwa = widok.Nazwa;
                oszczednoscDoEdycji.KwotaPoczatkowa = widok.KwotaPoczatkowa;
                oszczednoscDoEdycji.IdWaluta = widok.IdWaluta;
                oszczednoscDoEdycji.DataDodania = widok.Data;
                oszczednoscDoEdycji.Komentarz = widok.Komentarz;
                oszczednoscDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                oszczednoscDoEdycji.MozliwoscZaplatyZablokowanaDo = widok.MozliwoscZaplatyZablokowanaDo;
                oszczednoscDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                oszczednoscDoEdycji.NazwaBanku = widok.NazwaBanku;
                oszczednoscDoEdycji.NumerKonta = widok.NumerKonta;
                oszczednoscDoEdycji.OplataZaProwadzenieKonta = widok.OplataZaProwadzenieKonta;
                oszczednoscDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                oszczednoscDoEdycji.Aktywna = widok.Aktywna;
                oszczednoscDoEdycji.Zalacznik = widok.Zalacznik;
                oszczednoscDoEdycji.DataOtwarcia = widok.DataOtwarcia;
                oszczednoscDoEdycji.DataZamkniecia = widok.DataZamkniecia;
                // The modification stamp is in UTC, so every record touched in this edit gets a
                // time in the same zone.
                oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                // The null-conditional check covers both a missing Subkonta collection and an
                // empty one. In either case the loop is skipped.
                if (oszczednoscDoEdycji.Subkonta?.Any() == true)
                {
                    // Subaccounts follow the parent in two things only: the
                    // exclusion-from-analysis flag and the currency. Their other fields are left
                    // as they were.
                    foreach (var zPodrzednej in oszczednoscDoEdycji.Subkonta)
                    {
                        zPodrzednej.BeginUpdate();
                        try
                        {
                            zPodrzednej.WykluczZAnaliz = widok.WykluczZAnaliz;
                            zPodrzednej.IdWaluta = widok.IdWaluta;
                            zPodrzednej.DataModyfikacji = DateTime.UtcNow;
                        }
                        finally
                        {
                            // Each subaccount closes its own update bracket with false, while the
                            // parent record and the standing order close theirs with true.
                            zPodrzednej.EndUpdate(false);
                        }
                    }
                }
                // The record is saved before the standing order is handled. The link id checked
                // next is therefore read after the save.
                dodajEdytujOszczednosc(oszczednoscDoEdycji);
                if (oszczednoscDoEdycji.IdZlecenieStaleWydatkow1 != null)
                {
                    // edytuj wybrane ZSW - wg nowego id dla _ZSW – mogło wystąpić połączenie lub odłączenie ZSW 
                    var zsw = Widok.ZleceniaStaleWydatkow.FirstOrDefault(w => w.IdZlecenieStale == (oszczednoscDoEdycji.IdZlecenieStaleWydatkow1.Value));
                    if (zsw != null)
                    {
                        zsw.BeginUpdate();
                        try
                        {
                            // This runs before NazwaKategorii is overwritten below, so it compares
                            // against the old category name. An order whose name still equals its
                            // category name follows the new category. For example, "Opłaty" under
                            // category "Opłaty" becomes "Prowizje" when the category changes to
                            // "Prowizje". A custom name such as "Konto główne" is kept.
                            if (zsw.Nazwa == zsw.NazwaKategorii && widok.KategoriaWydatkow != null)
                            {
                                zsw.Nazwa = widok.KategoriaWydatkow.NazwaKategorii;
                            }
                            zsw.DataRozpoczecia = widok.DataRozpoczeciaZleceniaStalego;
                            zsw.IdKategoriaWydatkow = widok.IdKategoriaWydatkow;
                            zsw.NazwaKategorii = widok.KategoriaWydatkow?.NazwaKategorii;
                            // With no category chosen, the category name and group id become null
                            // and the weight falls back to 0.
                            zsw.WagaKategorii = widok.KategoriaWydatkow?.Waga ?? 0;
                            zsw.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow;
                            // The order amount is the account maintenance fee, so the order tracks
                            // the fee charged for keeping the account.
                            zsw.Kwota = widok.OplataZaProwadzenieKonta;
                            zsw.IdWaluta = widok.IdWaluta;
                            zsw.WalutaSkrot = widok.Waluta.Skrot;
                            // Group name, icon and colour are only rewritten when the new category
                            // belongs to a group. Otherwise they keep their previous values.
                            if (widok.KategoriaWydatkow != null && widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow != null)
                            {
                                // Single requires exactly one group with this id in the main
                                // view's list. If there are none or several, it throws, and the
                                // finally blocks still close both update brackets.
                                var grupaKat = Widok.GrupyKategoriiWydatkow.Single(s => s.IdGrupaKategoriaWydatkow == (widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value));
                                zsw.KategoriaWydatkowNazwaGrupy = grupaKat.NazwaGrupy;
                                zsw.KategoriaWydatkowIkonaGrupyBinarnie = grupaKat.IkonaBinarnie;
                                zsw.KategoriaWydatkowKolorGrupy = grupaKat.Kolor;
                            }
                            zsw.Czestotliwosc = widok.Czestotliwosc;
                            // Unchecking the option in the dialog deactivates the linked order
                            // rather than removing it. The order stays linked to the account.
                            zsw.Aktywne = widok.UtworzZlecenieStale;
                            zsw.DataModyfikacji = DateTime.UtcNow;
                        }
                        finally
                        {
                            zsw.EndUpdate(true);
                        }
                    }
                }
                else
                {
                    // A new order is created only when the account has no linked order and the
                    // user asked for one. Otherwise nothing about standing orders changes.
                    if (widok.UtworzZlecenieStale)
                    {
                        dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(oszczednoscDoEdycji, widok, idOsoba);
                    }
                }
            }
            finally
            {
                oszczednoscDoEdycji.EndUpdate(true);
            }
            odswiezDanePowiazaneZOszczednoscia(oszczednoscDoEdycji);
        }
        /// <summary>
        /// Follows the same steps as the plain bank-account edit. The only addition is the maximum
        /// debit value, which is copied from the revolving-credit dialog.
        /// </summary>
        public void EdytujOszczednoscKontoBankoweKredytOdnawialny(vOszczednoscKontoBankoweKredytOdnawialny oszczednoscDoEdycji, IOknoDodajKontoBankoweKredytOdnawialnyView widok, int idGrupaOsob, int idOsoba)
        {
            // uzupełniamy dane na podstawie Widoku
            oszczednoscDoEdycji.BeginUpdate();
            try
            {
                oszczednoscDoEdycji.Nazwa = widok.Nazwa;
                oszczednoscDoEdycji.KwotaPoczatkowa = widok.KwotaPoczatkowa;
                oszczednoscDoEdycji.IdWaluta = widok.IdWaluta;
                oszczednoscDoEdycji.DataDodania = widok.Data;
                oszczednoscDoEdycji.Komentarz = widok.Komentarz;
                oszczednoscDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                oszczednoscDoEdycji.MozliwoscZaplatyZablokowanaDo = widok.MozliwoscZaplatyZablokowanaDo;
                oszczednoscDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                oszczednoscDoEdycji.NazwaBanku = widok.NazwaBanku;
                oszczednoscDoEdycji.NumerKonta = widok.NumerKonta;
                oszczednoscDoEdycji.OplataZaProwadzenieKonta = widok.OplataZaProwadzenieKonta;
                // This is the only field that differs from the plain bank-account version.
                oszczednoscDoEdycji.MaksymalnaWartoscDebetu = widok.MaksymalnaWartoscDebetu;
                oszczednoscDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                oszczednoscDoEdycji.Aktywna = widok.Aktywna;
                oszczednoscDoEdycji.Zalacznik = widok.Zalacznik;
                oszczednoscDoEdycji.DataOtwarcia = widok.DataOtwarcia;
                oszczednoscDoEdycji.DataZamkniecia = widok.DataZamkniecia;
                oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                // As in the plain account version, a null or empty subaccount collection skips the
                // loop. Otherwise each subaccount takes the parent's exclusion flag and currency.
                if (oszczednoscDoEdycji.Subkonta?.Any() == true)
                {
                    foreach (var zPodrzednej in oszczednoscDoEdycji.Subkonta)
                    {
                        zPodrzednej.BeginUpdate();
                        try
                        {
                            zPodrzednej.WykluczZAnaliz = widok.WykluczZAnaliz;
                            zPodrzednej.IdWaluta = widok.IdWaluta;
                            zPodrzednej.DataModyfikacji = DateTime.UtcNow;
                        }
                        finally
                        {
                            zPodrzednej.EndUpdate(false);
                        }
                    }
                }
                dodajEdytujOszczednosc(oszczednoscDoEdycji);
                if (oszczednoscDoEdycji.IdZlecenieStaleWydatkow1 != null)
                {
                    // edytuj wybrane ZSW - wg nowego id dla _ZSW – mogło wystąpić połączenie lub odłączenie ZSW 
                    var zsw = Widok.ZleceniaStaleWydatkow.FirstOrDefault(w => w.IdZlecenieStale == (oszczednoscDoEdycji.IdZlecenieStaleWydatkow1.Value));
                    if (zsw != null)
                    {
                        zsw.BeginUpdate();
                        try
                        {
                            // The name check uses the category name from before the update on the
                            // next lines. Only a name that still equals the old category name is
                            // replaced with the new one.
                            if (zsw.Nazwa == zsw.NazwaKategorii && widok.KategoriaWydatkow != null)
                            {
                                zsw.Nazwa = widok.KategoriaWydatkow.NazwaKategorii;
                            }
                            zsw.DataRozpoczecia = widok.DataRozpoczeciaZleceniaStalego;
                            zsw.IdKategoriaWydatkow = widok.IdKategoriaWydatkow;
                            zsw.NazwaKategorii = widok.KategoriaWydatkow?.NazwaKategorii;
                            zsw.WagaKategorii = widok.KategoriaWydatkow?.Waga ?? 0;
                            zsw.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow;
                            zsw.Kwota = widok.OplataZaProwadzenieKonta;
                            zsw.IdWaluta = widok.IdWaluta;
                            zsw.WalutaSkrot = widok.Waluta.Skrot;
                            if (widok.KategoriaWydatkow != null && widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow != null)
                            {
                                // This expects exactly one matching group in the main view. Single
                                // throws otherwise, and the outer finally still ends the record's
                                // update bracket.
                                var grupaKat = Widok.GrupyKategoriiWydatkow.Single(s => s.IdGrupaKategoriaWydatkow == (widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value));
                                zsw.KategoriaWydatkowNazwaGrupy = grupaKat.NazwaGrupy;
                                zsw.KategoriaWydatkowIkonaGrupyBinarnie = grupaKat.IkonaBinarnie;
                                zsw.KategoriaWydatkowKolorGrupy = grupaKat.Kolor;
                            }
                            zsw.Czestotliwosc = widok.Czestotliwosc;
                            // The order's active state follows the dialog checkbox, so unchecking
                            // it deactivates the existing order.
                            zsw.Aktywne = widok.UtworzZlecenieStale;
                            zsw.DataModyfikacji = DateTime.UtcNow;
                        }
                        finally
                        {
                            zsw.EndUpdate(true);
                        }
                    }
                }
                else
                {
                    // With no linked order, a new one is created only when the dialog asks for
                    // one.
                    if (widok.UtworzZlecenieStale)
                    {
                        dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(oszczednoscDoEdycji, widok, idOsoba);
                    }
                }
            }
            finally
            {
                oszczednoscDoEdycji.EndUpdate(true);
            }
            odswiezDanePowiazaneZOszczednoscia(oszczednoscDoEdycji);
        }
        /// <summary>
        /// This edit has no subaccount step and no standing order step: it copies the fields, saves
        /// and refreshes. Besides the common fields, it stores an exchange rate and a second
        /// currency id.
        /// </summary>
        public void EdytujOszczednoscWalutaKryptowaluta(vOszczednoscWalutaKryptowaluta oszczednoscDoEdycji, IOknoDodajOszczednoscWalutaKryptowalutaView widok)
        {
            // uzupełniamy dane na podstawie Widoku
            oszczednoscDoEdycji.BeginUpdate();
            try
            {
                oszczednoscDoEdycji.Nazwa = widok.Nazwa;
                oszczednoscDoEdycji.KwotaPoczatkowa = widok.KwotaPoczatkowa;
                oszczednoscDoEdycji.IdWaluta = widok.IdWaluta;
                oszczednoscDoEdycji.DataDodania = widok.Data;
                oszczednoscDoEdycji.Komentarz = widok.Komentarz;
                oszczednoscDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                oszczednoscDoEdycji.MozliwoscZaplatyZablokowanaDo = widok.MozliwoscZaplatyZablokowanaDo;
                oszczednoscDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                oszczednoscDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                oszczednoscDoEdycji.Aktywna = widok.Aktywna;
                oszczednoscDoEdycji.Zalacznik = widok.Zalacznik;
                // The exchange rate and second currency are copied together from the dialog, and
                // both are stored in the same save below.
                oszczednoscDoEdycji.KursWymiany = widok.KursWymiany;
                oszczednoscDoEdycji.IdWaluta2 = widok.IdWaluta2;
                oszczednoscDoEdycji.DataOtwarcia = widok.DataOtwarcia;
                oszczednoscDoEdycji.DataZamkniecia = widok.DataZamkniecia;
                oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                // The save happens inside the update bracket, so EndUpdate(true) runs after the
                // record is stored, even when the save throws.
                dodajEdytujOszczednosc(oszczednoscDoEdycji);
            }
            finally
            {
                oszczednoscDoEdycji.EndUpdate(true);
            }
            odswiezDanePowiazaneZOszczednoscia(oszczednoscDoEdycji);
        }
        /// <summary>
        /// Cash savings take the subaccount propagation of the bank-account edit but have no
        /// standing order handling. After the save, only the refresh follows.
        /// </summary>
        public void EdytujOszczednoscWGotowce(vOszczednoscGotowka oszczednoscDoEdycji, IOknoDodajOszczednoscGotowkaView widok)
        {
            // uzupełniamy dane na podstawie Widoku
            oszczednoscDoEdycji.BeginUpdate();
            try
            {
                oszczednoscDoEdycji.Nazwa = widok.Nazwa;
                oszczednoscDoEdycji.KwotaPoczatkowa = widok.KwotaPoczatkowa;
                oszczednoscDoEdycji.IdWaluta = widok.IdWaluta;
                oszczednoscDoEdycji.DataDodania = widok.Data;
                oszczednoscDoEdycji.Komentarz = widok.Komentarz;
                oszczednoscDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                oszczednoscDoEdycji.MozliwoscZaplatyZablokowanaDo = widok.MozliwoscZaplatyZablokowanaDo;
                oszczednoscDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                oszczednoscDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                oszczednoscDoEdycji.Aktywna = widok.Aktywna;
                oszczednoscDoEdycji.Zalacznik = widok.Zalacznik;
                oszczednoscDoEdycji.DataOtwarcia = widok.DataOtwarcia;
                oszczednoscDoEdycji.DataZamkniecia = widok.DataZamkniecia;
                oszczednoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                // The same null-or-empty guard as in the bank-account edits applies, and each cash
                // subaccount takes the parent's exclusion flag and currency.
                if (oszczednoscDoEdycji.Subkonta?.Any() == true)
                {
                    foreach (var zPodrzednej in oszczednoscDoEdycji.Subkonta)
                    {
                        zPodrzednej.BeginUpdate();
                        try
                        {
                            zPodrzednej.WykluczZAnaliz = widok.WykluczZAnaliz;
                            zPodrzednej.IdWaluta = widok.IdWaluta;
                            zPodrzednej.DataModyfikacji = DateTime.UtcNow;
                        }
                        finally
                        {
                            zPodrzednej.EndUpdate(false);
                        }
                    }
                }
                dodajEdytujOszczednosc(oszczednoscDoEdycji);
            }
            finally
            {
                oszczednoscDoEdycji.EndUpdate(true);
            }
            // The refresh runs only after the record's update bracket has been closed with
            // EndUpdate(true).
            odswiezDanePowiazaneZOszczednoscia(oszczednoscDoEdycji);
        }
    }
}
