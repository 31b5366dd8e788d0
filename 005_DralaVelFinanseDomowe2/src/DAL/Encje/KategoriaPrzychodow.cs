/*
 * Defines the income category entity and two static helpers built on it. UtworzInstancje turns the
 * values entered in the add-category view into a new entity marked as added. UtworzDrzewo flattens
 * groups and categories into one list whose DrzewoId and DrzewoIdParent values describe a
 * two-level tree. That tree rests on IdGrupaKategoriaPrzychodow linking a category to its group,
 * and on one category per group whose IdTakiejSamejGrupy equals the group id, which represents the
 * group itself. Property setters raise the change notification only when the value actually
 * changes.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Kategoria dochodów
    /// </summary>
    public class KategoriaPrzychodow : BazowaKategoria, ICloneable
    {
        #region pola prywatne
        /// <summary>
        /// Backing fields for the properties below; each is written only through its setter, so
        /// every real change goes through onPropertyChangedPlusModyfikacja.
        /// </summary>
        private int _IdKategoriaPrzychodow;
        private int? _IdGrupaKategoriaPrzychodow;
        private bool _DomyslnaDlaPrzychoduZLokaty;
        private bool _Dobroczynnosc_Uwzglednij;

        #endregion pola prywatne

        #region metody statyczne

        /// <summary>
        /// Metoda tworząca nową instancję dochodu
        /// </summary>
        /// <param name="widok">Wskazana instancja</param>
        /// <returns>Instancja kategorii</returns>
        public static KategoriaPrzychodow UtworzInstancje(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            // Suffix for a generated abbreviation: a space plus the chosen group's Skrot, or empty
            // when no group is chosen or its Skrot is null or empty.
            var skrot = !string.IsNullOrEmpty(widok.WybranaGrupa?.Skrot) ? " " + widok.WybranaGrupa.Skrot : string.Empty;
            // Because ?? binds weaker than +, a Skrot typed in the view is used as is; only when
            // it is null is one built from the name plus the group suffix, e.g.
            // UtworzSkrotZNazwy(name) + " PR" for a group with Skrot "PR". Without a chosen group
            // the group id stays null. Dobroczynnosc_Uwzglednij starts as true, the modification
            // time is in UTC and RodzajModyfikacji is assigned last in the initializer.
            KategoriaPrzychodow nowaKategoria = new KategoriaPrzychodow()
            {
                IdGrupaOsob = idGrupaOsob,
                IdGrupaKategoriaPrzychodow = widok.WybranaGrupa == null ? (int?)null : BazowaGrupa.PobierzIDGrupy(widok.WybranaGrupa),
                IkonaBinarnie = Konwersje.ImageToByteArray(widok.Ikona),
                NazwaKategorii = widok.PodanaNazwa,
                Waga = widok.Waga,
                Widocznosc = widok.Widocznosc,
                Kolor = widok.Kolor,
                Skrot = widok.Skrot ?? MetodyStatyczne.UtworzSkrotZNazwy(widok.PodanaNazwa) + skrot,
                MoznaDodacPlatnosc = widok.MoznaDodacPlatnosc,
                Dobroczynnosc_Uwzglednij = true,
                DataModyfikacji = DateTime.UtcNow,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };

            return nowaKategoria;
        }

        /// <summary>
        /// Returns top-level nodes (visible groups and ungrouped categories) in the chosen order,
        /// each group followed directly by its own categories. Example, alphabetical: ungrouped
        /// "Bonus" gets DrzewoId=1, parent=-2; group "Praca" is represented by DrzewoId=2,
        /// parent=-3; its categories "Pensja" and "Premia" get 3 and 4, both with parent 2. The
        /// DrzewoId, DrzewoIdParent and NazwaGrupy fields of the passed-in objects are overwritten.
        /// </summary>
        public static List<KategoriaPrzychodow> UtworzDrzewo(IEnumerable<GrupaKategoriaPrzychodow> grupy,
            IEnumerable<KategoriaPrzychodow> wszystkieKategorie,
            SortowanieKategorii sortowanieKategorii = SortowanieKategorii.Alfabetycznie,
            bool uwzglednijWidocznosc = true)
        {
            List<KategoriaPrzychodow> wynik = new List<KategoriaPrzychodow>();
            // liczbikTree hands out consecutive positive ids across the whole list.
            int liczbikTree = 0;
            // parentIdTree is pre-decremented for each top-level node, so roots get distinct
            // negative parents starting at -2 that never collide with a positive DrzewoId.
            int parentIdTree = -1;

            switch (sortowanieKategorii)
            {
                case SortowanieKategorii.Alfabetycznie:
                    List<KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, string>> alfabetycznie = new List<KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, string>>();
                    if (grupy != null)
                    {
                        // When uwzglednijWidocznosc is false the filter lets every group through;
                        // groups are not filtered by deletion here.
                        foreach (var item in grupy.Where(w => (uwzglednijWidocznosc) ? w.Widocznosc : true))
                        {
                            alfabetycznie.Add(new KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja,string>(item, item.NazwaGrupy));
                        }
                    }
                    if (wszystkieKategorie != null)
                    {
                        // Only categories outside any group become roots; grouped ones are added
                        // later under their group.
                        foreach (var item in wszystkieKategorie.Where(w => w.Usuniety == false &&
                            ((uwzglednijWidocznosc) ? w.Widocznosc : true) && w.IdGrupaKategoriaPrzychodow == null))
                        {
                            alfabetycznie.Add(new KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, string>(item, item.NazwaKategorii));
                        }
                    }
                    // OrderBy is stable, so on equal names groups stay ahead of categories because
                    // they were added first.
                    foreach (var item in alfabetycznie.OrderBy(w => w.Value))
                    {
                        var nodeGrupa = item.Key as GrupaKategoriaPrzychodow;
                        if (nodeGrupa != null)
                        {
                            int idGrupy = nodeGrupa.IdGrupaKategoriaPrzychodow;
                            // All categories of this group, including its representative; the
                            // query is enumerated again for the lookup and for the children.
                            var kategorieItem = wszystkieKategorie
                                .Where(w => w.IdGrupaKategoriaPrzychodow == idGrupy);
                            // The representative category carries the group in the tree and gives
                            // its children their NazwaGrupy.
                            var grupaItem = kategorieItem
                                .FirstOrDefault(w => w.IdTakiejSamejGrupy.HasValue && w.IdTakiejSamejGrupy.Value == idGrupy);
                            // A group with no representative category is left out together with
                            // all its categories.
                            if (grupaItem != null)
                            {
                                grupaItem.DrzewoId = ++liczbikTree;
                                grupaItem.DrzewoIdParent = --parentIdTree;
                                wynik.Add(grupaItem);
                                // Remembers the representative's DrzewoId before children advance
                                // the counter, so every child points to it.
                                int lokalnyParentIdTree = liczbikTree;
                                // The representative is excluded by IdTakiejSamejGrupy == null;
                                // children are ordered by name, then by weight.
                                foreach (var subItem in kategorieItem
                                    .Where(w => w.Usuniety == false &&
                                        ((uwzglednijWidocznosc) ? w.Widocznosc : true) && w.IdTakiejSamejGrupy == null)
                                    .OrderBy(w => w.NazwaKategorii)
                                    .ThenBy(w => w.Waga))
                                {
                                    subItem.DrzewoId = ++liczbikTree;
                                    subItem.DrzewoIdParent = lokalnyParentIdTree;
                                    // Children get the representative's category name as their
                                    // group name, not the group entity's NazwaGrupy.
                                    subItem.NazwaGrupy = grupaItem.NazwaKategorii;
                                    wynik.Add(subItem);
                                }
                            }
                        }
                        else
                        {
                            var kategoriaItem = item.Key as KategoriaPrzychodow;

                            if (kategoriaItem != null)
                            {
                                // An ungrouped category is a root and gets its own negative
                                // parent, like a group's representative.
                                kategoriaItem.DrzewoId = ++liczbikTree;
                                kategoriaItem.DrzewoIdParent = --parentIdTree;
                                wynik.Add(kategoriaItem);
                            }
                        }
                    }
                    break;
                case SortowanieKategorii.PoWadze:
                    List<KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, int>> poWadze = new List<KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, int>>();
                    if (grupy != null)
                    {
                        foreach (var item in grupy.Where(w => (uwzglednijWidocznosc) ? w.Widocznosc : true))
                        {
                            poWadze.Add(new KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, int>(item, item.Waga));
                        }
                    }
                    if (wszystkieKategorie != null)
                    {
                        foreach (var item in wszystkieKategorie.Where(w => w.Usuniety == false &&
                            ((uwzglednijWidocznosc) ? w.Widocznosc : true) && w.IdGrupaKategoriaPrzychodow == null))
                        {
                            poWadze.Add(new KeyValuePair<DralaVel.BazaDanych._KlasaBazowa.Encja, int>(item, item.Waga));
                        }
                    }
                    // Same walk as the alphabetical case, ordered by Waga; on equal weight, groups
                    // come first.
                    foreach (var item in poWadze.OrderBy(w => w.Value))
                    {
                        var nodeGrupa = item.Key as GrupaKategoriaPrzychodow;
                        if (nodeGrupa != null)
                        {
                            int idGrupy = nodeGrupa.IdGrupaKategoriaPrzychodow;
                            var kategorieItem = wszystkieKategorie
                                .Where(w => w.IdGrupaKategoriaPrzychodow == idGrupy);
                            var grupaItem = kategorieItem
                                .FirstOrDefault(w => w.IdTakiejSamejGrupy.HasValue && w.IdTakiejSamejGrupy.Value == idGrupy);
                            if (grupaItem != null)
                            {
                                grupaItem.DrzewoId = ++liczbikTree;
                                grupaItem.DrzewoIdParent = --parentIdTree;
                                wynik.Add(grupaItem);
                                int lokalnyParentIdTree = liczbikTree;
                                foreach (var subItem in kategorieItem
                                    .Where(w => w.Usuniety == false &&
                                        ((uwzglednijWidocznosc) ? w.Widocznosc : true) && w.IdTakiejSamejGrupy == null)
                                    .OrderBy(w => w.Waga)
                                    .ThenBy(w => w.NazwaKategorii)
                                    )
                                {
                                    subItem.DrzewoId = ++liczbikTree;
                                    subItem.DrzewoIdParent = lokalnyParentIdTree;
                                    subItem.NazwaGrupy = grupaItem.NazwaKategorii;
                                    wynik.Add(subItem);
                                }
                            }
                        }
                        else
                        {
                            var kategoriaItem = item.Key as KategoriaPrzychodow;

                            if (kategoriaItem != null)
                            {
                                kategoriaItem.DrzewoId = ++liczbikTree;
                                kategoriaItem.DrzewoIdParent = --parentIdTree;
                                wynik.Add(kategoriaItem);
                            }
                        }
                    }
                    break;
                default:
                    // Any other SortowanieKategorii value is rejected instead of returning an
                    // empty list.
                    throw new NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }

            return wynik;
        }

        #endregion metody statyczne

        #region konstruktory i destruktory

        #endregion konstruktory i destruktory

        #region publiczne własności

        /// <summary>
        /// Identyfikator kategorii przychodów
        /// </summary>
        public int IdKategoriaPrzychodow
        {
            get { return _IdKategoriaPrzychodow; }
            set
            {
                // The equality check keeps repeated assignment of the same id from raising a
                // notification; the other setters follow the same pattern.
                if (_IdKategoriaPrzychodow != value)
                {
                    _IdKategoriaPrzychodow = value;
                    onPropertyChangedPlusModyfikacja("IdKategoriaPrzychodow");
                }
            }
        }

        /// <summary>
        /// ID wiążące z grupą
        /// </summary>
        public int? IdGrupaKategoriaPrzychodow
        {
            get { return _IdGrupaKategoriaPrzychodow; }
            set
            {
                // Comparing int? values treats two nulls as equal, so clearing an already empty
                // group id raises nothing.
                if (_IdGrupaKategoriaPrzychodow != value)
                {
                    _IdGrupaKategoriaPrzychodow = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaKategoriaPrzychodow");
                }
            }
        }

        /// <summary>
        /// Czy do tej kategorii dochodów automatycznie przypisac wolne środki z lokat
        /// </summary>
        public bool DomyslnaDlaPrzychoduZLokaty
        {
            get { return _DomyslnaDlaPrzychoduZLokaty; }
            set
            {
                if (_DomyslnaDlaPrzychoduZLokaty != value)
                {
                    _DomyslnaDlaPrzychoduZLokaty = value;
                    onPropertyChangedPlusModyfikacja("DomyslnaDlaPrzychoduZLokaty");
                }
            }
        }
        /// <summary>
        /// Id + Nazwa kategorii
        /// </summary>
        public string IdNazwa { get { return ToString(IdKategoriaPrzychodow, NazwaKategorii); } }

        /// <summary>
        /// Pole informujące czy transakcje w tej kategorii mają być uwzględniane w dobroczynności
        /// </summary>
        public bool Dobroczynnosc_Uwzglednij
        {
            get { return _Dobroczynnosc_Uwzglednij; }
            set
            {
                if (_Dobroczynnosc_Uwzglednij != value)
                {
                    _Dobroczynnosc_Uwzglednij = value;
                    onPropertyChangedPlusModyfikacja("Dobroczynnosc_Uwzglednij");
                }
            }
        }

        #endregion publiczne własności

        #region metody prywatne

        /// <summary>
        /// A category counts as grouped exactly when it has a group id; its value alone is not
        /// checked.
        /// </summary>
        protected override bool kategoriaNalezyDoJakiejsGrupy()
        {
            return IdGrupaKategoriaPrzychodow.HasValue;
        }

        #endregion metody prywatne

        #region metody publiczne

        public override string ToString()
        {
            // Format indices are reordered so the text begins with the tree ids, e.g. "DrzewoId=3,
            // DrzewoIdParent=2, Id=7, Nazwa=...".
            return string.Format("DrzewoId={2}, DrzewoIdParent={3}, Id={0}, Nazwa={1}", IdKategoriaPrzychodow, NazwaKategoriiIGrupy, DrzewoId, DrzewoIdParent);
        }

        public object Clone()
        {
            // MemberwiseClone keeps the runtime type, so the cast does not yield null; the copy is
            // shallow and shares any reference-type members with the original.
            return this.MemberwiseClone() as KategoriaPrzychodow;
        }

        #endregion metody publiczne

    }
}
