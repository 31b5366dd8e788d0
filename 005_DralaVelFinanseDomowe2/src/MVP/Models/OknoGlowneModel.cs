/*
 * Serves the main window by reading data through one injected BazaDanych object. Most methods
 * build a text filter from an id, such as "IdGrupaOsob=5", and pass it to the matching fetch
 * method. The result comes back as a list, as the first match, or as a sorted or filtered copy.
 * Lists for a whole group pair with lookups of one record by id, which return null when nothing
 * matches. A few methods do more: fill member counts, join people to their group name, hide other
 * people's private notes, or turn the group's stored period settings into period objects. The
 * database object, set once in the constructor, is the only shared state.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoGlowneModel : BazowyModel
    {
        /// <summary>
        /// The only dependency. Every query in the class goes through this object, and the readonly
        /// field keeps that same instance for the model's whole lifetime.
        /// </summary>
        private readonly BazaDanych _bazaDanych;

        public OknoGlowneModel(BazaDanych bazaDanych)
        {
            // Checks once at construction, so the other methods can use _bazaDanych without a null
            // check of their own.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        /// <summary>
        /// The optional condition goes straight to the group query, and null passes no condition.
        /// Each group then costs another PobierzOsobyDlaGrupyOsob call. That is one query for an
        /// empty group and three for a group with members. For example, three groups with members
        /// mean 1 + 3×3 = 10 queries. A group with no members gets IloscOsobWGrupie = 0.
        /// </summary>
        public List<GrupaOsob> PobierzWszystkieGrupyOsob(string warunek = null)
        {
            List<GrupaOsob> grupy = _bazaDanych.PobierzGrupyOsob(warunek);
            foreach (GrupaOsob grupa in grupy)
            {
                List<Osoba> osobyZGrupy = PobierzOsobyDlaGrupyOsob(grupa.IdGrupaOsob);
                grupa.IloscOsobWGrupie = osobyZGrupy.Count;
            }
            return grupy;
        }

        public List<Waluta> PobierzWaluty()
        {
            // Passes null, so no condition is applied to the currency query.
            return _bazaDanych.PobierzWaluty(null);
        }

        public List<vWydatek> PobierzvWydatkiDlaGrupyOsob(int idGrupaOsob)
        {
            // Concatenates the id into the filter, so for example id 7 gives "IdGrupaOsob=7". The
            // group methods below build their filters the same way.
            return _bazaDanych.PobierzvWydatki("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vPrzychod> PobierzvPrzychodyDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvPrzychody("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vOszczednosc> PobierzvOszczednosciDlaGrupyOsob(int idGrupaOsob)
        {
            List<vOszczednosc> wszystkieOszczednosc = _bazaDanych.PobierzvOszczednosci("IdGrupaOsob=" + idGrupaOsob, null);
            // Sorts the fetched savings with a vOszczednoscComparer built with false and null.
            // OrderBy is a stable sort, so items the comparer treats as equal keep their fetch
            // order.
            return wszystkieOszczednosc.OrderBy(w => w, new vOszczednoscComparer(false, null)).ToList();
        }

        /// <summary>
        /// Reuses the sorted overload, so the filtered result keeps the same order.
        /// </summary>
        public List<vOszczednosc> PobierzvOszczednosciDlaGrupyOsob(int idGrupaOsob, bool tylkoZMozliwosciaZaplaty)
        {
            List<vOszczednosc> wszystkieOszczednosc = this.PobierzvOszczednosciDlaGrupyOsob(idGrupaOsob);
            // With the flag false every item passes. With it true, only items whose
            // OszczednoscMaMozliwoscZaplaty() returns true are kept.
            return wszystkieOszczednosc.Where(w => { return tylkoZMozliwosciaZaplaty ? w.OszczednoscMaMozliwoscZaplaty() : true; }).ToList();
        }



        public List<vKorekta> PobierzKorektyOszczednosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvKorektyOszczednosci("IdGrupaOsob=" + idGrupaOsob);
        }

        public vKorekta PobierzvKorekta(int idKorektaOszczednosci)
        {
            // Filters on a single correction id and returns null when no row matches.
            List<vKorekta> korekty = _bazaDanych.PobierzvKorektyOszczednosci($"IdKorektaOszczednosci={idKorektaOszczednosci}");
            return korekty.FirstOrDefault();
        }

        /// <summary>
        /// Finds a group's people in two steps. It first reads the membership rows for the group,
        /// then fetches the people whose ids appear in them.
        /// </summary>
        public List<Osoba> PobierzOsobyDlaGrupyOsob(int idGrupaOsob)
        {
            List<OsobaGrupaOsob> wyniki = _bazaDanych.PobierzOsobyGrupaOsob("IdGrupaOsob=" + idGrupaOsob);
            // With no membership rows it returns an empty list without querying people, since the
            // IN list would otherwise be empty: "IdOsoba in ()".
            if (wyniki.Count > 0)
            {
                // Joins the member ids into an IN clause. For example, members 3 and 8 give
                // "IdOsoba in (3,8)".
                string warunek = "IdOsoba in (" + String.Join(",", wyniki.Select(w => w.IdOsoba)) + ")";
                List<Osoba> reuslt = _bazaDanych.PobierzOsoby(warunek);

                // Fetches every group and picks the one with this id. Single throws if no group or
                // more than one group has the id.
                GrupaOsob grupa = _bazaDanych.PobierzGrupyOsob(null).Single(s => s.IdGrupaOsob == idGrupaOsob);

                // Stamps the group's name onto each returned person, because the person rows
                // themselves are fetched without it.
                reuslt.ForEach(osoba => osoba.NazwaGrupyOsob = grupa.NazwaGrupy);

                return reuslt;
            }
            else
            {
                return new List<Osoba>();
            }
        }

        public List<GrupaKategoriaWydatkow> PobierzGrupyKatWydatkowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzGrupyKategoriiWydatkow("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<GrupaKategoriaPrzychodow> PobierzGrupyKatPrzychodowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzGrupyKategoriiPrzychodow("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vHistoriaPrzelewowOszczednosci> PobierzvHistoriaPrzelewowOszczednosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvHistoriaPrzelewowOszczednosci("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<KategoriaWydatkow> PobierzKategorieWydatkowDlaGrupyOsob(int idGrupaOsob)
        {
            // Adds "Usuniety=0" to leave out deleted categories.
            // PobierzWszystkieKategorieWydatkowDlaGrupyOsob below omits it and returns deleted
            // ones too.
            return _bazaDanych.PobierzKategorieWydatkow(String.Format("IdGrupaOsob={0} AND Usuniety=0", idGrupaOsob));
        }

        public List<KategoriaWydatkow> PobierzWszystkieKategorieWydatkowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzKategorieWydatkow(String.Format("IdGrupaOsob={0}", idGrupaOsob));
        }

        public List<MiejsceWydatku> PobierzMiejscaWydatkowDlaGrupyOsob(int idGrupaOsob)
        {
            List<MiejsceWydatku> listaMiejsc = _bazaDanych.PobierzMiejscaWydatkow("IdGrupaOsob=" + idGrupaOsob);
            // Orders expense places with MiejsceComparer. The income places below use the same
            // comparer.
            return listaMiejsc.OrderBy(w => w, new MiejsceComparer()).ToList();
        }

        public List<KategoriaPrzychodow> PobierzKategoriePrzychodowDlaGrupyOsob(int idGrupaOsob)
        {
            // Same split as for expense categories: this method excludes deleted income
            // categories, and the next one includes them.
            return _bazaDanych.PobierzKategoriePrzychodow(String.Format("IdGrupaOsob={0} AND Usuniety=0", idGrupaOsob));
        }

        public List<KategoriaPrzychodow> PobierzWszystkieKategoriePrzychodowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzKategoriePrzychodow(String.Format("IdGrupaOsob={0}", idGrupaOsob));
        }

        public List<MiejscePrzychodu> PobierzMiejscaPrzychodowDlaGrupyOsob(int idGrupaOsob)
        {
            List<MiejscePrzychodu> listaMiejsc = _bazaDanych.PobierzMiejscaPrzychodow("IdGrupaOsob=" + idGrupaOsob);
            return listaMiejsc.OrderBy(w => w, new MiejsceComparer()).ToList();
        }


        public List<BazowavPlanowanaPlatnosc> PobierzvPlanowanePlatnosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvPlanowanePlatnosci("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vZlecenieStaleWydatek> PobierzZleceniaStaleWydatkowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvZleceniaStaleWydatkow("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vZlecenieStaleNadplata> PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vZlecenieStalePrzychod> PobierzZleceniaStalePrzychodowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvZleceniaStalePrzychodow("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vZlecenieStalePrzelewu> PobierzZleceniaStalePrzelewowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvZleceniaStalePrzelewow("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<HarmonogramLokaty> PobierzHarmonogramyLokatDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzHarmonogramyLokat($"IdGrupaOsob={idGrupaOsob}");
        }

        internal HarmonogramLokaty PobierzHarmonogramLokaty(int idHarmonogramLokaty)
        {
            // Looks up one schedule by its id and returns null when none matches.
            return _bazaDanych.PobierzHarmonogramyLokat($"IdHarmonogramLokaty={idHarmonogramLokaty}").FirstOrDefault();
        }

        public List<vLokata> PobierzLokatyDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzLokaty($"IdGrupaOsob={idGrupaOsob}");
        }

        internal vLokata PobierzLokate(int idLokata)
        {
            return _bazaDanych.PobierzLokaty($"IdLokata={idLokata}").FirstOrDefault();
        }

        public List<vHistoriaZlecenStalych> PobierzHistorieZlecenStalych(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvHistorieZlecenStalych("IdGrupaOsob=" + idGrupaOsob);
        }

        public List<vHistoriaOperacji> PobierzHistorieOperacjiDlaGrupyOsob(int idGrupaOsob)
        {
            // Sorts the operation history by Data in descending order, so the newest entries come
            // first.
            return _bazaDanych.PobierzHistorieOperacji("IdGrupaOsob=" + idGrupaOsob).OrderByDescending(w => w.Data).ToList();
        }

        public List<vParagon> PobierzParagonyDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzParagony($"IdGrupaOsob={idGrupaOsob}");
        }

        internal vParagon PobierzvParagon(int idParagon)
        {
            return _bazaDanych.PobierzParagony($"IdParagon={idParagon}").FirstOrDefault();
        }

        public List<vParagonPlatnosc> PobierzParagonyPlatnosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvParagonPlatnosci($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vOsobaPlatnosc> PobierzOsobyPlatnosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvOsobaPlatnosci($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vWierzytelnosc> PobierzWierzytelnosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvWierzytelnosci($"IdGrupaOsob={idGrupaOsob}");
        }

        internal vWierzytelnosc PobierzvWierzytelnosc(int idWierzytelnosc)
        {
            return _bazaDanych.PobierzvWierzytelnosci($"IdWierzytelnosc={idWierzytelnosc}").FirstOrDefault();
        }

        public List<vWierzytelnoscHistoriaSplaty> PobierzWierzytelnosciHistoriaSplatDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvWierzytelnosciHistoriaSplat($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vAktywo> PobierzAktywaDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvAktywa($"IdGrupaOsob={idGrupaOsob}");
        }

        /// <summary>
        /// Selects events by the people in the group, not by a group id. The people are fetched
        /// first, and their ids form an IN clause.
        /// </summary>
        public IList<vWydarzenie> PobierzWydarzeniaDlaGrupyOsob(int idGrupaOsob)
        {
            var osobyZeZarownaGrupy = _bazaDanych.PobierzOsobyZGrupy(idGrupaOsob, null);
            // A group with no people returns an empty list and no event query is made.
            if (osobyZeZarownaGrupy.Any())
            {
                return _bazaDanych.PobierzWydarzenia("IdOsoba in (" + String.Join(",", osobyZeZarownaGrupy.Select(o => o.IdOsoba)) + ")");
            }
            return new List<vWydarzenie>();
        }

        public List<int> PobierzNIEuzywaneKategorieWydatkow(int idGrupaOsob)
        {
            // Returns only integers, the ids that the database reports as unused for this group.
            // The three methods below do the same for subcategories and income.
            return _bazaDanych.PobierzNIEuzywaneKategorieWydatkow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<int> PobierzNIEuzywanePODkategorieWydatkow(int idGrupaOsob)
        {
            return _bazaDanych.PobierzNIEuzywanePODkategorieWydatkow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<int> PobierzNIEuzywaneKategoriePrzychodow(int idGrupaOsob)
        {
            return _bazaDanych.PobierzNIEuzywaneKategoriePrzychodow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<int> PobierzNIEuzywanePODkategoriePrzychodow(int idGrupaOsob)
        {
            return _bazaDanych.PobierzNIEuzywanePODkategoriePrzychodow($"IdGrupaOsob={idGrupaOsob}");
        }

        public string PobierzUstawieniaOkresowDlaGrupyOsob(int idGrupaOsob)
        {
            // Returns the OkresyRozliczeniowe text of the first matching group. It returns null
            // when no group has this id or when the group's value is null.
            return _bazaDanych.PobierzGrupyOsob($"IdGrupaOsob={idGrupaOsob}")
                .Select(u => u.OkresyRozliczeniowe)
                .FirstOrDefault();
        }

        public List<vNieruchomosc> PobierzNieruchomosciDlaGrupyOsob(int idGrupaOsob)
        {
            // Orders properties by Sprzedana, then by Nazwa. Ordering a bool puts false before
            // true, so if Sprzedana is a bool, unsold properties come first.
            return _bazaDanych.PobierzvNieruchomosci($"IdGrupaOsob={idGrupaOsob}").OrderBy(o => o.Sprzedana).ThenBy(t => t.Nazwa).ToList();
        }

        public List<vNieruchomoscInwentarz> PobierzInwentarzeNieruchomosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscInwentarze($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vNieruchomoscOdczytLicznika> PobierzOdczytyLicznikowNieruchomosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscOdczytyLicznikow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vNieruchomoscUbezpieczenie> PobierzUbezpieczeniaNieruchomosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscUbezpieczenia($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vNieruchomoscRemont> PobierzRemontyNieruchomosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscRemonty($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vNieruchomoscPlatnosc> PobierzPlatnosciNieruchomosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscPlatnosci($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vPojazd> PobierzPojazdyDlaGrupyOsob(int idGrupaOsob)
        {
            // Orders vehicles by Sprzedany, then by Uszkodzony, WSerwisie and Pozyczony, and last
            // by Nazwa, all ascending.
            return _bazaDanych.PobierzPojazdy($"IdGrupaOsob={idGrupaOsob}").OrderBy(o => o.Sprzedany).ThenBy(t => t.Uszkodzony).ThenBy(t => t.WSerwisie).ThenBy(t => t.Pozyczony).ThenBy(t => t.Nazwa).ToList();
        }

        public List<vPojazdTankowanie> PobierzPojazdyTankowaniaDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzTankowaniaPojazdow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vPojazdSerwis> PobierzPojazdySerwisyDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzSerwisyPojazdow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vPojazdUbezpieczenie> PobierzPojazdyUbezpieczeniaDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzUbezpieczeniaPojazdow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vPojazdPrzeglad> PobierzPojazdyPrzegladyDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPrzegladyPojazdow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vPojazdPlatnosc> PobierzPojazdyPlatnosciDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPlatnosciPojazdow($"IdGrupaOsob={idGrupaOsob}");
        }

        public List<vMojaDowolnaAnaliza> PobierzUstawieniaDowolnychAnalizDlaGrupyOsob(int idGrupaOsob)
        {
            // Returns the analysis settings for the whole group.
            // PobierzUstawieniaDowolnychAnalizDlaOsoby below filters them by one person instead.
            return _bazaDanych.PobierzMojeDowolneAnalizy(String.Format("IdGrupaOsob={0}", idGrupaOsob));
        }

        public List<vNotatka> PobierzNotatkiDlaGrupyOsob(int idGrupaOsob, int idOsoba)
        {
            List<vNotatka> uzyskaneNotatki = _bazaDanych.PobierzNotatki(String.Format("IdGrupaOsob={0}", idGrupaOsob));
            // A note not marked Prywatna is always kept. A private note is kept only when its
            // IdOsoba equals idOsoba. For example, user 4 sees public notes and their own private
            // ones, but not user 9's private notes.
            return uzyskaneNotatki.Where(w => { if (w.Prywatna) return w.IdOsoba == idOsoba; else return true; }).ToList();
        }

        public List<vHistoriaImportow> PobierzHistorieImportowDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzHistorieImportow(String.Format("IdGrupaOsob={0}", idGrupaOsob));
        }

        public List<vDokument> PobierzDokumentyDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzDokumenty(String.Format("IdGrupaOsob={0}", idGrupaOsob));
        }

        public List<vKosz> PobierzKoszDlaGrupyOsob(int idGrupaOsob)
        {
            return _bazaDanych.PobierzKosz(String.Format("IdGrupaOsob={0}", idGrupaOsob));
        }

        public List<vMojaDowolnaAnaliza> PobierzUstawieniaDowolnychAnalizDlaOsoby(int idOsoba)
        {
            return _bazaDanych.PobierzMojeDowolneAnalizy(String.Format("IdOsoba={0}", idOsoba));
        }

        public vWydatek PobierzWydatek(int idWydatek)
        {
            // Returns null when no expense has this id. PobierzPrzychod below does the same for
            // incomes.
            return _bazaDanych.PobierzvWydatki($"IdWydatek={idWydatek}").FirstOrDefault();
        }

        public vPrzychod PobierzPrzychod(int idPrzychod)
        {
            return _bazaDanych.PobierzvPrzychody($"IdPrzychod={idPrzychod}").FirstOrDefault();
        }

        /// <summary>
        /// Builds the group's billing periods from the period settings text stored on the group.
        /// The osoba argument must not be null, because its IdGrupaOsob is read.
        /// </summary>
        public List<AbstractOkres> PobierzOkresy(vOsobaUstawienia osoba)
        {
            List<AbstractOkres> result = new List<AbstractOkres>();

            var stringOkresow = this.PobierzUstawieniaOkresowDlaGrupyOsob(osoba.IdGrupaOsob);
            // A missing group and a missing setting both come back as null here, and both end in
            // this exception, so a caller cannot get an empty period list this way.
            if (stringOkresow == null)
                throw new Exception("Grupa osób nie ma ustawień związanych z okresami rozliczeniowymi");

            // Parses the stored text into Okres objects. The resulting order is the order kept in
            // the returned list.
            List<Okres> utworzoneOkresy = MenadzerOkresow.StringOkresowNaKolekcje(stringOkresow).ToList();
            foreach (Okres okresBaza in utworzoneOkresy)
            {
                // The factory picks the AbstractOkres subtype for each parsed period.
                // DataRozpoczecia is then copied across from the parsed period.
                AbstractOkres okresDok = TypOkresuFactory.Inicjuj(okresBaza);
                okresDok.DataRozpoczecia = okresBaza.DataRozpoczecia;
                result.Add(okresDok);
            }
            return result;
        }

        public List<vDlug> WyciagnijvDlugiZOszczednosci(IEnumerable<vOszczednosc> oszczednosci)
        {
            // Keeps only the elements that are vDlug instances and casts them. Other savings types
            // and null entries fail the `is` test and are dropped.
            return oszczednosci.Where(w => w is vDlug).Select(s => s as vDlug).ToList();
        }

        public BazowavPlanowanaPlatnosc PobierzvPlanowanaPlatnosc(int idPlanowanaPlatnosc)
        {
            // Each lookup from here to the end filters on one record id and returns the first
            // match, or null when nothing matches.
            return _bazaDanych.PobierzvPlanowanePlatnosci($"IdPlanowanaPlatnosc={idPlanowanaPlatnosc}").FirstOrDefault();
        }

        public vZlecenieStaleWydatek PobierzZlecenieStaleWydatkow(int idZlecenieStale)
        {
            return _bazaDanych.PobierzvZleceniaStaleWydatkow($"IdZlecenieStale={idZlecenieStale}").FirstOrDefault();
        }

        public vZlecenieStalePrzychod PobierzZlecenieStalePrzychodow(int idZlecenieStale)
        {
            return _bazaDanych.PobierzvZleceniaStalePrzychodow($"IdZlecenieStale={idZlecenieStale}").FirstOrDefault();
        }

        public vZlecenieStalePrzelewu PobierzZlecenieStalePrzelewow(int idZlecenieStale)
        {
            return _bazaDanych.PobierzvZleceniaStalePrzelewow($"IdZlecenieStale={idZlecenieStale}").FirstOrDefault();
        }

        public vNieruchomoscInwentarz PobierzvNieruchomoscInwentarz(int idNieruchomoscInwentarz)
        {
            // The filter column here is IdInwentarz, not a name built from the parameter. The
            // remaining property and vehicle lookups likewise use their own id column names.
            return _bazaDanych.PobierzvNieruchomoscInwentarze($"IdInwentarz={idNieruchomoscInwentarz}").FirstOrDefault();
        }

        public vNieruchomoscOdczytLicznika PobierzvNieruchomoscOdczytLicznika(int idNieruchomoscOdczytLicznika)
        {
            return _bazaDanych.PobierzvNieruchomoscOdczytyLicznikow($"IdOdczytLicznika={idNieruchomoscOdczytLicznika}").FirstOrDefault();
        }

        internal vNieruchomoscRemont PobierzvNieruchomoscRemont(int idNieruchomoscRemont)
        {
            return _bazaDanych.PobierzvNieruchomoscRemonty($"IdRemont={idNieruchomoscRemont}").FirstOrDefault();
        }

        internal vNieruchomoscUbezpieczenie PobierzvNieruchomoscUbezpieczenie(int idUbezpieczenie)
        {
            return _bazaDanych.PobierzvNieruchomoscUbezpieczenia($"IdUbezpieczenie={idUbezpieczenie}").FirstOrDefault();
        }

        public vWierzytelnoscHistoriaSplaty PobierzvvWierzytelnoscHistoriaSplaty(int idWierzytelnoscHistoriaSplaty)
        {
            return _bazaDanych.PobierzvWierzytelnosciHistoriaSplat($"IdWierzytelnoscHistoriaSplaty={idWierzytelnoscHistoriaSplaty}").FirstOrDefault();
        }

        public vHistoriaPrzelewowOszczednosci PobierzvHistoriaPrzelewowOszczednosci(int idHistoriaPrzelewowOszczednosci)
        {
            return _bazaDanych.PobierzvHistoriaPrzelewowOszczednosci($"IdHistoriaPrzelewowOszczednosci={idHistoriaPrzelewowOszczednosci}").FirstOrDefault();
        }

        public vPojazdTankowanie PobierzvPojazdTankowanie(int idTankowanie)
        {
            return _bazaDanych.PobierzTankowaniaPojazdow($"IdTankowanie={idTankowanie}").FirstOrDefault();
        }

        internal vPojazdSerwis PobierzvPojazdSerwis(int idSerwis)
        {
            return _bazaDanych.PobierzSerwisyPojazdow($"IdSerwis={idSerwis}").FirstOrDefault();
        }

        internal vPojazdPrzeglad PobierzvPojazdPrzeglad(int idPrzeglad)
        {
            return _bazaDanych.PobierzPrzegladyPojazdow($"IdPrzeglad={idPrzeglad}").FirstOrDefault();
        }

        internal vPojazdUbezpieczenie PobierzvPojazdUbezpieczenie(int idUbezpieczenie)
        {
            return _bazaDanych.PobierzUbezpieczeniaPojazdow($"IdUbezpieczenie={idUbezpieczenie}").FirstOrDefault();
        }

        /// <summary>
        /// Returns the note by id without the Prywatna filter used in PobierzNotatkiDlaGrupyOsob,
        /// so private notes are returned here too.
        /// </summary>
        internal vNotatka PobierzvNotatke(int idNotatka)
        {
            return _bazaDanych.PobierzNotatki($"IdNotatka={idNotatka}").FirstOrDefault();
        }

        internal vDokument PobierzDokument(int idDokument)
        {
            return _bazaDanych.PobierzDokumenty($"IdDokument={idDokument}").FirstOrDefault();
        }
    }
}
