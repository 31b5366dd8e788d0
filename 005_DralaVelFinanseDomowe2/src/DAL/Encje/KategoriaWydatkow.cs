using HtmlAgilityPack;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.Wspolne;
using System.Data;
using System.Windows.Forms;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.MVP;
using Encja = DralaVel.BazaDanych._KlasaBazowa.Encja;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Expense category entity. Setters raise change notification and modification tracking only
    /// when the value actually differs. UtworzDrzewo writes tree positions (DrzewoId,
    /// DrzewoIdParent, NazwaGrupy) onto the passed instances.
    /// </summary>
    public class KategoriaWydatkow : BazowaKategoria, ICloneable
    {
        private int _IdKategoriaWydatkow;
        private Int32? _IdGrupaKategoriaWydatkow;
        private bool _DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym;

        private bool _Dobroczynnosc_Uwzglednij;
        private bool _Dobroczynnosc_PomniejszaPrzychody;

        #region Metody statyczne
        /// <summary>
        /// Metoda statyczna, ktora tworzy nowy obiekt KategoriaWydatkow z podanych parametrow
        /// </summary>
        /// <param name="widok"></param>
        /// <returns></returns>
        public static KategoriaWydatkow UtworzInstancje(IOknoDodajKategorieView widok, int idGrupaOsob)
        {
            // The group's abbreviation gets a leading space so it can be appended to the name
            // abbreviation. With no selected group, or an empty group abbreviation, nothing is
            // appended.
            String skrot = !string.IsNullOrEmpty(widok.WybranaGrupa?.Skrot) ? " " + widok.WybranaGrupa.Skrot : String.Empty;

            // New entities are marked as Nowy with a fresh GUID and a UTC modification time. The
            // group id stays null when no group was selected.
            KategoriaWydatkow res = new KategoriaWydatkow()
            {
                IdGrupaOsob = idGrupaOsob,
                IdGrupaKategoriaWydatkow = widok.WybranaGrupa == null ? (Int32?)null : GrupaKategoriaWydatkow.PobierzIDGrupy(widok.WybranaGrupa),
                IkonaBinarnie = DralaVel.Wspolne.Konwersje.ImageToByteArray(widok.Ikona),
                NazwaKategorii = widok.PodanaNazwa,
                Waga = widok.Waga,
                Widocznosc = widok.Widocznosc,
                Kolor = widok.Kolor,
                Skrot = widok.Skrot ?? MetodyStatyczne.UtworzSkrotZNazwy(widok.PodanaNazwa) + skrot,
                MoznaDodacPlatnosc = widok.MoznaDodacPlatnosc,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };
            return res;
        }

        /// <summary>
        /// Metoda statyczna, ktora tworzy drzewo z recznie podanych grup i kategorii
        /// </summary>
        /// <param name="grupy"></param>
        /// <param name="wszystkieKategorie"></param>
        /// <param name="sortowanieKategorii"></param>
        /// <param name="uwzglednijWidocznosc"></param>
        /// <returns></returns>
        public static List<KategoriaWydatkow> UtworzDrzewo(IEnumerable<GrupaKategoriaWydatkow> grupy, IEnumerable<KategoriaWydatkow> wszystkieKategorie, SortowanieKategorii sortowanieKategorii = SortowanieKategorii.Alfabetycznie, bool uwzglednijWidocznosc = true)
        {
            var res = new List<KategoriaWydatkow>();
            // Nodes are numbered 1, 2, 3… in output order. DrzewoId is therefore always positive
            // and unique within one call.
            int drzewoId = 0;
            // Each top-level node gets its own decreasing negative parent id (-2, -3, …). It never
            // equals any positive DrzewoId, so every root stays a root and no two roots share a
            // parent value.
            int drzewoIdParent = -1;

            switch (sortowanieKategorii)
            {
                // -----------------------------
                // SORTOWANIE ALFABETYCZNE
                // -----------------------------
                // Sortujemy grupy wraz z nie przypisanymi kategoriami. 
                // Odrazu po grupie wybieramy pierwszą kategorię z tej samej grupy.
                // Pozostałe sortujemy alfabetycznie, a następnie wg wagi.
                // Kategorię nie przydzielone do żadnychj grup sortujemy alfabetycznie.
                case SortowanieKategorii.Alfabetycznie:
                    // The key is the base Encja so groups and categories can share one sortable
                    // list. The branch below tells them apart by type.
                    var alfabetycznie = new List<KeyValuePair<Encja, string>>();

                    if (grupy != null)
                        foreach (var grupa in grupy.Where(w => uwzglednijWidocznosc ? w.Widocznosc == true : true))
                            alfabetycznie.Add(new KeyValuePair<Encja, string>(grupa, grupa.NazwaGrupy));

                    if (wszystkieKategorie != null)
                        foreach (var kategoria in wszystkieKategorie.Where(w => w.Usuniety == false && (uwzglednijWidocznosc ? w.Widocznosc == true : true) && w.IdGrupaKategoriaWydatkow == null))
                            alfabetycznie.Add(new KeyValuePair<Encja, string>(kategoria, kategoria.NazwaKategorii));

                    // Groups and ungrouped categories are merged into one list and ordered
                    // together by name. OrderBy is stable, so on equal names groups come first,
                    // because they were added first.
                    foreach (var o in alfabetycznie.OrderBy(w => w.Value))
                    {
                        // Jak grupa
                        if (o.Key is GrupaKategoriaWydatkow)
                        {
                            int idGrupy = (o.Key as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow;
                            var kategorie = wszystkieKategorie.Where(w => w.IdGrupaKategoriaWydatkow == idGrupy);

                            // A group appears in the tree only through the category whose
                            // IdTakiejSamejGrupy points back to it. Without such a category,
                            // neither the group nor any of its categories are emitted.
                            var kategoriaTakaSamaJakGrupa = kategorie.FirstOrDefault(w => w.IdTakiejSamejGrupy != null && w.IdTakiejSamejGrupy.Value == idGrupy);
                            if (kategoriaTakaSamaJakGrupa != null)
                            {
                                kategoriaTakaSamaJakGrupa.DrzewoId = ++drzewoId;
                                kategoriaTakaSamaJakGrupa.DrzewoIdParent = --drzewoIdParent;
                                res.Add(kategoriaTakaSamaJakGrupa);

                                // Children hang under the representative category's DrzewoId. For
                                // example, if the representative got 4, its children get 5, 6, …
                                // and all have parent 4.
                                int parentId = drzewoId;

                                // The representative category is excluded here, because
                                // IdTakiejSamejGrupy must be null, so it is not listed twice.
                                // Deleted and, when requested, hidden categories are skipped.
                                foreach (var kategoria in kategorie.Where(w => w.Usuniety == false && (uwzglednijWidocznosc ? w.Widocznosc == true : true) && w.IdTakiejSamejGrupy == null).OrderBy(w => w.NazwaKategorii).ThenBy(w => w.Waga))
                                {
                                    kategoria.DrzewoId = ++drzewoId;
                                    kategoria.DrzewoIdParent = parentId;
                                    // Children take the representative category's name as their
                                    // group name, not the group entity's name.
                                    kategoria.NazwaGrupy = kategoriaTakaSamaJakGrupa.NazwaKategorii;
                                    res.Add(kategoria);
                                }
                            }
                        }
                        else
                        // Jak kategoria nie przypisana do żadnej grupy.
                        if (o.Key is KategoriaWydatkow)
                        {
                            KategoriaWydatkow kategoria = o.Key as KategoriaWydatkow;
                            kategoria.DrzewoId = ++drzewoId;
                            kategoria.DrzewoIdParent = --drzewoIdParent;
                            res.Add(kategoria);
                        }
                    }
                    break;
                // -----------------------------
                // SORTOWANIE PO WADZE
                // -----------------------------
                // Sortujemy grupy wraz z nie przypisanymi kategoriami. 
                // Odrazu po grupie wybieramy pierwszą kategorię z tej samej grupy.
                // Pozostałe sortujemy wg podanej wagi, a następnie alfabetycznie.
                // Kategorię nie przydzielone do żadnychj grup sortujemy wg podanej wagi.
                case SortowanieKategorii.PoWadze:
                    var ka = new List<KeyValuePair<Encja, int>>();

                    if (grupy != null)
                        foreach (var grupa in grupy.Where(w => uwzglednijWidocznosc ? w.Widocznosc == true : true))
                            ka.Add(new KeyValuePair<Encja, int>(grupa, grupa.Waga));

                    if (wszystkieKategorie != null)
                        foreach (var kategoria in wszystkieKategorie.Where(w => w.Usuniety == false && (uwzglednijWidocznosc ? w.Widocznosc == true : true) && w.IdGrupaKategoriaWydatkow == null))
                            ka.Add(new KeyValuePair<Encja, int>(kategoria, kategoria.Waga));

                    // Ascending by weight, with the same stable merge of groups and ungrouped
                    // categories as the alphabetical case.
                    foreach (var o in ka.OrderBy(w => w.Value))
                    {
                        // Jak grupa
                        if (o.Key is GrupaKategoriaWydatkow)
                        {
                            int idGrupy = (o.Key as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow;
                            var kategorie = wszystkieKategorie.Where(w => w.IdGrupaKategoriaWydatkow == idGrupy);

                            var kategoriaTakaSamaJakGrupa = kategorie.FirstOrDefault(w => w.IdTakiejSamejGrupy != null && w.IdTakiejSamejGrupy.Value == idGrupy);
                            if (kategoriaTakaSamaJakGrupa != null)
                            {
                                kategoriaTakaSamaJakGrupa.DrzewoId = ++drzewoId;
                                kategoriaTakaSamaJakGrupa.DrzewoIdParent = --drzewoIdParent;
                                res.Add(kategoriaTakaSamaJakGrupa);

                                int parentId = drzewoId;

                                // Inside a group the order is by weight first, then by name. This
                                // is the reverse of the alphabetical case.
                                foreach (var kategoria in kategorie.Where(w => w.Usuniety == false && (uwzglednijWidocznosc ? w.Widocznosc == true : true) && w.IdTakiejSamejGrupy == null).OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii))
                                {
                                    kategoria.DrzewoId = ++drzewoId;
                                    kategoria.DrzewoIdParent = parentId;
                                    kategoria.NazwaGrupy = kategoriaTakaSamaJakGrupa.NazwaKategorii;
                                    res.Add(kategoria);
                                }
                            }
                        }
                        else
                        // Jak kategoria nie przypisana do żadnej grupy.
                        if (o.Key is KategoriaWydatkow)
                        {
                            KategoriaWydatkow kategoria = o.Key as KategoriaWydatkow;
                            // An ungrouped category is a root with no children, so it takes the
                            // next decreasing negative parent id.
                            kategoria.DrzewoId = ++drzewoId;
                            kategoria.DrzewoIdParent = --drzewoIdParent;
                            res.Add(kategoria);
                        }
                    }
                    break;
                default:
                    // Only the two sortings above are handled. Any other enum value fails instead
                    // of returning an empty tree.
                    throw new NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }
            return res;
                        
        }

        /// <summary>
        /// Metoda statyczna, ktora tworzy drzewo z recznie podanych grup i kategorii, ale jako id podaje tylko intyngery uzywane w bazie bez nazw
        /// </summary>
        /// <param name="grupy"></param>
        /// <param name="wszystkieKategorie"></param>
        /// <param name="sortowanieKategorii"></param>
        /// <returns></returns>
        public static Dictionary<int, List<int>> UtworzDrzewoInt(IEnumerable<GrupaKategoriaWydatkow> grupy, IEnumerable<KategoriaWydatkow> wszystkieKategorie, SortowanieKategorii sortowanieKategorii = SortowanieKategorii.Alfabetycznie)
        {
            // Maps the tree to database ids. A grouped category is listed under the id of its
            // group's representative category, in tree order, that category first; keying by a
            // category id, not the group id, keeps a group apart from an ungrouped category with
            // the same number. An ungrouped category is keyed by its own id and maps to a
            // one-element list of itself.
            Dictionary<int, List<int>> res = new Dictionary<int, List<int>>();

            // The tree is built with the default uwzglednijWidocznosc = true, so hidden groups and
            // categories never appear in this map.
            foreach (var g in UtworzDrzewo(grupy, wszystkieKategorie, sortowanieKategorii).GroupBy(g => g.IdGrupaKategoriaWydatkow))
            {
                // A null key collects the categories without a group. Each one becomes its own
                // entry.
                if (g.Key != null)
                    res[g.First().IdKategoriaWydatkow] = g.Select(w => w.IdKategoriaWydatkow).ToList();
                else
                    foreach (var id in g)
                        res[id.IdKategoriaWydatkow] = new List<int>() { id.IdKategoriaWydatkow };
            }

            return res;
        }
        #endregion
                
        public int IdKategoriaWydatkow
        {
            get { return _IdKategoriaWydatkow; }
            set
            {
                // Assigning the same value again raises no notification and does not mark the
                // entity modified.
                if (_IdKategoriaWydatkow != value)
                {
                    _IdKategoriaWydatkow = value;
                    onPropertyChangedPlusModyfikacja("IdKategoriaWydatkow");
                }
            }
        }

        public Int32? IdGrupaKategoriaWydatkow
        {
            get { return _IdGrupaKategoriaWydatkow; }
            set
            {
                if (_IdGrupaKategoriaWydatkow != value)
                {
                    _IdGrupaKategoriaWydatkow = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaKategoriaWydatkow");
                }
            }
        }

        /// <summary>
        /// Określa czy wydatek z zlecenia stałego powiazanego z kontem bankowym ma domyślnie pobierać kategorybecna dla niego po aktualizacji danych
        /// </summary>
        public bool DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym
        {
            get { return _DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym; }
            set
            {
                if (_DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym != value)
                {
                    _DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym = value;
                    onPropertyChangedPlusModyfikacja("DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym");
                }
            }
        }

        /// <summary>
        /// Zwraca tekst składający sie z id i nazwy (np.: 2 - test)
        /// </summary>
        public String IdNazwa
        {
            // Formatting is delegated to the base class, for example "2 - test".
            get { return base.ToString(this.IdKategoriaWydatkow, this.NazwaKategorii); }
        }

        /// <summary>
        /// Określa czy suma dobroczynnosci dodaje sie wydatkow sumy wydatkow.
        /// </summary>
        public Boolean Dobroczynnosc_Uwzglednij
        {
            get { return _Dobroczynnosc_Uwzglednij; }
            set
            {
                if(_Dobroczynnosc_Uwzglednij != value)
                {
                    _Dobroczynnosc_Uwzglednij = value;
                    onPropertyChangedPlusModyfikacja("Dobroczynnosc_Uwzglednij");
                }
            }
        }

        /// <summary>
        /// Określa czy odjąć od wszłkiej sumy przychodów danej dobroczynności.
        /// </summary>
        public Boolean Dobroczynnosc_PomniejszaPrzychody
        {
            get { return _Dobroczynnosc_PomniejszaPrzychody; }
            set
            {
                if(_Dobroczynnosc_PomniejszaPrzychody != value)
                {
                    _Dobroczynnosc_PomniejszaPrzychody = value;
                    onPropertyChangedPlusModyfikacja("Dobroczynnosc_PomniejszaPrzychody");
                }
            }
        }

        #region METODY PRYWATNE I PROTECTED        
        /// <summary>
        /// A category belongs to a group exactly when it has a group id. The representative
        /// category of a group also has one.
        /// </summary>
        protected override Boolean kategoriaNalezyDoJakiejsGrupy()
        {
            return this.IdGrupaKategoriaWydatkow.HasValue;
        }

        public override string ToString()
        {
            // Includes the tree positions to make the ordering easy to inspect.
            return $"DrzewoId={DrzewoId}, DrzewoIdParent={DrzewoIdParent}, Id={this.IdKategoriaWydatkow}, Nazwa={base.NazwaKategoriiIGrupy}";
        }
        #endregion

        public object Clone()
        {
            // MemberwiseClone is shallow. Reference members such as the icon bytes are shared with
            // the original.
            return this.MemberwiseClone() as KategoriaWydatkow;
        }

    }
}
