using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// prezenter okna głównego
    /// </summary>
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Nieruchomości

        /// <summary>
        /// Metoda dodaje lub edytuje odczyt licznika nieruchomości.
        /// To znaczy zapisuje informację o odczytach licznika wody,energii itd.
        /// </summary>            
        private void dodajEdytujNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika)
        {
            if (nieruchomoscOdczytLicznika != null)
            {
                try
                {
                    // wyłączam powiadamianie
                    Widok.NieruchomosciOdczytyLicznikow.RaiseListChangedEvents = false;

                    // Only Insert and Update reach the database here. Any other RodzajModyfikacji,
                    // such as Brak or Delete, skips the switch, and the row is only refreshed from
                    // the model.
                    switch (nieruchomoscOdczytLicznika.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            // dodajemy odczyt licznika nieruchomości do bazy danych                           
                            _bazaDanych.InsertNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika);
                            // dodaję odczyt licznika nieruchomości do kontrolki robię to wprzez odczyt danych z managera tabeli
                            break;
                        // The old grid row is removed before the reload, so after the edit the
                        // list holds exactly one entry for this id.
                        case RodzajModyfikacji.Zmieniono:
                            // uaktualniamy odczyt licznika nieruchomości w bazie danych                           
                            _bazaDanych.UpdateNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika);
                            // usuwam licznik nieruchomości
                            var licznikUsun = Widok.NieruchomosciOdczytyLicznikow.FirstOrDefault(f => f.IdOdczytLicznika == nieruchomoscOdczytLicznika.IdOdczytLicznika);
                            if (licznikUsun != null)
                            {
                                Widok.NieruchomosciOdczytyLicznikow.Remove(licznikUsun);
                            }
                            break;
                    }

                    // The row is read back from the model instead of reusing the argument, so the
                    // grid shows the view's computed columns and the id the database assigned on
                    // insert. If nothing is found, the old row has already been taken out by the
                    // Update branch and nothing replaces it.
                    var odLicz = _model.PobierzvNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika.IdOdczytLicznika);
                    if (odLicz != null)
                    {
                        // On Insert nothing was removed earlier, and on Update the row is already
                        // gone, so this second removal only guards against a duplicate entry with
                        // the same id.
                        var oLiczUsun = Widok.NieruchomosciOdczytyLicznikow.FirstOrDefault(f => f.IdOdczytLicznika == odLicz.IdOdczytLicznika);
                        if (oLiczUsun != null)
                        {
                            Widok.NieruchomosciOdczytyLicznikow.Remove(oLiczUsun);
                        }

                        Widok.NieruchomosciOdczytyLicznikow.Add(odLicz);

                        //przypisuje licznik do wydatku powiązanego
                        if (odLicz.IdWydatek != null)
                        {
                            // This cast is safe because IdWydatek was checked for null on the line
                            // above.
                            powiazWydatekZNieruchomosciami((int)odLicz.IdWydatek, new[] { odLicz.IdNieruchomosc });
                        }
                    } 
                }
                finally
                {
                    // Notifications are set back to true here, not to their earlier value. If a
                    // caller had them turned off already, they will now be on.
                    Widok.NieruchomosciOdczytyLicznikow.RaiseListChangedEvents = true;
                    Widok.NieruchomosciOdczytyLicznikow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda edytuje odczyt licznika nieruchomości.
        /// To znaczy zapisuje informację o odczytach licznika wody,energii itd.
        /// </summary>
        /// <param name="nieruchomoscOdczytLicznika">odczyt licznika nieruchomości do edycji</param>
        /// <param name="widok">okno zawierające dane odczytu licznika nieruchomości do uaktualnienia</param>
        public void EdytujNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika, IOknoDodajEdytujNieruchomoscOdczytLicznikaView widok)
        {
            if (nieruchomoscOdczytLicznika != null && widok != null)
            {
                // BeginUpdate groups all the setter changes so the object treats them as one edit.
                // Its matching EndUpdate call is in finally.
                nieruchomoscOdczytLicznika.BeginUpdate();
                try
                {                   
                    nieruchomoscOdczytLicznika.IdNieruchomosc = widok.IdNieruchomosc;
                    nieruchomoscOdczytLicznika.IdOsoba = widok.IdOsoba;
                    nieruchomoscOdczytLicznika.IdWydatek = widok.IdWydatek;
                    nieruchomoscOdczytLicznika.Taryfa = widok.Taryfa;
                    nieruchomoscOdczytLicznika.DataOdczytu = widok.DataOdczytu;
                    nieruchomoscOdczytLicznika.Komentarz = widok.Komentarz;
                    nieruchomoscOdczytLicznika.NumerLicznika = widok.NumerLicznika;
                    nieruchomoscOdczytLicznika.Odczyt = widok.Odczyt;
                    nieruchomoscOdczytLicznika.Strefa1 = widok.Strefa1;
                    nieruchomoscOdczytLicznika.Strefa2 = widok.Strefa2;
                    nieruchomoscOdczytLicznika.Strefa3 = widok.Strefa3;
                    nieruchomoscOdczytLicznika.TypLicznika = widok.TypLicznika;
                    nieruchomoscOdczytLicznika.WykluczZAnaliz = widok.WykluczZAnaliz;
                    // The modification time is stored in UTC, not local time.
                    nieruchomoscOdczytLicznika.DataModyfikacji = DateTime.UtcNow;
                    
                }
                finally
                {
                    // EndUpdate runs in finally, so the object leaves edit mode even when a setter
                    // throws. The save call also runs in that case and stores whatever fields were
                    // assigned before the exception.
                    nieruchomoscOdczytLicznika.EndUpdate(false); //zmiany w obiekcie są zatwierdzane do bazy danych, gdy editState jest = false;
                    // This must come after EndUpdate, because the object is sent to the database
                    // in its committed state.
                    dodajEdytujNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika);
                }
            }
        }

        /// <summary>
        /// Metoda usuwająca odczyt licznika nieruchomości
        /// </summary>
        /// <param name="widok">okno usuwania odczytu licznika</param>
        public void UsunNieruchomoscOdczytLicznika(IOknoUsunNieruchomoscOdczytLicznikaView widok)
        {            
            try
            {
                //rozpoczęcie transakcji
                _bazaDanych.BeginTran();

                if (widok != null)
                {

                    // The item is copied to the recycle bin before it is deleted, inside the same
                    // transaction. This keeps the bin entry and the deletion together.
                    przeniesDoKosza(widok);

                    var listaOdczytLicznikNieruchomosciDoUsuniecia = new List<DAL.Encje.NieruchomoscOdczytLicznika>
                    {
                        (NieruchomoscOdczytLicznika) (widok.WybranyNieruchomoscOdczytLicznika)
                    };
                    
                    usunKolekcjeOdczytowLicznikowNieruchomosci(listaOdczytLicznikNieruchomosciDoUsuniecia);
                }
            }
            //zatwierdzenie transakcji zmian w bazie danych (commit)
            finally
            {
                // EndTran runs whether or not an exception was thrown, so a failed delete still
                // ends the transaction.
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Metoda usuwająca odczyty liczników nieruchomości
        /// </summary>
        /// <param name="odczytyLicznikowNieruchomosciDoUsuniecia">lista odczytów licznika do usunięcia</param>
        private void usunKolekcjeOdczytowLicznikowNieruchomosci(IEnumerable<NieruchomoscOdczytLicznika> odczytyLicznikowNieruchomosciDoUsuniecia)
        {
            if (odczytyLicznikowNieruchomosciDoUsuniecia != null)
            {
                //zapamiętuję aktualną wartość listy odczytów liczników nieruchomości, 
                //żeby na poczatku wyłączyć powiadamianie a na końcu funkcji przywrócić je do aktualnej wartości
                bool raiseListChangedEvents = Widok.NieruchomosciOdczytyLicznikow.RaiseListChangedEvents;
                Widok.NieruchomosciOdczytyLicznikow.RaiseListChangedEvents = false;

                try
                {
                    foreach (var nieruchomoscOdczytLicznik in odczytyLicznikowNieruchomosciDoUsuniecia)
                    {
                        var albgUsun = Widok.NieruchomosciOdczytyLicznikow.FirstOrDefault(w => w.IdOdczytLicznika == nieruchomoscOdczytLicznik.IdOdczytLicznika);
                        if (albgUsun != null)
                        {
                            //jeżeli rodzaj modyfikacji = Insert - to obiekt nie istniał w bazie danych, 
                            //więc zaznaczamy to jako: RodzajModyfikacji.BezZmian, jeżeli nie to jest oznaczenie do usunięcia w bazie jako: RodzajModyfikacji.Usunieto
                            if (albgUsun.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                albgUsun.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                albgUsun.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    // ZapiszDane must run while the rows are still in the list, because the Delete
                    // or Brak marks set above are on the list's own objects. Removing them from
                    // the list first would leave nothing marked to save.
                    ZapiszDane();

                    // The second lookup runs after ZapiszDane, so it finds the rows that were just
                    // marked, and it searches the on-screen list again by id rather than using the
                    // passed objects. These can be different instances from the ones bound to the
                    // grid.
                    foreach (var albgUsun in odczytyLicznikowNieruchomosciDoUsuniecia.Select(nieruchomoscOdczytLicznik => Widok.NieruchomosciOdczytyLicznikow.FirstOrDefault(w => w.IdOdczytLicznika == nieruchomoscOdczytLicznik.IdOdczytLicznika)).Where(albgUsun => albgUsun != null))
                    {
                        Widok.NieruchomosciOdczytyLicznikow.Remove(albgUsun);
                    }
                }
                finally
                {
                    //przywracam poprzednią wartość RaiseListChangedEvents listy odczytów liczników
                    Widok.NieruchomosciOdczytyLicznikow.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.NieruchomosciOdczytyLicznikow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda zwraca informacje o tym czy w bazie danych występują obiekty powiązane z odczytem licznika nieruchomości
        /// </summary>
        /// <param name="nieruchomoscOdczytLicznika">odczyt licznika nieruchomości</param>        
        /// <returns>informacje o powiązaniach odczytu licznika nieruchomości</returns>
        public DanePowiazaneZOdczytemLicznikaNieruchomosci ZwrocDanePowiazaneZOdczytemLicznikaNieruchomosci(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika)
        {
            if (nieruchomoscOdczytLicznika != null)
            {
                return ZwrocDanePowiazaneZOdczytemLicznikaNieruchomosci(nieruchomoscOdczytLicznika.IdOdczytLicznika);
            }

            // A null reading is an error here. The add and edit methods, by contrast, simply do
            // nothing when given null.
            throw new ArgumentNullException("NieruchomoscOdczytLicznika", @"Błąd w metodzie pobierającej dane powiązane z odczytem licznika nieruchomości");
        }

        /// <summary>
        /// Metoda zwraca informacje o tym czy w bazie danych występują obiekty powiązane z odczytem licznika nieruchomości
        /// </summary>
        /// <param name="idOdczytLicznika">identyfikator odczytu licznika nieruchomości</param>        
        /// <returns>informacje o powiązaniach odczytu licznika nieruchomości</returns>
        public DanePowiazaneZOdczytemLicznikaNieruchomosci ZwrocDanePowiazaneZOdczytemLicznikaNieruchomosci(int idOdczytLicznika)
        {
            // This always returns an empty result and ignores the id, so the related data reported
            // for a reading is always blank.
            DanePowiazaneZOdczytemLicznikaNieruchomosci danePowiazane = new DanePowiazaneZOdczytemLicznikaNieruchomosci();

            return danePowiazane;
        }

        /// <summary>
        /// Metoda dodaje remont nieruchomość do systemu
        /// </summary>
        /// <param name="widok">widok danych dodawania remontu nieruchomości do systemu</param>
        /// <returns>identyfikator remontu nieruchomości lub null w przypadku nie utworzenia remontu nieruchomości</returns>
        public int? DodajNieruchomoscRemont(IOknoDodajEdytujNieruchomoscRemontView widok)
        {
            if (widok != null)
            {
                // UtworzInstancje builds a new entity from the window. Its RodzajModyfikacji
                // decides which branch of the switch below runs.
                NieruchomoscRemont remont = NieruchomoscRemont.UtworzInstancje(widok);
                return dodajEdytujNieruchomoscRemont(remont); 
            }

            // Null is returned here when there is no window, the same as when the saved row cannot
            // be read back.
            return null;
        }

        /// <summary>
        /// Metoda edytuje remont nieruchomości
        /// </summary>
        /// <param name="remontDoEdycji">remont nieruchomości do edycji</param>
        /// <param name="widok">widok edycji remontu nieruchomości</param>
        public void EdytujNieruchomoscRemont(vNieruchomoscRemont remontDoEdycji, IOknoDodajEdytujNieruchomoscRemontView widok)
        {
            if (remontDoEdycji != null && widok != null)
            {
                remontDoEdycji.BeginUpdate();
                try
                {
                    remontDoEdycji.OpisRemontu = widok.OpisRemontu;
                    remontDoEdycji.Wykonawca = widok.Wykonawca;
                    remontDoEdycji.RemontPlanowany = widok.RemontPlanowany;
                    remontDoEdycji.RemontZakonczony = widok.RemontZakonczony;
                    remontDoEdycji.DataDodania = widok.DataDodania;
                    remontDoEdycji.IdWydatek = widok.IdWydatek;                    
                    remontDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;                    
                    // The expense fields are copied from the selected expense. When no expense is
                    // selected, the null-conditional operator sets them all to null.
                    remontDoEdycji.WydatekDataDodania =  widok.WybranyWydatek?.DataDodania;
                    remontDoEdycji.WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot;
                    remontDoEdycji.WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury;
                    remontDoEdycji.WydatekKwota = widok.WybranyWydatek?.Kwota;
                    // The window's attachment list replaces the renovation's attachments
                    // completely.
                    remontDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;
                    remontDoEdycji.DataPrzypomnienia = widok.DataPrzypomnienia;
                    remontDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // EndUpdate runs before the save so the database sees the finished object.
                    // Because it sits in finally, the save runs even if a setter failed partway.
                    remontDoEdycji.EndUpdate(false); //zmiany w obiekcie są zatwierdzane do bazy danych, gdy editState jest = false;
                    dodajEdytujNieruchomoscRemont(remontDoEdycji);
                } 
            }
        }

        /// <summary>
        /// Metoda dodaje remont nieruchomości do serwisu
        /// </summary>
        /// <param name="nieruchomoscRemont">remont nieruchomości</param>
        /// <returns>identyfikator remontu nieruchomości lub null w przypadku nie utworzenia remontu nieruchomościw</returns>
        private int? dodajEdytujNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont)
        {
            if (nieruchomoscRemont != null)
            {
                try
                {
                    // This list is switched back to true in finally regardless of its earlier
                    // value.
                    Widok.NieruchomosciRemonty.RaiseListChangedEvents = false;

                    switch (nieruchomoscRemont.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            // dodajemy remont nieruchomości do bazy danych                           
                            _bazaDanych.InsertNieruchomoscRemont(nieruchomoscRemont);
                            // dodaję remont nieruchomości do kontrolki robię to przez odczyt danych z managera tabeli
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            // uaktualniamy remont nieruchomości w bazie danych                           
                            _bazaDanych.UpdateNieruchomoscRemont(nieruchomoscRemont);
                            // usuwam remont nieruchomości
                            var remontUsun = Widok.NieruchomosciRemonty.FirstOrDefault(f => f.IdRemont == nieruchomoscRemont.IdRemont);
                            if (remontUsun != null)
                            {
                                Widok.NieruchomosciRemonty.Remove(remontUsun);
                            }
                            break;
                    }

                    // The renovation is reloaded from the view model so the grid row carries the
                    // expense and currency columns and the id assigned on insert.
                    var remont = _model.PobierzvNieruchomoscRemont(nieruchomoscRemont.IdRemont);
                    if (remont != null)
                    {
                        var remontUsun = Widok.NieruchomosciRemonty.FirstOrDefault(f => f.IdRemont == remont.IdRemont);
                        if (remontUsun != null)
                        {
                            Widok.NieruchomosciRemonty.Remove(remontUsun);
                        }

                        Widok.NieruchomosciRemonty.Add(remont);

                       

                        //przypisuje remont do wydatku powiązanego
                        if (remont.IdWydatek != null)
                        {
                            powiazWydatekZNieruchomosciami((int)remont.IdWydatek, new[] { remont.IdNieruchomosc });
                        }

                        // The id comes from the reloaded row. When the reload finds nothing, null
                        // is returned even though the Insert or Update has already run.
                        return remont.IdRemont;
                    } 

                    // Null means the row could not be read back after saving. It does not mean the
                    // save was rolled back.
                    return null;
                }
                finally
                {
                    Widok.NieruchomosciRemonty.RaiseListChangedEvents = true;
                    Widok.NieruchomosciRemonty.ResetBindings();
                }
            }

            return null;
        }

        /// <summary>
        /// Metoda usuwająca remont nieruchomości
        /// </summary>
        /// <param name="widok">okno usuwania remontu nieruchomości</param>
        public void UsunNieruchomoscRemont(IOknoUsunNieruchomoscRemontView widok)
        {
            try
            {
                //rozpoczęcie transakcji
                _bazaDanych.BeginTran();

                if (widok != null)
                {
                    // The renovation is copied to the recycle bin first. This happens within the
                    // same transaction as the deletion below.
                    przeniesDoKosza(widok);

                    var listaRemontowNieruchomosciDoUsuniecia = new List<vNieruchomoscRemont>
                    {
                        widok.WybranyNieruchomoscRemont
                    };
                    
                    usunKolekcjeRemontowNieruchomosci(listaRemontowNieruchomosciDoUsuniecia, widok.UsunZalaczniki);
                }
            }
            //zatwierdzenie transakcji zmian w bazie danych (commit)
            finally
            {
               // The transaction ends even if the copy to the bin or the deletion throws.
               _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Metoda usuwająca remonty nieruchomości
        /// </summary>
        /// <param name="remontyNieruchomoscDoUsuniecia">lista remontów nieruchomości do usunięcia</param>
        /// <param name="usunZalaczniki">informacja o usunięciu załaczników</param>
        private void usunKolekcjeRemontowNieruchomosci(IEnumerable<vNieruchomoscRemont> remontyNieruchomoscDoUsuniecia, bool usunZalaczniki)
        {
            if (remontyNieruchomoscDoUsuniecia != null)
            {
                //zapamiętuję aktualną wartość listy remontów , 
                //żeby na poczatku wyłączyć powiadamianie a na końcu funkcji przywrócić je do aktualnej wartości
                bool raiseListChangedEvents = Widok.NieruchomosciRemonty.RaiseListChangedEvents;
                Widok.NieruchomosciRemonty.RaiseListChangedEvents = false;

                try
                {
                    foreach (var nieruchomoscRemont in remontyNieruchomoscDoUsuniecia)
                    {
                        var albgUsun = Widok.NieruchomosciRemonty.FirstOrDefault(w => w.IdRemont == nieruchomoscRemont.IdRemont);
                        if (albgUsun != null)
                        {
                            //jeżeli rodzaj modyfikacji = Insert - to obiekt nie istniał w bazie danych, 
                            //więc zaznaczamy to jako: RodzajModyfikacji.BezZmian, jeżeli nie to jest oznaczenie do usunięcia w bazie jako: RodzajModyfikacji.Usunieto
                            if (albgUsun.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                albgUsun.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                albgUsun.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    // The changes are saved before the rows leave the list, because ZapiszDane
                    // acts on the marks set on the list's objects.
                    ZapiszDane();

                    // A single ZarzadzanieZalacznikami is shared by every item in the batch and is
                    // disposed once the loop ends, even when the loop throws.
                    using (ZarzadzanieZalacznikami zz = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (var nieruchomoscRemont in remontyNieruchomoscDoUsuniecia)
                        {
                            var albgUsun = Widok.NieruchomosciRemonty.FirstOrDefault(w => w.IdRemont == nieruchomoscRemont.IdRemont);
                            if (albgUsun != null)
                            {
                                Widok.NieruchomosciRemonty.Remove(albgUsun);
                            }

                            // Attachments are removed only when the user asked for it. The
                            // database row is already gone at this point, so a failure here leaves
                            // files without a renovation rather than a renovation without files.
                            if (usunZalaczniki)
                            {
                                //usuwam załaczniki
                                zz.UsunZalacznik(nieruchomoscRemont);
                            }
                        }
                    }
                }
                finally
                {
                    //przywracam poprzednią wartość RaiseListChangedEvents listy remontów
                    Widok.NieruchomosciRemonty.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.NieruchomosciRemonty.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda zwraca informacje o tym czy w bazie danych występują obiekty powiązane z remontem nieruchomości
        /// </summary>
        /// <param name="nieruchomoscRemont">remont nieruchomości</param>        
        /// <returns>informacje o powiązaniach remontu nieruchomości</returns>
        public DanePowiazaneZRemontemNieruchomosci ZwrocDanePowiazaneZRemontemNieruchomosci(NieruchomoscRemont nieruchomoscRemont)
        {
            if (nieruchomoscRemont != null)
            {
                return ZwrocDanePowiazaneZRemontemNieruchomosci(nieruchomoscRemont.IdRemont);
            }

            throw new ArgumentNullException("NieruchomoscRemont", @"Błąd w metodzie pobierającej dane powiązane z remontem nieruchomości");
        }

        /// <summary>
        /// Metoda zwraca informacje o tym czy w bazie danych występują obiekty powiązane z remontem nieruchomości
        /// </summary>
        /// <param name="idRemont">remontu nieruchomości</param>        
        /// <returns>informacje o powiązaniach remontu nieruchomości</returns>
        public DanePowiazaneZRemontemNieruchomosci ZwrocDanePowiazaneZRemontemNieruchomosci(int idRemont)
        {
            // This always returns an empty result and ignores idRemont.
            DanePowiazaneZRemontemNieruchomosci danePowiazane = new DanePowiazaneZRemontemNieruchomosci();
            
            return danePowiazane;
        }

        /// <summary>
        /// Metoda dodaje ubezpieczenie nieruchomość do systemu
        /// </summary>
        /// <param name="widok">widok danych dodawania ubezpieczenia nieruchomości do systemu</param>        
        public void DodajNieruchomoscUbezpieczenie(IOknoDodajEdytujNieruchomoscUbezpieczenieView widok)
        {
            if (widok != null)
            {
                // The entity is built from the window and its modification kind comes from
                // UtworzInstancje. Nothing is returned to the caller, unlike for renovations.
                NieruchomoscUbezpieczenie ubezpieczenie = NieruchomoscUbezpieczenie.UtworzInstancje(widok);
                dodajEdytujNieruchomoscUbezpieczenie(ubezpieczenie);
            }
        }

        /// <summary>
        /// Metoda edytuje ubezpieczenie nieruchomości
        /// </summary>
        /// <param name="ubezpieczenieDoEdycji">ubezpieczenie nieruchomości do edycji</param>
        /// <param name="widok">widok edycji ubezpieczenia nieruchomości</param>
        public void EdytujNieruchomoscUbezpieczenie(vNieruchomoscUbezpieczenie ubezpieczenieDoEdycji, IOknoDodajEdytujNieruchomoscUbezpieczenieView widok)
        {
            if (ubezpieczenieDoEdycji != null && widok != null)
            {
                ubezpieczenieDoEdycji.BeginUpdate();
                try
                {
                    ubezpieczenieDoEdycji.DataOd = widok.DataOd;
                    ubezpieczenieDoEdycji.DataDo = widok.DataDo;
                    ubezpieczenieDoEdycji.UbezpieczeniePlanowane = widok.UbezpieczeniePlanowane;
                    ubezpieczenieDoEdycji.NumerPolisy = widok.NumerPolisy;
                    ubezpieczenieDoEdycji.Ubezpieczyciel = widok.Ubezpieczyciel;
                    ubezpieczenieDoEdycji.ZakresUbezpieczenia = widok.ZakresUbezpieczenia;
                    ubezpieczenieDoEdycji.Komentarz = widok.Komentarz;
                    ubezpieczenieDoEdycji.DataDodania = widok.DataDodania;
                    ubezpieczenieDoEdycji.IdWydatek = widok.IdWydatek;
                    ubezpieczenieDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;                    
                    // The expense fields become null when no expense is selected in the window.
                    ubezpieczenieDoEdycji.WydatekDataDodania = widok.WybranyWydatek?.DataDodania;
                    ubezpieczenieDoEdycji.WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot;
                    ubezpieczenieDoEdycji.WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury;
                    ubezpieczenieDoEdycji.WydatekKwota = widok.WybranyWydatek?.Kwota;
                    ubezpieczenieDoEdycji.InformujGdyKoniec = widok.InformujGdyKoniec;
                    ubezpieczenieDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;
                    ubezpieczenieDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // EndUpdate sits in finally, so the save on the next line runs even after a
                    // failed assignment.
                    ubezpieczenieDoEdycji.EndUpdate(false); //zmiany w obiekcie są zatwierdzane do bazy danych, gdy editState jest = false;
                    dodajEdytujNieruchomoscUbezpieczenie(ubezpieczenieDoEdycji);
                } 
            }
        }

        /// <summary>
        /// Metoda dodaje ubezpieczenie nieruchomości do serwisu
        /// </summary>
        /// <param name="ubezpieczenie">ubezpieczenie nieruchomości</param>        
        private void dodajEdytujNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie ubezpieczenie)
        {
            if (ubezpieczenie != null)
            {
                try
                {
                    // Notifications are forced back to true at the end, not restored to their
                    // previous value.
                    Widok.NieruchomosciUbezpieczenia.RaiseListChangedEvents = false;

                    switch (ubezpieczenie.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            // dodajemy ubezpieczenie nieruchomości do bazy danych                           
                            _bazaDanych.InsertNieruchomoscUbezpieczenie(ubezpieczenie);
                            // dodaję ubezpieczenie nieruchomości do kontrolki robię to przez odczyt danych z managera tabeli
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            // uaktualniamy ubezpieczenie nieruchomości w bazie danych                           
                            _bazaDanych.UpdateNieruchomoscUbezpieczenie(ubezpieczenie);
                            // usuwam ubezpieczenie nieruchomości
                            var ubezpieczenieUsun = Widok.NieruchomosciUbezpieczenia.FirstOrDefault(f => f.IdUbezpieczenie == ubezpieczenie.IdUbezpieczenie);
                            if (ubezpieczenieUsun != null)
                            {
                                Widok.NieruchomosciUbezpieczenia.Remove(ubezpieczenieUsun);
                            }
                            break;
                    }
                    
                    // The insurance is reloaded from the model so the grid gets the view columns
                    // and the id assigned on insert. If the lookup returns null, an updated policy
                    // disappears from the list until the next full reload.
                    var nieruchomoscUbezpieczenie = _model.PobierzvNieruchomoscUbezpieczenie(ubezpieczenie.IdUbezpieczenie);
                    if (nieruchomoscUbezpieczenie != null)
                    {
                       

                        var ubezpieczenieUsun = Widok.NieruchomosciUbezpieczenia.FirstOrDefault(f => f.IdUbezpieczenie == nieruchomoscUbezpieczenie.IdUbezpieczenie);
                        if (ubezpieczenieUsun != null)
                        {
                            Widok.NieruchomosciUbezpieczenia.Remove(ubezpieczenieUsun);
                        }
                        Widok.NieruchomosciUbezpieczenia.Add(nieruchomoscUbezpieczenie);

                        //przypisuje ubezpieczenie do wydatku powiązanego
                        if (nieruchomoscUbezpieczenie.IdWydatek != null)
                        {
                            // The cast is safe because IdWydatek was checked for null above. The
                            // single property is passed as a one-element array.
                            powiazWydatekZNieruchomosciami((int)nieruchomoscUbezpieczenie.IdWydatek, new[] { nieruchomoscUbezpieczenie.IdNieruchomosc });
                        }
                    } 
                }
                finally
                {
                    Widok.NieruchomosciUbezpieczenia.RaiseListChangedEvents = true;
                    Widok.NieruchomosciUbezpieczenia.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Metoda zwraca informacje o tym czy w bazie danych występują obiekty powiązane z ubezpieczeniem nieruchomości
        /// </summary>
        /// <param name="nieruchomoscUbezpieczenie">ubezpieczenie nieruchomości</param>        
        /// <returns>informacje o powiązaniach ubezpieczenia nieruchomości</returns>
        public DanePowiazaneZUbezpieczeniemNieruchomosci ZwrocDanePowiazaneZUbezpieczeniemNieruchomosci(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie)
        {
            if (nieruchomoscUbezpieczenie != null)
            {
                return ZwrocDanePowiazaneZUbezpieczeniemNieruchomosci(nieruchomoscUbezpieczenie.IdUbezpieczenie);
            }

            throw new ArgumentNullException("NieruchomoscUbezpieczenie", @"Błąd w metodzie pobierającej dane powiązane z ubezpieczeniem nieruchomości");
        }

        /// <summary>
        /// Metoda zwraca informacje o tym czy w bazie danych występują obiekty powiązane z ubezpieczeniem nieruchomości
        /// </summary>
        /// <param name="idUbezpieczenie">identyfikator ubezpieczenia nieruchomości</param>        
        /// <returns>informacje o powiązaniach ubezpieczenia nieruchomości</returns>
        public DanePowiazaneZUbezpieczeniemNieruchomosci ZwrocDanePowiazaneZUbezpieczeniemNieruchomosci(int idUbezpieczenie)
        {
            // This always returns an empty result and ignores idUbezpieczenie.
            DanePowiazaneZUbezpieczeniemNieruchomosci danePowiazane = new DanePowiazaneZUbezpieczeniemNieruchomosci();
            
            return danePowiazane;
        }

        /// <summary>
        /// Metoda usuwająca ubezpiecznia nieruchomości
        /// </summary>
        /// <param name="widok">okno usuwania ubezpieczenia nieruchomości</param>
        public void UsunNieruchomoscUbezpieczenie(IOknoUsunNieruchomoscUbezpieczenieView widok)
        {
            try
            {
                //rozpoczęcie transakcji
                _bazaDanych.BeginTran();

                if (widok != null)
                {
                    // The policy goes to the recycle bin before it is deleted, within the same
                    // transaction.
                    przeniesDoKosza(widok);

                    var listaUbezpieczenNieruchomosciDoUsuniecia = new List<vNieruchomoscUbezpieczenie>
                    {
                        widok.WybraneNieruchomoscUbezpieczenie
                    };
                    
                    // The user's choice about attachments is passed on. Deleting the attachments
                    // happens inside the transaction scope, but it is not a database step.
                    usunKolekcjeUbezpieczenNieruchomosci(listaUbezpieczenNieruchomosciDoUsuniecia, widok.UsunZalaczniki);
                }
            }
            //zatwierdzenie transakcji zmian w bazie danych (commit)
            finally
            {
                // EndTran always runs, so a failure during the bin copy or the deletion still
                // closes the transaction.
                _bazaDanych.EndTran();
            }
        }
        #endregion
    }
}
