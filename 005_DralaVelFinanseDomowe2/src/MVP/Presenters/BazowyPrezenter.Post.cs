namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.BazaDanych;
    using DralaVel.FinanseDomowe2.BLL;
    using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
    using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
    using DralaVel.FinanseDomowe2.DAL;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.Wspolne.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class OknoGlownePrezenter
    {
        #region Interface
        /// <summary>
        /// Metoda usuwająca wskazne zlecenie stałe przychodów.
        /// </summary>
        /// <param name="widok">obiekt widoku</param>
        public void UsunZlecenieStalePrzychodow(IOknoUsunZlecenieStalePrzychodowView widok)
        {
            // A null view makes the whole deletion a no-op; nothing is moved to the bin and no
            // collection is touched.
            if (widok != null)
            {
                // The order goes to the bin before its history and links are removed, so the bin
                // step still sees the full set of related data.
                this.przeniesDoKosza(widok);

                // History and linked incomes are only removed when the view reports related data;
                // otherwise the order is deleted on its own.
                if (widok.SaDanePowiazaneZeZleceniemStalym)
                {
                    //usuwamy dane historii przychodów zlecenia stałego
                    this.usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow);

                    //usuwamy dane przychodów zlecenia stałego
                    this.usunPowiazanieZPrzychodami(widok.PrzychodyPowiazaneZHistoriaZleceniaStalego);
                }

                //modyfikujemy lub usuwamy dane powiązanie z kategorii oszczędności
                IEnumerable<vOszczednosc> oszczednosciPowiazaneZeZleceniem = this.PobierzOszczednosciPowiazaneZeZleceniem(widok.ZlecenieStalePrzychodowDoUsuniecia);

                // A saving may point at this order through either of its two income-order slots,
                // and both are checked independently, so a saving linked twice loses both links.
                foreach (var oszczednosc in oszczednosciPowiazaneZeZleceniem)
                {
                    // BeginUpdate/EndUpdate bracket the edits so change notification fires once
                    // per saving; the finally makes sure EndUpdate runs even if an assignment
                    // throws.
                    oszczednosc.BeginUpdate();
                    try
                    {
                        // Only the slot holding this order's id is cleared; a slot pointing at
                        // another order is left as it is.
                        if (oszczednosc.IdZlecenieStalePrzychodow1.HasValue && oszczednosc.IdZlecenieStalePrzychodow1.Value == widok.ZlecenieStalePrzychodowDoUsuniecia.IdZlecenieStale)
                        {
                            oszczednosc.IdZlecenieStalePrzychodow1 = null;
                            // The modification time is stamped in UTC and only when a slot was
                            // actually cleared.
                            oszczednosc.DataModyfikacji = DateTime.UtcNow;
                        }

                        if (oszczednosc.IdZlecenieStalePrzychodow2.HasValue && oszczednosc.IdZlecenieStalePrzychodow2.Value == widok.ZlecenieStalePrzychodowDoUsuniecia.IdZlecenieStale)
                        {
                            oszczednosc.IdZlecenieStalePrzychodow2 = null;
                            oszczednosc.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    finally
                    {
                        oszczednosc.EndUpdate(true);
                    }
                }

                // An order that was only added and never saved keeps its Dodanie state; any other
                // order is marked for deletion and saved now: once out of the list the save no longer sees it.
                if (widok.ZlecenieStalePrzychodowDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                {
                    widok.ZlecenieStalePrzychodowDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                    ZapiszDane();
                }

                // The order is removed from the main-window list after its state is set, so the
                // object that leaves the list already carries the deletion mark.
                this.Widok.ZleceniaStalePrzychodow.Remove(widok.ZlecenieStalePrzychodowDoUsuniecia);

                // The planned income shown for a recurring order shares its id with the order, so
                // it is found by IdPrzychod equal to the order id and dropped from the display.
                vPrzychod przychodPowiazanyZeZleceniem = this.Widok.PrzychodyWyswietlane.FirstOrDefault(w => w.TypPrzychodu == TypPrzychodu.Planowany && w.ZlecenieStale && w.IdPrzychod == widok.ZlecenieStalePrzychodowDoUsuniecia.IdZlecenieStale);

                if (przychodPowiazanyZeZleceniem != null)
                {
                    this.Widok.PrzychodyWyswietlane.Remove(przychodPowiazanyZeZleceniem);
                }

                // Notifications for the deleted order are cleared last, after it has left every
                // displayed list.
                this.UsunEncjeZKolekcjiPowiadomien(widok.ZlecenieStalePrzychodowDoUsuniecia);
            }
        }

        /// <summary>
        /// Metoda usuwająca wskazne zlecenie stałe przelewów.
        /// </summary>
        /// <param name="widok">obiekt widoku</param>
        public void UsunZlecenieStalePrzelewow(IOknoUsunZlecenieStalePrzelewowView widok)
        {
            // Same flow as the income variant, but transfer orders have no links in savings to
            // clear.
            if (widok != null)
            {
                this.przeniesDoKosza(widok);

                // Transfer history is removed together with its attachments only when the view
                // asks for that through UsunZalaczniki.
                if (widok.SaDanePowiazaneZeZleceniemStalym)
                {
                    //usuwamy dane historii przelewów zlecenia stałego
                    this.usunKolekcjePrzelewowMiedzyOszczednosciami(widok.HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu, widok.UsunZalaczniki);
                }

                // A never-saved order keeps its Dodanie state; others are marked for deletion and
                // saved now: once out of the list the save no longer sees it.
                if (widok.ZlecenieStalePrzelewuDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                {
                    widok.ZlecenieStalePrzelewuDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                    ZapiszDane();
                }

                this.Widok.ZleceniaStalePrzelewow.Remove(widok.ZlecenieStalePrzelewuDoUsuniecia);
                this.UsunEncjeZKolekcjiPowiadomien(widok.ZlecenieStalePrzelewuDoUsuniecia);
            }
        }

        /// <summary>
        /// Metoda zwrace wszystkie okresy oszczędności powiązane ze zleceniem stałym.
        /// </summary>
        /// <param name="vZlecenieStaleWydatek">obiekt zlecenie stałe</param>
        /// <returns>Kolekcja powiązanych okresów oszczędności.</returns>
        public List<vOszczednosc> PobierzOszczednosciPowiazaneZeZleceniem(vZlecenieStaleWydatek vZlecenieStaleWydatek)
        {
            // A null order yields an empty list rather than an exception, so callers can enumerate
            // the result directly.
            if (vZlecenieStaleWydatek != null)
            {
                // A saving counts as linked when either of its two expense-order slots holds this
                // order's id; ToList takes a snapshot, so callers may later change the savings
                // without disturbing the enumeration.
                return this.Widok.Oszczednosci.Where(w =>
                    (w.IdZlecenieStaleWydatkow1.HasValue && w.IdZlecenieStaleWydatkow1.Value == vZlecenieStaleWydatek.IdZlecenieStale) ||
                    (w.IdZlecenieStaleWydatkow2.HasValue && w.IdZlecenieStaleWydatkow2.Value == vZlecenieStaleWydatek.IdZlecenieStale)).ToList();
            }

            return new List<vOszczednosc>();
        }

        /// <summary>
        /// Metoda zwrace wszystkie okresy oszczędności powiązane ze zleceniem stałym.
        /// </summary>
        /// <param name="vZlecenieStalePrzychod">obiekt zlecenie stałe</param>
        /// <returns>Kolekcja powiązanych okresów oszczędności.</returns>
        public List<vOszczednosc> PobierzOszczednosciPowiazaneZeZleceniem(vZlecenieStalePrzychod vZlecenieStalePrzychod)
        {
            // A null order yields an empty list.
            if (vZlecenieStalePrzychod != null)
            {
                // Matches either income-order slot of a saving; the snapshot lets the deletion
                // loop clear those slots while iterating.
                return this.Widok.Oszczednosci.Where(w =>
                    (w.IdZlecenieStalePrzychodow1.HasValue && w.IdZlecenieStalePrzychodow1.Value == vZlecenieStalePrzychod.IdZlecenieStale) ||
                    (w.IdZlecenieStalePrzychodow2.HasValue && w.IdZlecenieStalePrzychodow2.Value == vZlecenieStalePrzychod.IdZlecenieStale)).ToList();
            }

            return new List<vOszczednosc>();
        }

        /// <summary>
        /// Metoda zwraca wszystkie zlecenia które powiązane są z okresem oszczędności.
        /// </summary>
        /// <param name="oszczednosc">okres oszczędności</param>
        /// <returns>Kolekcja pleceń stałych.</returns>
        public List<BazoweZlecenieStale> PobierzZleceniaPowiazaneZOszczednoscia(vOszczednosc oszczednosc)
        {
            // The result holds up to four orders, one per filled slot, in the order expense 1,
            // expense 2, income 1, income 2; if two slots hold the same id, that order appears
            // twice.
            var zwracanaKolekcja = new List<BazoweZlecenieStale>();
            if (oszczednosc != null)
            {
                // An id with no matching order in the loaded list is skipped silently.
                if (oszczednosc.IdZlecenieStaleWydatkow1.HasValue)
                {
                    var zlecenieStaleWydatkow1 = this.Widok.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStaleWydatkow1.Value);

                    if (zlecenieStaleWydatkow1 != null)
                    {
                        zwracanaKolekcja.Add(zlecenieStaleWydatkow1);
                    }
                }

                if (oszczednosc.IdZlecenieStaleWydatkow2.HasValue)
                {
                    var zlecenieStaleWydatkow2 = this.Widok.ZleceniaStaleWydatkow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStaleWydatkow2.Value);

                    if (zlecenieStaleWydatkow2 != null)
                    {
                        zwracanaKolekcja.Add(zlecenieStaleWydatkow2);
                    }
                }

                if (oszczednosc.IdZlecenieStalePrzychodow1.HasValue)
                {
                    var zlecenieStalePrzychodow1 = this.Widok.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStalePrzychodow1.Value);

                    if (zlecenieStalePrzychodow1 != null)
                    {
                        zwracanaKolekcja.Add(zlecenieStalePrzychodow1);
                    }
                }

                if (oszczednosc.IdZlecenieStalePrzychodow2.HasValue)
                {
                    var zlecenieStalePrzychodow2 = this.Widok.ZleceniaStalePrzychodow.FirstOrDefault(f => f.IdZlecenieStale == oszczednosc.IdZlecenieStalePrzychodow2.Value);

                    if (zlecenieStalePrzychodow2 != null)
                    {
                        zwracanaKolekcja.Add(zlecenieStalePrzychodow2);
                    }
                }
            }

            return zwracanaKolekcja;
        }

        /// <summary>
        /// Metoda zwróci dane powiązane z podanym zleceniem stałym przychodów, dane zostaną podzielone na kategorię.
        /// </summary>
        /// <param name="vZlecenieStalePrzychod">zlecenie stałe przychodu</param>
        /// <returns>Dane powiązane z podanym zleceniem stałym przychodu.</returns>
        public DanePowiazaneZeZleceniemStalymPrzychodow ZwrocDanePowiazaneZeZleceniemStalymPrzychodow(vZlecenieStalePrzychod vZlecenieStalePrzychod)
        {
            // Unlike the savings lookups, a null order here throws instead of returning empty
            // data.
            if (vZlecenieStalePrzychod != null)
            {
                return this.ZwrocDanePowiazaneZeZleceniemStalymPrzychodow(vZlecenieStalePrzychod.IdZlecenieStale);
            }

            throw new ArgumentNullException("vZlecenieStalePrzychod", "Błąd w metodzie pobierającej dane zależne od zlecenia stałego przychodów");
        }

        /// <summary>
        /// Metoda zwróci dane powiązane z podanym zleceniem stałym przychodów, dane zostaną podzielone na kategorię.
        /// </summary>
        /// <param name="idZlecenieStalePrzychod">id zlecenie stałe przychodu</param>
        /// <returns>Dane powiązane z podanym zleceniem stałym przychodu.</returns>
        public DanePowiazaneZeZleceniemStalymPrzychodow ZwrocDanePowiazaneZeZleceniemStalymPrzychodow(int idZlecenieStalePrzychod)
        {
            // The query is deferred: it is read only when the returned object enumerates it, so it
            // reflects the history collection at that moment.
            IEnumerable<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow = this.Widok.HistoriaZlecenStalych.Where(w => w.IdZlecenieStale == idZlecenieStalePrzychod);

            // The history ids are materialised once so the income filter below does not run the
            // history query again for every income.
            List<int> idHistoriaZlecenStalych = HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow.Select(s => s.IdHistoriaZlecenStalych).ToList();

            // Only incomes of the recurring-order type whose linked entity is one of this order's
            // history entries are returned; incomes with no linked id never match.
            IEnumerable<vPrzychod> PrzychodyPowiazaneZHistoriaZleceniaStalego = this.Widok.vPrzychody.Where(w => w.TypPrzychodu == TypPrzychodu.ZlecenieStale && vPrzychod.JestPrzychodem(w) && (w.IdEncjaPowiazana.HasValue ? idHistoriaZlecenStalych.Contains(w.IdEncjaPowiazana.Value) : false));

            return new DanePowiazaneZeZleceniemStalymPrzychodow(HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow, PrzychodyPowiazaneZHistoriaZleceniaStalego);
        }

        /// <summary>
        /// Metoda zwróci dane powiązane z podanym zleceniem stałym wydatków, dane zostaną podzielone na kategorię.
        /// </summary>
        /// <param name="vZlecenieStaleWydatek">zlecenie stałe wydatków</param>
        /// <returns>Dane powiązane z podanym zleceniem stałym wydatków.</returns>
        public DanePowiazaneZeZleceniemStalymWydatkow ZwrocDanePowiazaneZeZleceniemStalymWydatkow(vZlecenieStaleWydatek vZlecenieStaleWydatek)
        {
            // A null order throws, matching the income variant.
            if (vZlecenieStaleWydatek != null)
            {
                return this.ZwrocDanePowiazaneZeZleceniemStalymWydatkow(vZlecenieStaleWydatek.IdZlecenieStale);
            }

            throw new ArgumentNullException("vZlecenieStaleWydatek", "Błąd w metodzie pobierającej dane zależne od zlecenia stałego wydatków");
        }

        /// <summary>
        /// Metoda zwróci dane powiązane z podanym zleceniem stałym wydatków, dane zostaną podzielone na kategorię.
        /// </summary>
        /// <param name="idZlecenieStaleWydatek">id zlecenie stałe wydatku</param>
        /// <returns>Dane powiązane z podanym zleceniem stałym wydatków.</returns>
        public DanePowiazaneZeZleceniemStalymWydatkow ZwrocDanePowiazaneZeZleceniemStalymWydatkow(int idZlecenieStaleWydatek)
        {
            // Deferred query over the shared history collection, filtered by the order id.
            IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalychPowiazanychZeZleceniemWydatkow = this.Widok.HistoriaZlecenStalych.Where(w => w.IdZlecenieStale == idZlecenieStaleWydatek);

            List<int> idHistoriaZlecenStalych = historiaZlecenStalychPowiazanychZeZleceniemWydatkow.Select(s => s.IdHistoriaZlecenStalych).ToList();

            // Expenses are tied to the order through its history entries, not directly by order
            // id.
            IEnumerable<vWydatek> wydatkiPowiazanyZHistoriaZleceniaStalego = this.Widok.vWydatki.Where(w => w.TypWydatku == TypWydatku.ZlecenieStale && vWydatek.JestWydatkiem(w) && (w.IdEncjaPowiazana.HasValue ? idHistoriaZlecenStalych.Contains(w.IdEncjaPowiazana.Value) : false));
            // Overpayments are linked straight to the order id, so they need no history lookup.
            IEnumerable<vZlecenieStaleNadplata> ZlecenieStaleNadplatyWydatek = this.Widok.ZleceniaStaleWydatkowNadplaty.Where(w => w.IdZlecenieStale == idZlecenieStaleWydatek);

            return new DanePowiazaneZeZleceniemStalymWydatkow(historiaZlecenStalychPowiazanychZeZleceniemWydatkow, wydatkiPowiazanyZHistoriaZleceniaStalego, ZlecenieStaleNadplatyWydatek);
        }

        /// <summary>
        /// Metoda zwróci dane powiązane z podanym zleceniem stałym przelewów, dane zostaną podzielone na kategorię.
        /// </summary>
        /// <param name="vZlecenieStalePrzelewu">zlecenie stałe przelewów</param>
        /// <returns>Dane powiązane z podanym zleceniem stałym przelewów.</returns>
        public DanePowiazaneZeZleceniemStalymPrzelewow ZwrocDanePowiazaneZeZleceniemStalymPrzelewow(vZlecenieStalePrzelewu vZlecenieStalePrzelewu)
        {
            // A null order throws, matching the other variants.
            if (vZlecenieStalePrzelewu != null)
            {
                return this.ZwrocDanePowiazaneZeZleceniemStalymPrzelewow(vZlecenieStalePrzelewu.IdZlecenieStale);
            }

            throw new ArgumentNullException("vZlecenieStalePrzelewu", "Błąd w metodzie pobierającej dane zależne od zlecenia stałego przelewów");
        }

        /// <summary>
        /// Metoda zwróci dane powiązane z podanym zleceniem stałym przelewów, dane zostaną podzielone na kategorię.
        /// </summary>
        /// <param name="idZlecenieStalePrzelew">id zlecenie stałe przelewu</param>
        /// <returns>Dane powiązane z podanym zleceniem stałym przelewów.</returns>
        public DanePowiazaneZeZleceniemStalymPrzelewow ZwrocDanePowiazaneZeZleceniemStalymPrzelewow(int idZlecenieStalePrzelew)
        {
            // Transfer history lives in its own collection and is filtered directly by order id;
            // the variable name is shared with the income variant.
            IEnumerable<vHistoriaPrzelewowOszczednosci> HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow = this.Widok.HistoriaPrzelewowOszczednosci.Where(w => w.IdZlecenieStale == idZlecenieStalePrzelew);

            return new DanePowiazaneZeZleceniemStalymPrzelewow(HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow);
        }
        #endregion prywatne metody
    }
}
