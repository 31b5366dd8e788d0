/*
 * Turns the presenter's view records of assets, property, vehicles, notes, savings, debts and
 * analysis settings into IKosz objects by wrapping each record in its matching Sync class together
 * with the presenter's Widok. Each list method builds a fresh list and fills it through its
 * matching single-record method, so the wrapping rule for one record type lives in one place. All
 * list methods share one pattern: a null or empty input yields an empty list rather than null, and
 * otherwise the output holds one wrapper per input item, in input order. No state is kept between
 * calls; only Widok is read.
 */
#region Użycia przestrzeni nazw

using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

#endregion Użycia przestrzeni nazw

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        /// <summary>
        /// Example: two vAktywo items give a list of two AktywoSync wrappers in the same order,
        /// while null or an empty sequence gives an empty list, so results of several conversions
        /// can be concatenated without null checks.
        /// </summary>
        private List<IKosz> aktywaNaKosz(IEnumerable<vAktywo> aktywa)
        {
            // A new list is made on every call and returned to the caller, so changing it does not
            // touch any other result or the input.
            List<IKosz> kosze = new List<IKosz>();

            // The null test is what keeps Select from throwing ArgumentNullException; the Any test
            // only skips AddRange for an empty sequence, whose result would be the same empty
            // list.
            if (aktywa != null && aktywa.Any())
                kosze.AddRange(aktywa.Select(aktywo => aktywoNaKosz(aktywo)));

            return kosze;
        }
        /// <summary>
        /// Widok is read at the moment of conversion, so every wrapper made during one call holds
        /// the same view reference.
        /// </summary>
        private IKosz aktywoNaKosz(vAktywo aktywo)
        {
            return new AktywoSync(aktywo, Widok);
        }

        /// <summary>
        /// Takes IEnumerable like the asset and vehicle conversions, so any sequence of inventory
        /// records is accepted, not only a List.
        /// </summary>
        private List<IKosz> inwentarzeNieruchomosciNaKosz(IEnumerable<vNieruchomoscInwentarz> inwentarzeNieruchomosci)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (inwentarzeNieruchomosci != null && inwentarzeNieruchomosci.Any())
                kosze.AddRange(inwentarzeNieruchomosci.Select(inwentarzNieruchomosci => inwentarzNieruchomosciNaKosz(inwentarzNieruchomosci)));

            return kosze;
        }
        private IKosz inwentarzNieruchomosciNaKosz(vNieruchomoscInwentarz inwentarzNieruchomosci)
        {
            return new NieruchomoscInwentarzSync(inwentarzNieruchomosci, Widok);
        }

        /// <summary>
        /// Takes a List, yet returns a separate list of wrappers; the input list itself is neither
        /// changed nor reused.
        /// </summary>
        private List<IKosz> odczytyLicznikowNieruchomosciNaKosz(List<vNieruchomoscOdczytLicznika> odczytyLicznikow)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (odczytyLicznikow != null && odczytyLicznikow.Any())
                kosze.AddRange(odczytyLicznikow.Select(odczytLicznika => odczytLicznikaNieruchomosciNaKosz(odczytLicznika)));

            return kosze;
        }
        private IKosz odczytLicznikaNieruchomosciNaKosz(vNieruchomoscOdczytLicznika odczytLicznika)
        {
            return new NieruchomoscOdczytLicznikaSync(odczytLicznika, Widok);
        }

        /// <summary>
        /// Property insurances map to NieruchomoscUbezpieczenieSync, a different wrapper from the
        /// one used for vehicle insurances further down.
        /// </summary>
        private List<IKosz> ubezpieczeniaNieruchomosciNaKosz(List<vNieruchomoscUbezpieczenie> ubezpieczeniaNieruchomosci)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (ubezpieczeniaNieruchomosci != null && ubezpieczeniaNieruchomosci.Any())
                kosze.AddRange(ubezpieczeniaNieruchomosci.Select(ubezpieczenie => ubezpieczenieNieruchomosciNaKosz(ubezpieczenie)));

            return kosze;
        }
        private IKosz ubezpieczenieNieruchomosciNaKosz(vNieruchomoscUbezpieczenie ubezpieczenie)
        {
            return new NieruchomoscUbezpieczenieSync(ubezpieczenie, Widok);
        }

        /// <summary>
        /// Renovation records follow the same rule: null or empty gives an empty list, otherwise
        /// one NieruchomoscRemontSync per record.
        /// </summary>
        private List<IKosz> remontyNieruchomosciNaKosz(List<vNieruchomoscRemont> remontyNieruchomosci)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (remontyNieruchomosci != null && remontyNieruchomosci.Any())
                kosze.AddRange(remontyNieruchomosci.Select(remont => remontNieruchomosciNaKosz(remont)));

            return kosze;
        }
        private IKosz remontNieruchomosciNaKosz(vNieruchomoscRemont remont)
        {
            return new NieruchomoscRemontSync(remont, Widok);
        }

        /// <summary>
        /// Duplicates in the input are not merged; each occurrence, even of the same record object,
        /// gets its own NieruchomoscSync.
        /// </summary>
        private List<IKosz> nieruchomosciNaKosz(List<vNieruchomosc> nieruchomosci)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (nieruchomosci != null && nieruchomosci.Any())
                kosze.AddRange(nieruchomosci.Select(nieruchomosc => nieruchomoscNaKosz(nieruchomosc)));

            return kosze;
        }
        private IKosz nieruchomoscNaKosz(vNieruchomosc nieruchomosc)
        {
            return new NieruchomoscSync(nieruchomosc, Widok);
        }

        /// <summary>
        /// Analysis settings go through the same wrapping path as financial records, so they end up
        /// as IKosz items next to them.
        /// </summary>
        private List<IKosz> ustawieniaAnalizNaKosz(List<vMojaDowolnaAnaliza> ustawieniaAnaliz)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (ustawieniaAnaliz != null && ustawieniaAnaliz.Any())
                kosze.AddRange(ustawieniaAnaliz.Select(ustawienieAnaliz => ustawienieAnalizNaKosz(ustawienieAnaliz)));

            return kosze;
        }
        private IKosz ustawienieAnalizNaKosz(vMojaDowolnaAnaliza ustawienieAnaliz)
        {
            return new MojaDowolnaAnalizaSync(ustawienieAnaliz, Widok);
        }

        /// <summary>
        /// Example: three fuel entries in give three PojazdTankowanieSync out, each at the same
        /// index as its source entry.
        /// </summary>
        private List<IKosz> tankowaniaPojazdowNaKosz(List<vPojazdTankowanie> tankowaniaPojazdow)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (tankowaniaPojazdow != null && tankowaniaPojazdow.Any())
                kosze.AddRange(tankowaniaPojazdow.Select(tankowaniePojazdu => tankowaniePojazduNaKosz(tankowaniePojazdu)));

            return kosze;
        }
        private IKosz tankowaniePojazduNaKosz(vPojazdTankowanie tankowaniePojazdu)
        {
            return new PojazdTankowanieSync(tankowaniePojazdu, Widok);
        }

        private List<IKosz> serwisyPojazdowNaKosz(List<vPojazdSerwis> serwisyPojazdow)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (serwisyPojazdow != null && serwisyPojazdow.Any())
                kosze.AddRange(serwisyPojazdow.Select(serwisPojazdu => serwisPojazduNaKosz(serwisPojazdu)));

            return kosze;
        }
        private IKosz serwisPojazduNaKosz(vPojazdSerwis serwisPojazdu)
        {
            return new PojazdSerwisSync(serwisPojazdu, Widok);
        }

        /// <summary>
        /// Vehicle insurances use PojazdUbezpieczenieSync, kept apart from the property insurance
        /// wrapper above.
        /// </summary>
        private List<IKosz> ubezpieczeniaPojazdowNaKosz(List<vPojazdUbezpieczenie> ubezpieczeniaPojazdow)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (ubezpieczeniaPojazdow != null && ubezpieczeniaPojazdow.Any())
                kosze.AddRange(ubezpieczeniaPojazdow.Select(ubezpieczenie => ubezpieczeniePojazduNaKosz(ubezpieczenie)));

            return kosze;
        }
        private IKosz ubezpieczeniePojazduNaKosz(vPojazdUbezpieczenie ubezpieczeniePojazdu)
        {
            return new PojazdUbezpieczenieSync(ubezpieczeniePojazdu, Widok);
        }

        private List<IKosz> przegladyPojazdowNaKosz(List<vPojazdPrzeglad> przegladyPojazdow)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (przegladyPojazdow != null && przegladyPojazdow.Any())
                kosze.AddRange(przegladyPojazdow.Select(przegladPojazdu => przegladPojazduNaKosz(przegladPojazdu)));

            return kosze;
        }
        private IKosz przegladPojazduNaKosz(vPojazdPrzeglad przegladPojazdu)
        {
            return new PojazdPrzegladSync(przegladPojazdu, Widok);
        }

        /// <summary>
        /// Takes IEnumerable, so the input may be any sequence; the result is still a concrete List
        /// of wrappers.
        /// </summary>
        private List<IKosz> pojazdyNaKosz(IEnumerable<vPojazd> pojazdy)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (pojazdy != null && pojazdy.Any())
                kosze.AddRange(pojazdy.Select(pojazd => pojazdNaKosz(pojazd)));

            return kosze;
        }
        private IKosz pojazdNaKosz(vPojazd pojazd)
        {
            return new PojazdSync(pojazd, Widok);
        }

        /// <summary>
        /// Notes become NotatkaSync wrappers one by one, keeping the order of the given list.
        /// </summary>
        private List<IKosz> notatkiNaKosz(List<vNotatka> notatki)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (notatki != null && notatki.Any())
                kosze.AddRange(notatki.Select(notatka => notatkaNaKosz(notatka)));

            return kosze;
        }
        private IKosz notatkaNaKosz(vNotatka notatka)
        {
            return new NotatkaSync(notatka, Widok);
        }

        /// <summary>
        /// Documents have only a single-record conversion here, so a caller holding several maps
        /// them one at a time.
        /// </summary>
        private IKosz dokumentNaKosz(vDokument dokument)
        {
            return new DokumentSync(dokument, Widok);
        }

        /// <summary>
        /// Unlike the other converters it takes the Osoba entity itself rather than a v-prefixed
        /// view record.
        /// </summary>
        private IKosz osobaNaKosz(Osoba osoba)
        {
            return new OsobaSync(osoba, Widok);
        }

        /// <summary>
        /// Savings follow the same empty-on-null-or-empty rule as the other list conversions.
        /// </summary>
        private List<IKosz> oszczednosciNaKosz(List<vOszczednosc> oszczednosci)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (oszczednosci != null && oszczednosci.Any())
                kosze.AddRange(oszczednosci.Select(oszczednosc => oszczednoscNaKosz(oszczednosc)));

            return kosze;
        }
        private IKosz oszczednoscNaKosz(vOszczednosc oszczednosc)
        {
            return new OszczednoscSync(oszczednosc, Widok);
        }

        /// <summary>
        /// Each debt is handed to dlugNaKosz in turn; a null or empty list yields an empty result,
        /// as in the other list conversions.
        /// </summary>
        private List<IKosz> dlugiNaKosz(List<vDlug> dlugi)
        {
            List<IKosz> kosze = new List<IKosz>();

            if (dlugi != null && dlugi.Any())
                kosze.AddRange(dlugi.Select(dlug => dlugNaKosz(dlug)));

            return kosze;
        }

        #endregion Metody

    }
}
