/*
 * Removes, edits and regroups household expenses in the main-window presenter, and relays filter
 * changes to the expense grouping. usunPowiazaniaWydatkowZEncjami collects everything tied to a
 * set of expenses through ZwrocDanePowiazaneZWydatkami. It handles payment link rows for receipts,
 * properties, persons and vehicles by marking, saving and removing them from the view, and unhooks
 * the expense from property and vehicle records in memory. EdytujWydatki sends each row from the
 * multi-category dialog either to aktualizujWydatek, which rewrites an existing row, recalculates
 * savings, logs the edit and relinks entities, or to DodajWydatek as a new expense. The two
 * AktualizujWyswietlaneWydatki overloads only delegate to _grupowanieWydatkow.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static DralaVel.FinanseDomowe2.DAL.Encje.KategoriaWydatkow;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    // ReSharper disable LoopCanBePartlyConvertedToQuery
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region metody prywatne

        /// <summary>
        /// Each kind of related data is handled in its own block, guarded by a null-conditional
        /// Any() check, so a null result or an empty collection skips that block. Payment link
        /// collections follow the same three steps: set RodzajModyfikacji on every row, save the
        /// whole collection in one call, then drop the matching rows from the view. The other kinds
        /// are only changed in memory, through each record's own UsunPowiazanieZWydatkiem, and
        /// nothing here saves them.
        /// </summary>
        private void usunPowiazaniaWydatkowZEncjami(IEnumerable<Wydatek> wydatki)
        {
            // The result can be null, which is why every later access goes through ?. on this
            // variable.
            var WszystkiePowiazaniaWydatkowZEncjami =
                ZwrocDanePowiazaneZWydatkami(wydatki);

            if(WszystkiePowiazaniaWydatkowZEncjami?.ParagonyPlatnosci?.Any() == true )
            {
                foreach (var paragonPlatnosc in WszystkiePowiazaniaWydatkowZEncjami
                    .ParagonyPlatnosci)
                {
                    // Null entries are skipped while marking. The whole collection, nulls
                    // included, is still passed to the save call below.
                    if (paragonPlatnosc != null)
                    {
                        // A payment added earlier in the same session is reset to Nieokreslona
                        // instead of Usunieto, so no database delete is issued for a row that was
                        // never stored. Every other existing row is marked as deleted so the save
                        // below deletes its link row.
                        if (paragonPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            paragonPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            paragonPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                // The save happens only after every row in the collection has been marked, so one
                // call carries all the deletions for receipt payments.
                _bazaDanych.ZapiszParagonyPlatnosc(WszystkiePowiazaniaWydatkowZEncjami
                    .ParagonyPlatnosci);

                // The ids are materialized with ToList first, so the loop walks a fixed list while
                // Widok.ParagonyPlatnosci shrinks.
                foreach (var idParagonPlatnosc in WszystkiePowiazaniaWydatkowZEncjami
                    .ParagonyPlatnosci.Select(s => s.IdParagonPlatnosc).ToList())
                {
                    // View rows are matched by id, not by reference. An id with no row in the view
                    // is skipped.
                    var paragonPlatnosc =
                        Widok.ParagonyPlatnosci.FirstOrDefault(w => w.IdParagonPlatnosc == idParagonPlatnosc);
                    if (paragonPlatnosc != null)
                    {
                        Widok.ParagonyPlatnosci.Remove(paragonPlatnosc);
                    }
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.NieruchomosciPlatnosci?.Any() == true)
            {
                foreach (var nieruchomoscPlatnosc in WszystkiePowiazaniaWydatkowZEncjami
                    .NieruchomosciPlatnosci)
                {
                    if (nieruchomoscPlatnosc != null)
                    {
                        // Same rule as for receipt payments: an unsaved addition is reset to
                        // Nieokreslona, and everything else is deleted.
                        if (nieruchomoscPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            nieruchomoscPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            nieruchomoscPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                // Same sequence for property payments: save the marked collection, then remove the
                // matching rows from Widok.NieruchomosciPlatnosci by IdNieruchomoscPlatnosc.
                _bazaDanych.ZapiszNieruchomosciPlatnosc(WszystkiePowiazaniaWydatkowZEncjami
                    .NieruchomosciPlatnosci);

                foreach (var idNieruchomoscPlatnosc in WszystkiePowiazaniaWydatkowZEncjami
                    .NieruchomosciPlatnosci.Select(s => s.IdNieruchomoscPlatnosc).ToList())
                {
                    var nieruchomoscPlatnosc =
                        Widok.NieruchomosciPlatnosci.FirstOrDefault(w => w.IdNieruchomoscPlatnosc == idNieruchomoscPlatnosc);
                    if (nieruchomoscPlatnosc != null)
                    {
                        Widok.NieruchomosciPlatnosci.Remove(nieruchomoscPlatnosc);
                    }
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.OsobyPlatnosci?.Any() == true)
            {
                foreach (var osobaPlatnosc in
                    WszystkiePowiazaniaWydatkowZEncjami.OsobyPlatnosci)
                {
                    if (osobaPlatnosc != null)
                    {
                        // Same rule as for receipt payments: an unsaved addition is reset to
                        // Nieokreslona, and everything else is deleted.
                        if (osobaPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            osobaPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            osobaPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                // Same sequence for person payments, matched in the view by IdOsobaPlatnosc.
                _bazaDanych.ZapiszOsobyPlatnosc(WszystkiePowiazaniaWydatkowZEncjami
                    .OsobyPlatnosci);

                foreach (var idOsobaPlatnosc in WszystkiePowiazaniaWydatkowZEncjami
                    .OsobyPlatnosci.Select(s => s.IdOsobaPlatnosc).ToList())
                {
                    var osobaPlatnosc =
                        Widok.OsobyPlatnosci.FirstOrDefault(w => w.IdOsobaPlatnosc == idOsobaPlatnosc);
                    if (osobaPlatnosc != null)
                    {
                        Widok.OsobyPlatnosci.Remove(osobaPlatnosc);
                    }
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.PojazdyPlatnosci?.Any() == true)
            {
                foreach (var pojazdPlatnosc in
                    WszystkiePowiazaniaWydatkowZEncjami.PojazdyPlatnosci)
                {
                    if (pojazdPlatnosc != null)
                    {
                        // Same rule as for receipt payments: an unsaved addition is reset to
                        // Nieokreslona, and everything else is deleted.
                        if (pojazdPlatnosc.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        {
                            pojazdPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.Usunieto;
                        }
                        else
                        {
                            pojazdPlatnosc.RodzajModyfikacji
                                = RodzajModyfikacji.BezZmian;
                        }
                    }
                }

                // Same sequence for vehicle payments, saved through ZapiszPlatnosciPojazdow and
                // matched in the view by IdPojazdPlatnosc.
                _bazaDanych.ZapiszPlatnosciPojazdow(WszystkiePowiazaniaWydatkowZEncjami
                    .PojazdyPlatnosci);

                foreach (var idPojazdPlatnosc in WszystkiePowiazaniaWydatkowZEncjami
                    .PojazdyPlatnosci.Select(s => s.IdPojazdPlatnosc).ToList())
                {
                    var pojazdPlatnosc =
                        Widok.PojazdyPlatnosci.FirstOrDefault(w => w.IdPojazdPlatnosc == idPojazdPlatnosc);
                    if (pojazdPlatnosc != null)
                    {
                        Widok.PojazdyPlatnosci.Remove(pojazdPlatnosc);
                    }
                }
            }

            // From here on, links are not saved or removed from any view collection. Each record
            // clears its own reference to the expense through UsunPowiazanieZWydatkiem.
            if(WszystkiePowiazaniaWydatkowZEncjami?.NieruchomosciOdczytyLicznikow?.Any() == true)
            {
                foreach (var nieruchomoscOdczytLicznika in
                    WszystkiePowiazaniaWydatkowZEncjami.NieruchomosciOdczytyLicznikow)
                {
                    nieruchomoscOdczytLicznika.UsunPowiazanieZWydatkiem();
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.NieruchomosciUbezpieczenia?.Any() == true)
            {
                foreach (var nieruchomoscUbezpieczenie in
                    WszystkiePowiazaniaWydatkowZEncjami.NieruchomosciUbezpieczenia)
                {
                    nieruchomoscUbezpieczenie.UsunPowiazanieZWydatkiem();
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.NieruchomosciRemonty?.Any() == true)
            {
                foreach (var nieruchomoscRemont in
                    WszystkiePowiazaniaWydatkowZEncjami.NieruchomosciRemonty)
                {
                    nieruchomoscRemont.UsunPowiazanieZWydatkiem();
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.NieruchomosciInwentarze?.Any() == true )
            {
                foreach (var nieruchomoscInwentarz in
                    WszystkiePowiazaniaWydatkowZEncjami.NieruchomosciInwentarze)
                {
                    nieruchomoscInwentarz.UsunPowiazanieZWydatkiem();
                }
            }

            // A refuel can point at up to three expenses, in IdWydatek1 to IdWydatek3, so only the
            // slots holding an id from the given expenses are cleared. For example, a refuel with
            // IdWydatek1 = 5 and IdWydatek2 = 8, when expense 8 is removed, ends with IdWydatek1 =
            // 5 and IdWydatek2 = null.
            if (WszystkiePowiazaniaWydatkowZEncjami?.PojazdyTankowania?.Any() == true)
            {
                // A null expense list gives an empty id list, so no slot matches and every refuel
                // is left as it was.
                var wydatkiIds = wydatki?.Select(s => s.IdWydatek).ToList() ?? new List<int>();

                foreach(var pojazdTankowanie in
                    WszystkiePowiazaniaWydatkowZEncjami.PojazdyTankowania)
                {
                    // The changes are bracketed by BeginUpdate and EndUpdate(true).
                    // DataModyfikacji is refreshed only when at least one slot was actually
                    // cleared.
                    pojazdTankowanie.BeginUpdate();
                    if (pojazdTankowanie.IdWydatek1 != null && wydatkiIds.Contains(pojazdTankowanie.IdWydatek1.Value))
                    {
                        pojazdTankowanie.IdWydatek1 = null;
                        pojazdTankowanie.DataModyfikacji = DateTime.UtcNow;
                    }
                    if (pojazdTankowanie.IdWydatek2 != null && wydatkiIds.Contains(pojazdTankowanie.IdWydatek2.Value))
                    {
                        pojazdTankowanie.IdWydatek2 = null;
                        pojazdTankowanie.DataModyfikacji = DateTime.UtcNow;
                    }
                    if (pojazdTankowanie.IdWydatek3 != null && wydatkiIds.Contains(pojazdTankowanie.IdWydatek3.Value))
                    {
                        pojazdTankowanie.IdWydatek3 = null;
                        pojazdTankowanie.DataModyfikacji = DateTime.UtcNow;
                    }
                    pojazdTankowanie.EndUpdate(true);
                }
            }

            // Services, insurance and inspections of vehicles go back to the per-record
            // UsunPowiazanieZWydatkiem call used for property records.
            if (WszystkiePowiazaniaWydatkowZEncjami?.PojazdySerwisy?.Any() == true)
            {
                foreach (var pojazdSerwis in
                    WszystkiePowiazaniaWydatkowZEncjami.PojazdySerwisy)
                {
                    pojazdSerwis.UsunPowiazanieZWydatkiem();
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.PojazdyUbezpieczenia?.Any() == true)
            {
                foreach (var pojazdUbezpieczenie in
                    WszystkiePowiazaniaWydatkowZEncjami.PojazdyUbezpieczenia)
                {
                    pojazdUbezpieczenie.UsunPowiazanieZWydatkiem();
                }
            }

            if(WszystkiePowiazaniaWydatkowZEncjami?.PojazdyPrzeglady?.Any() == true)
            {
                foreach (var pojazdPrzeglad in
                    WszystkiePowiazaniaWydatkowZEncjami.PojazdyPrzeglady)
                {
                    pojazdPrzeglad.UsunPowiazanieZWydatkiem();
                }
            }

        }

        #endregion

        #region metody publiczne

        /// <summary>
        /// Breaking a group up does not delete any expense. Each member only loses its group id and
        /// is marked as changed (Zmieniono) with a new modification time. A null id does nothing.
        /// </summary>
        public void RozbijGrupeWydatkow(string idGrupaWydatkow)
        {
            if (idGrupaWydatkow != null)
            {
                // ToList takes a snapshot of the group's rows before their IdGrupaWydatkow is
                // cleared, so the Where filter is not re-evaluated against rows that no longer
                // match.
                var wydatkiZuzyciaEnergiiZelektrycznejIsWodyIGazuWGrupie =
                    Widok.vWydatki.Where(w =>
                        w.IdGrupaWydatkow == idGrupaWydatkow).ToList();
                foreach (var wydatek in wydatkiZuzyciaEnergiiZelektrycznejIsWodyIGazuWGrupie)
                {
                    wydatek.IdGrupaWydatkow = null;
                    wydatek.DataModyfikacji = DateTime.UtcNow;
                    wydatek.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
                }
            }
        }

        /// <summary>
        /// A null dialog or an empty WydatkiDoDodania does nothing. Each dialog row is looked up by
        /// IdWydatek in Widok.vWydatki. A match is updated in place with the change logged. A row
        /// with no match is created as a new Normalny expense in the dialog's group.
        /// </summary>
        public void EdytujWydatki(IOknoDodajWydatekZWielomaKategoriamiView widok)
        {
            if (widok != null)
            {
                if (widok.WydatkiDoDodania?.Any() == true)
                {
                    foreach (var edytowanyWydatek in widok.WydatkiDoDodania)
                    {
                        var istniejacyWydatek =
                            Widok.vWydatki.FirstOrDefault(s => s.IdWydatek == edytowanyWydatek.IdWydatek);
                        if (istniejacyWydatek != null)
                        {
                            aktualizujWydatek(edytowanyWydatek, 
                                istniejacyWydatek,
                                widok, 
                                true);
                        }
                        else
                        {
                            // Amount, category and comment come from the edited row. The group id
                            // comes from the dialog, so every new row added in one call shares
                            // IdGrupaWydatkow.
                            Wydatek wydatekDoDodania =
                                Wydatek.UtworzInstancje(widok, TypWydatku.Normalny);
                            wydatekDoDodania.Kwota = edytowanyWydatek.Kwota;
                            wydatekDoDodania.IdKategoriaWydatkow = edytowanyWydatek.IdKategoriaWydatkow;
                            wydatekDoDodania.Komentarz = edytowanyWydatek.Komentarz;
                            wydatekDoDodania.IdGrupaWydatkow = widok.IdGrupaWydatkow;
                            DodajWydatek(wydatekDoDodania, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aktualizuje dane istniejącego wydatku i zapisuje je w bazie danych. Uaktualnia kwoty w oszczędności jeżeli jest to potrzebne.
        /// </summary>
        /// <param name="edytowanyWydatek">Wydatek z uaktualnionymi danymi.</param>
        /// <param name="istniejacyWydatek">Wydatek zapisany w aplikacji, zapisany w kolekcji vWydatki wraz ze wszystkimi danymi pobranymi z bazy danych.</param>
        /// <param name="widok">Widok obecnie w użyciu.</param>
        /// <param name="zalogujZmianeWydatku">Gdy true to zmiana w wydatku będzie zalogowana w historii operacji.</param>
        private void aktualizujWydatek(vWydatek edytowanyWydatek,
            vWydatek istniejacyWydatek,
            IOknoDodajWydatekZWielomaKategoriamiView widok,
            bool zalogujZmianeWydatku = false)
        {
            // Amount and savings id are captured before the inner overload call and before any
            // field is overwritten, so the change check below compares against the values before
            // this edit.
            var stareKwota = istniejacyWydatek.Kwota;
            var stareIdOszczednosc = istniejacyWydatek.IdOszczednosc;
            // The overload that takes the existing row and the dialog is called with both flags
            // false before the row's fields are replaced.
            aktualizujWydatek(
                istniejacyWydatek, 
                widok, 
                false, 
                false);

            // The try/finally guarantees EndUpdate(true) runs even if a lookup below throws, for
            // example when Single finds no matching group.
            istniejacyWydatek.BeginUpdate();
            try
            {
                istniejacyWydatek.Kwota = edytowanyWydatek.Kwota;
                istniejacyWydatek.Komentarz = edytowanyWydatek.Komentarz;
                istniejacyWydatek.IdKategoriaWydatkow = edytowanyWydatek.IdKategoriaWydatkow;
                // The flag is true when the savings id or the amount differs. Changing 100 to 120
                // with the same savings id gives true, and the same amount with the same savings
                // id gives false. The edited IdOszczednosc is compared here but is not copied onto
                // the existing row in this block.
                istniejacyWydatek.WlasciwoscAktualizujacaSaldoUleglaZmianie =
                    stareIdOszczednosc != edytowanyWydatek.IdOszczednosc || stareKwota != edytowanyWydatek.Kwota;

                // If the category id is not found in Widok.KategorieWydatkow, the name, icon and
                // group id become null, and the group name, icon and colour below fall back to
                // null, null and Color.Transparent.
                var edytowanaKategoriaWydatkow =
                   Widok.KategorieWydatkow.FirstOrDefault(f =>
                       f.IdKategoriaWydatkow ==
                       edytowanyWydatek.IdKategoriaWydatkow);

                istniejacyWydatek.NazwaKategorii = edytowanaKategoriaWydatkow?.NazwaKategorii;
                istniejacyWydatek.IkonaKategoriiBinarnie = edytowanaKategoriaWydatkow?.IkonaBinarnie;
                istniejacyWydatek.IdGrupaKategoriaWydatkow = edytowanaKategoriaWydatkow?.IdGrupaKategoriaWydatkow;
                // Each of the three group fields performs its own Single lookup. That lookup
                // throws when the category's group id is missing from Widok.GrupyKategoriiWydatkow
                // or appears in it more than once.
                istniejacyWydatek.KategoriaWydatkowNazwaGrupy = edytowanaKategoriaWydatkow?.IdGrupaKategoriaWydatkow != null ? Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == edytowanaKategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).NazwaGrupy : null;
                istniejacyWydatek.KategoriaWydatkowIkonaGrupyBinarnie = edytowanaKategoriaWydatkow?.IdGrupaKategoriaWydatkow != null ? Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == edytowanaKategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).IkonaBinarnie : null;
                istniejacyWydatek.KategoriaWydatkowKolorGrupy = edytowanaKategoriaWydatkow?.IdGrupaKategoriaWydatkow != null ? Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == edytowanaKategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).Kolor : Color.Transparent;
                istniejacyWydatek.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                istniejacyWydatek.EndUpdate(true);
            }

            // When logging, savings amounts are first recalculated with false, then the edit is
            // logged, and the returned history entry is written back onto the row. The
            // recalculation with true below runs in every case.
            if (zalogujZmianeWydatku)
            {
                obliczAktualneKwotyOszczednosci(false);
                var historianOperacji = zalogujEdycjeWydatku(istniejacyWydatek, widok);

                istniejacyWydatek.UstawDaneZHistoriiOperacji(historianOperacji);
            }
            obliczAktualneKwotyOszczednosci(true);
            // The entities are relinked after the savings recalculation, and the related data is
            // refreshed last from the updated row.
            powiazWydatekZEncjami(istniejacyWydatek, widok);

            odswiezDanePowiazaneZWydatkiem(istniejacyWydatek);
        }

        /// <summary>
        /// Refreshes the visible expenses for the given id. The work is done entirely by
        /// _grupowanieWydatkow.
        /// </summary>
        public void AktualizujWyswietlaneWydatki(object id)
        {
            _grupowanieWydatkow.OdswiezWidoczneWydatki(id);
        }

        /// <summary>
        /// Refreshes the visible expenses for a date range passed as a key-value pair, the key
        /// being the first date of the pair.
        /// </summary>
        public void AktualizujWyswietlaneWydatki(KeyValuePair<DateTime, DateTime> przedzialDat)
        {
            _grupowanieWydatkow.OdswiezWidoczneWydatki(przedzialDat);
        }

        #endregion
    }
}
