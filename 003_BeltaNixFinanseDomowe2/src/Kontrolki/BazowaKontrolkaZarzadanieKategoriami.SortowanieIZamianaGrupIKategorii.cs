/*
 * Part of a generic control that manages expense or income categories and their groups. It orders
 * groups and categories alphabetically by rewriting their Waga values, and it turns a group into a
 * plain category or a category into a group. Every method works on the shared Grupy and Kategorie
 * collections and picks the expense or income branch from the runtime type of K or of the item.
 * The sorting methods show a wait form and set TrwaAktualizacjaDrzewa while they work; when asked,
 * they clear it and rebuild the tree with OdswiezDrzewoKategorii. The conversion methods write to
 * BazaDanych first and only then update Grupy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DevExpress.XtraTreeList;
using DevExpress.XtraSplashScreen;
using System.Drawing;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G, K> : BazowaKontrolkaZTlumaczem
        where G : BazowaGrupa, new()
        where K : BazowaKategoria, new()
    {

        #region Prywatne

        /// <summary>
        /// Hit-tests the node under the current mouse position, converted to the tree's client
        /// coordinates. Move is offered only when both nodes exist and differ, so dropping a node
        /// on itself or on empty space yields None.
        /// </summary>
        private DragDropEffects getDragDropEffect(DevExpress.XtraTreeList.TreeList tl, DevExpress.XtraTreeList.Nodes.TreeListNode dragNode)
        {
            System.Drawing.Point mousePt = ((Control)tl).PointToClient(Control.MousePosition);
            DevExpress.XtraTreeList.Nodes.TreeListNode dropNode = tl.CalcHitInfo(mousePt).Node;
            if (dragNode != null && dropNode != null && dragNode != dropNode)
                return DragDropEffects.Move;
            return DragDropEffects.None;
        }

        /// <summary>
        /// Pobiera informację, czy grupa do której dana kategoria należy jest aktywna
        /// </summary>
        /// <param name="kategoria">Obiekt kategorii</param>
        protected Boolean pobierzWidocznoscGrupyDlaKategorii(K kategoria)
        {
            // A category without a group id, or whose group is not in Grupy, counts as visible;
            // otherwise the group's own Widocznosc decides.
            G grupa = pobierzGrupeDlaKategorii(kategoria);
            if (grupa == null)
                return true;
            else
                return grupa.Widocznosc;
        }

        /// <summary>
        /// Pobiera listę kategorii z określonej grupy
        /// </summary>
        /// <param name="idGrupy">ID grupy</param>
        /// <param name="pobierajRowniezUsuniete">true - Zwraca również elementy usunięte i ukryte przez użytkownika, false - Zwraca tylko elementy nieukryte</param>
        /// <returns>Lista kategorii typu K</returns>
        private List<K> pobierzKategorieZGrupy(int idGrupy, Boolean pobierajRowniezUsuniete = false)
        {
            // Returns an empty list when Kategorie is null. Because && binds tighter than ?:, the
            // filter first requires (not deleted, or deleted allowed) and a group id, and then
            // compares that id with idGrupy; categories with no group never match.
            var tempList = new List<K>();

            if (Kategorie != null)
            {
                // The type of K picks which group-id property is read; any other K throws, but
                // only when Kategorie is not null.
                if (typeof(K) == typeof(KategoriaWydatkow))
                {
                    foreach (K item in Kategorie.Where(w => (pobierajRowniezUsuniete || !w.Usuniety) && (w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.HasValue ? (w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.Value == idGrupy : false))
                    {
                        tempList.Add(item);
                    }
                }
                else if (typeof(K) == typeof(KategoriaPrzychodow))
                {
                    foreach (K item in Kategorie.Where(w => (pobierajRowniezUsuniete || !w.Usuniety) && (w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.HasValue ? (w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.Value == idGrupy : false))
                    {
                        tempList.Add(item);
                    }
                }
                else
                    throw new NotImplementedException("Nieznana kategoria " + typeof(K).ToString());
            }

            return tempList;
        }

        /// <summary>
        /// Pobiera grupę dla kategorii
        /// </summary>
        /// <param name="kategoria">Obiekt kategorii</param>
        /// <returns>Grupa obiektu</returns>
        private G pobierzGrupeDlaKategorii(K kategoria)
        {
            // Returns null (default of G) when the category has no group id, when Grupy is null,
            // when no group carries that id, or when the category is neither known type.
            int? IDGrupy = BazowaKategoria.PobierzIDGrupyDlaKategorii(kategoria);

            if (IDGrupy.HasValue)
            {
                if (kategoria is KategoriaWydatkow)
                {
                    if (Grupy == null)
                        return default(G);
                    else
                        return Grupy.FirstOrDefault(w => (w as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow == IDGrupy.Value);
                }
                else if (kategoria is KategoriaPrzychodow)
                {
                    if (Grupy == null)
                        return default(G);
                    else
                        return Grupy.FirstOrDefault(w => (w as GrupaKategoriaPrzychodow).IdGrupaKategoriaPrzychodow == IDGrupy.Value);
                }
                else
                    return default(G);
            }
            else
                return default(G);
        }

        /// <summary>
        /// Przygotowuje listę wszystkich dostępnych kategorii i grup w celu ich posortowania
        /// </summary>
        /// <returns>Lista elementów (Nazwa, Waga, Obiekt)</returns>
        private List<DoSortowania> utworzListeDoSortowania()
        {
            // The list holds only top-level tree items: every group, plus categories that are not
            // deleted and have no group. Categories inside groups are left out, so sortujGrupyAZ
            // never changes their weights.
            List<DoSortowania> lista = new List<DoSortowania>();

            if (Grupy != null)
                foreach (G item in Grupy.OrderBy(w => w.Waga).ThenBy(w => w.NazwaGrupy))
                {
                    lista.Add(new DoSortowania()
                    {
                        Nazwa = item.NazwaGrupy,
                        Waga = item.Waga,
                        Obiekt = item,
                    });
                }

            if (Kategorie != null)
            {
                if (typeof(K) == typeof(KategoriaWydatkow))
                {
                    // Only ungrouped categories qualify here; grouped ones are renumbered within
                    // their group by sortujKategorieAZ.
                    foreach (K item in Kategorie.Where(w => !w.Usuniety && !(w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.HasValue).OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii))
                    {
                        lista.Add(new DoSortowania()
                        {
                            Nazwa = item.NazwaKategorii,
                            Waga = item.Waga,
                            Obiekt = item
                        });
                    }
                }
                else if (typeof(K) == typeof(KategoriaPrzychodow))
                {
                    foreach (K item in Kategorie.Where(w => !w.Usuniety && !(w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.HasValue).OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii))
                    {
                        lista.Add(new DoSortowania()
                        {
                            Nazwa = item.NazwaKategorii,
                            Waga = item.Waga,
                            Obiekt = item
                        });
                    }
                }
                else
                    throw new NotImplementedException("Nieznana kategoria " + typeof(K).ToString());
            }

            return lista;
        }

        /// <summary>
        /// Ustawia widoczność kategoriom w określonej grupie
        /// </summary>
        /// <param name="idGrupy">ID grupy</param>
        /// <param name="widocznosc">Wartość do zapisania w polu widoczności</param>
        private void ustawWidocznoscKategoriomWGrupie(int idGrupy, Boolean widocznosc)
        {
            try
            {
                // List-change notifications are switched off so the bound tree is not notified
                // once per changed category. The finally block switches them back on even if the
                // loop or the type check throws.
                Kategorie.RaiseListChangedEvents = false;

                if (typeof(K) == typeof(KategoriaWydatkow))
                {
                    // Unlike pobierzKategorieZGrupy, this filter does not skip deleted categories,
                    // so hidden members of the group get the same visibility.
                    foreach (K kategoria in Kategorie.Where(w => (w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.HasValue ? (w as KategoriaWydatkow).IdGrupaKategoriaWydatkow.Value == idGrupy : false))
                    {
                        // Each matching category gets a fresh UTC modification time along with the
                        // new visibility; nothing is saved to the database here.
                        kategoria.DataModyfikacji = DateTime.UtcNow;
                        kategoria.Widocznosc = widocznosc;
                    }

                    return;
                }
                else if (typeof(K) == typeof(KategoriaPrzychodow))
                {
                    foreach (K kategoria in Kategorie.Where(w => (w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.HasValue ? (w as KategoriaPrzychodow).IdGrupaKategoriaPrzychodow.Value == idGrupy : false))
                    {
                        kategoria.DataModyfikacji = DateTime.UtcNow;
                        kategoria.Widocznosc = widocznosc;
                    }

                    return;
                }
                else
                    throw new NotImplementedException("Nieznana kategoria " + typeof(K).ToString());
            }
            finally
            {
                Kategorie.RaiseListChangedEvents = true;
            }
        }

        /// <summary>
        /// Porządkuje elementy grup alfabetycznie i ustawia wartości wag.
        /// </summary>
        /// <param name="malejaco">Flaga pozwalająca określić, które litery alfabetu będą pokazywane na początku. False - Od A, True od Z.</param>
        /// <param name="przerwijAktualizacjeDrzewa">True - Po zakończeniu przeprowadzenia akcji, TreeList będzie odświeżone. False - Funkcję należy wykonać ręcznie. Do tego czasu mogą trwać procesy przetwarzające dane</param>
        private void sortujGrupyAZ(bool malejaco = false, bool przerwijAktualizacjeDrzewa = true)
        {
            // A wait form is shown only when none is open yet, so a nested call reuses the
            // caller's form; its description is set in either case.
            if (SplashScreenManager.Default == null)
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);

            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

            // When przerwijAktualizacjeDrzewa is false the flag stays set after return, and the
            // caller must clear it and call OdswiezDrzewoKategorii.
            TrwaAktualizacjaDrzewa = true;

            try
            {
                // Utworzenie listy grup i kategorii do sortowania
                List<DoSortowania> items = utworzListeDoSortowania();

                // Sortowanie wszystkich elementów po nazwie
                int waga = (malejaco ? Grupy.Count : 0);
                // Groups and ungrouped categories are ordered together by name and share one
                // counter, so they interleave. Ascending, names C, A, B get A=1, B=2, C=3.
                // Descending, the counter starts at Grupy.Count and is decremented before use:
                // with three groups and no ungrouped categories, A=2, B=1, C=0.
                foreach (DoSortowania item in items.OrderBy(w => w.Nazwa))
                {
                    if (item.Obiekt is K)
                    {
                        BazowaKategoria kategoria = (item.Obiekt as K);
                        kategoria.Waga = (malejaco ? --waga : ++waga);
                    }
                    else if (item.Obiekt is G)
                    {
                        BazowaGrupa grupa = (item.Obiekt as G);
                        grupa.Waga = (malejaco ? --waga : ++waga);
                    }
                }
            }
            finally
            {
                // The finally block also runs when sorting throws, so with
                // przerwijAktualizacjeDrzewa true the flag is always cleared and the tree
                // refreshed.
                if (przerwijAktualizacjeDrzewa)
                {
                    TrwaAktualizacjaDrzewa = false;
                    OdswiezDrzewoKategorii();
                }
            }
        }

        /// <summary>
        /// Porządkuje elementy kategorii w grupie/grupach alfabetycznie i ustawia wartości wag. Opcję można wykonać na grupach.
        /// </summary>
        /// <param name="malejaco">Flaga pozwalająca określić, które litery alfabetu będą pokazywane na początku. False - Od A, True od Z.</param>
        /// <param name="przerwijAktualizacjeDrzewa">True - Po zakończeniu przeprowadzenia akcji, TreeList będzie odświeżone. False - Funkcję należy wykonać ręcznie. Do tego czasu mogą trwać procesy przetwarzające dane</param>
        private void sortujKategorieAZ(bool malejaco = false, bool przerwijAktualizacjeDrzewa = true)
        {
            if (SplashScreenManager.Default == null)
                SplashScreenManager.ShowForm(null, typeof(WaitFormOknoGlowne), true, false, false, 500);

            SplashScreenManager.Default.SetWaitFormDescription(t("trwa aktualizacja drzewa"));

            TrwaAktualizacjaDrzewa = true;

            try
            {
                // When Kategorie is null nothing is renumbered, but the finally block still
                // refreshes the tree.
                if (Kategorie != null)
                {
                    // The focused node decides the scope. A group node sorts that group's
                    // categories. A category node sorts its siblings. A top-level category falls
                    // back to sorting all top-level items. No focus, or a node without a Tag,
                    // sorts every grouped category.
                    if (treeListKatPokaz.FocusedNode != null && treeListKatPokaz.FocusedNode.Tag != null)
                    {
                        if (treeListKatPokaz.FocusedNode.Tag is G)
                        {
                            // Only the group's non-deleted categories are renumbered. For three
                            // names, ascending order gives 1, 2, 3; descending gives 2, 1, 0,
                            // because the counter starts at the list size.
                            List<K> lista = pobierzKategorieZGrupy(BazowaGrupa.PobierzIDGrupy(treeListKatPokaz.FocusedNode.Tag as G));
                            int waga = (malejaco ? lista.Count : 0);
                            foreach (K item in lista.OrderBy(w => w.NazwaKategorii))
                            {
                                BazowaKategoria kategoria = (item as K);
                                kategoria.Waga = (malejaco ? --waga : ++waga);
                            }

                            return;
                        }
                        else if (treeListKatPokaz.FocusedNode.Tag is K)
                        {
                            // A category's siblings are the categories of the group stored in its
                            // parent node's Tag.
                            TreeListNode parentNode = treeListKatPokaz.FocusedNode.ParentNode;

                            if (parentNode != null && parentNode.Tag != null)
                            {
                                List<K> lista = pobierzKategorieZGrupy(BazowaGrupa.PobierzIDGrupy(parentNode.Tag as G));
                                int waga = (malejaco ? lista.Count : 0);
                                foreach (K item in lista.OrderBy(w => w.NazwaKategorii))
                                {
                                    BazowaKategoria kategoria = (item as K);
                                    kategoria.Waga = (malejaco ? --waga : ++waga);
                                }
                                return;
                            }
                            else
                            {
                                // A category with no parent group node is a top-level item, so
                                // groups and ungrouped categories are sorted instead. That call
                                // refreshes the tree itself, and this method's finally block then
                                // runs as well.
                                sortujGrupyAZ(malejaco);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Przypadek, gdy żaden element nie jest wybrany

                        int waga = (malejaco ? Kategorie.Count : 0);
                        // Every category with a group id is renumbered in one sequence across all
                        // groups, deleted ones included. The descending counter starts at
                        // Kategorie.Count, which also counts ungrouped categories, so weights stay
                        // at or above zero.
                        foreach (K item in Kategorie.Where(w => BazowaKategoria.PobierzIDGrupyDlaKategorii(w).HasValue).OrderBy(w => w.NazwaKategorii))
                        {
                            BazowaKategoria kategoria = (item as K);
                            kategoria.Waga = (malejaco ? --waga : ++waga);
                        }

                        return;
                    }
                }
            }
            finally
            {
                if (przerwijAktualizacjeDrzewa)
                {
                    TrwaAktualizacjaDrzewa = false;
                    OdswiezDrzewoKategorii();
                }
            }
        }

        /// <summary>
        /// Zamienia grupę kategorii na pojedynczą kategorię, porzucając dotychczasową grupę.
        /// </summary>
        /// <param name="grupa">Wybrana grupa</param>
        private void zamienGrupeNaKategorie(G grupa)
        {
            // The group's categories are fetched including deleted ones, so a category hidden when
            // it became this group is found and restored too.
            int id = BazowaGrupa.PobierzIDGrupy(grupa);

            List<K> kategorieGrupy = pobierzKategorieZGrupy(id, true);

            if (kategorieGrupy.Count > 0)
            {
                foreach (K item in kategorieGrupy)
                {
                    // BeginUpdate and EndUpdate(false) bracket the edits; EndUpdate runs in
                    // finally, so the category leaves update mode even when the save or the type
                    // check throws.
                    item.BeginUpdate();
                    try
                    {
                        // This is the abbreviation the category would have with this group's
                        // suffix. If the current Skrot equals it, the suffix was generated and is
                        // dropped by regenerating a plain abbreviation; a custom Skrot is kept.
                        string skrotNazwy = wygenerujSkrotDlaNazwy(item.NazwaKategorii, grupa.Skrot);

                        item.IdTakiejSamejGrupy = null; // Ponieważ ustawiał wartość, chcemy ją usunąć.
                        // Usuniety is cleared, so a category that zamienKategorieNaGrupe marked as
                        // deleted becomes visible again.
                        item.Usuniety = false;
                        item.Skrot = (item.Skrot == skrotNazwy ? wygenerujSkrotDlaNazwy(item.NazwaKategorii) : item.Skrot);

                        // Removing the group link makes the category top-level; the change is then
                        // saved with the update call that matches its type.
                        BazowaKategoria.WyczyscGrupeKategorii(item);
                        item.DataModyfikacji = DateTime.UtcNow;

                        if (item is KategoriaWydatkow)
                        {
                            BazaDanych.UpdateKategoriaWydatkow(item as KategoriaWydatkow);
                        }
                        else if (item is KategoriaPrzychodow)
                        {
                            BazaDanych.UpdateKategoriaPrzychodow(item as KategoriaPrzychodow);
                        }
                        else
                            throw new NotImplementedException("Nieznana kategoria " + item.GetType().ToString());
                    }
                    finally
                    {
                        item.EndUpdate(false);
                    }
                }
            }

            // The group is deleted only after all its categories were detached and saved. It is
            // then removed from Grupy by reference, so the in-memory list matches the database.
            if (grupa is GrupaKategoriaWydatkow)
            {
                BazaDanych.DeleteGrupaKategoriaWydatkow(grupa as GrupaKategoriaWydatkow);
            }
            else if (grupa is GrupaKategoriaPrzychodow)
            {
                BazaDanych.DeleteGrupaKategoriaPrzychodow(grupa as GrupaKategoriaPrzychodow);
            }
            else
                throw new NotImplementedException("Nieznana grupa " + grupa.GetType().ToString());

            Grupy.Remove(grupa);
        }

        /// <summary>
        /// Zamienia kategorię na grupę kategorii, z własną nazwą grupy, nadając jej zarazem kategorię
        /// </summary>
        /// <param name="kategoria">Wybrana kategoria</param>
        private void zamienKategorieNaGrupe(K kategoria)
        {
            BazowaGrupa grupa;

            if (kategoria is KategoriaWydatkow)
            {
                // The new group copies the category's person group, name, icon, colour, visibility
                // and payment flag. Skrot follows the same rule as in zamienGrupeNaKategorie: a
                // Skrot equal to the generated abbreviation with the current group's suffix
                // becomes a plain abbreviation, and a custom one is copied. With no current group
                // there is no suffix.
                GrupaKategoriaWydatkow grupaDlaKategoriiW = pobierzGrupeDlaKategorii(kategoria) as GrupaKategoriaWydatkow;
                string skrotNazwy = wygenerujSkrotDlaNazwy(kategoria.NazwaKategorii, grupaDlaKategoriiW?.Skrot);

                grupa = new GrupaKategoriaWydatkow()
                {
                    IdGrupaOsob = kategoria.IdGrupaOsob,
                    NazwaGrupy = kategoria.NazwaKategorii,
                    IkonaBinarnie = kategoria.IkonaBinarnie,
                    Kolor = kategoria.Kolor,
                    Skrot = kategoria.Skrot == skrotNazwy ? wygenerujSkrotDlaNazwy(kategoria.NazwaKategorii) : kategoria.Skrot,
                    Widocznosc = kategoria.Widocznosc,
                    MoznaDodacPlatnosc = kategoria.MoznaDodacPlatnosc,
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                };

                // The group is inserted before the category is touched, because the category then
                // takes the group's id from it.
                BazaDanych.InsertGrupaKategoriaWydatkow(grupa as GrupaKategoriaWydatkow);
            }
            else if (kategoria is KategoriaPrzychodow)
            {
                GrupaKategoriaPrzychodow grupaDlaKategoriiP = pobierzGrupeDlaKategorii(kategoria) as GrupaKategoriaPrzychodow;
                string skrotNazwy = wygenerujSkrotDlaNazwy(kategoria.NazwaKategorii, grupaDlaKategoriiP?.Skrot);

                grupa = new GrupaKategoriaPrzychodow()
                {
                    IdGrupaOsob = kategoria.IdGrupaOsob,
                    NazwaGrupy = kategoria.NazwaKategorii,
                    IkonaBinarnie = kategoria.IkonaBinarnie,
                    Kolor = kategoria.Kolor,
                    Skrot = kategoria.Skrot == skrotNazwy ? wygenerujSkrotDlaNazwy(kategoria.NazwaKategorii) : kategoria.Skrot,
                    Widocznosc = kategoria.Widocznosc,
                    MoznaDodacPlatnosc = kategoria.MoznaDodacPlatnosc,
                    DataModyfikacji = DateTime.UtcNow,
                    GUID = Encja.GetNewGuid(),
                };

                BazaDanych.InsertGrupaKategoriaPrzychodow(grupa as GrupaKategoriaPrzychodow);
            }
            else
                throw new NotImplementedException("Nieznana kategoria " + kategoria.GetType().ToString());

            kategoria.BeginUpdate();

            try
            {
                // The category is kept but hidden. It records the new group's id in
                // IdTakiejSamejGrupy, gets a plain abbreviation, is marked Usuniety and is moved
                // into the new group, so pobierzKategorieZGrupy without deleted items does not
                // list it.
                kategoria.IdTakiejSamejGrupy = BazowaGrupa.PobierzIDGrupy(grupa);
                kategoria.Skrot = wygenerujSkrotDlaNazwy(kategoria.NazwaKategorii);
                kategoria.Usuniety = true;

                BazowaKategoria.UstawGrupeKategorii(kategoria, grupa);
                kategoria.DataModyfikacji = DateTime.UtcNow;

                if (kategoria is KategoriaWydatkow)
                {
                    BazaDanych.UpdateKategoriaWydatkow(kategoria as KategoriaWydatkow);
                }
                else if (kategoria is KategoriaPrzychodow)
                {
                    BazaDanych.UpdateKategoriaPrzychodow(kategoria as KategoriaPrzychodow);
                }
            }
            finally
            {
                kategoria.EndUpdate(false);
            }

            // Reached only when both database writes completed without throwing, so Grupy gains
            // the group only after it exists in the database.
            Grupy.Add(grupa as G);
        }

        /// <summary>
        /// Generuje skrót dla określonej nazwy, dodająć do niego opcjonalny sufix
        /// </summary>
        /// <param name="nazwa">Nazwa, z której zostanie utworzony skrót</param>
        /// <param name="sufix">Sufix, który zostanie dodany na końcu skrótu</param>
        private string wygenerujSkrotDlaNazwy(string nazwa, string sufix = null)
        {
            // A null, empty or whitespace suffix gives the bare abbreviation; otherwise the suffix
            // follows after one space, so suffix "X" yields the abbreviation plus " X".
            if (String.IsNullOrWhiteSpace(sufix))
                return MetodyStatyczne.UtworzSkrotZNazwy(nazwa);
            else
                return MetodyStatyczne.UtworzSkrotZNazwy(nazwa) + " " + sufix;
        }

        #endregion // Prywatne
    }
}
