/*
 * Copies edited expense and income category or group values into the related rows the main view
 * already holds, and rebuilds the category tree of the spending-limits view. Each public method
 * checks the entity type and asks a ZwrocDanePowiazane… method for the related collections. It
 * then walks each collection, matches rows by group or category id, and sets fields between
 * BeginUpdate and EndUpdate. Each row's RodzajModyfikacji is read before the edits and written
 * back when it was Dodano. After a collection has been edited, its list in Widok is refreshed once
 * through ResetBindings.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, System.ComponentModel.INotifyPropertyChanged
    {
        #region Mają to samo
        /// <summary>
        /// Pushes the edited category or group values into every related row already loaded in the
        /// view, so the lists show them without a reload. Null input and any other entity type do
        /// nothing.
        /// </summary>
        public void OdswiezDanePowiazaneZKategoriaWydatkow(Encja encja)
        {
            // All work sits inside this test, so a null argument returns at once and leaves every
            // list in the view as it was.
            if (encja != null)
            {
                // A group is handled through the one category whose IdTakiejSamejGrupy equals the
                // group's id. That category takes the group's name and weight, so rows filed under
                // it get the group values as their category values.
                if (encja is GrupaKategoriaWydatkow)
                {
                    // The as cast cannot give null here, because the is test has just passed, so
                    // grupa is always a GrupaKategoriaWydatkow in this branch.
                    GrupaKategoriaWydatkow grupa = encja as GrupaKategoriaWydatkow;
                    // Both conditions must hold: the category belongs to this group and also
                    // stands for it. An ordinary category inside the group does not match.
                    var katWydatku = Widok.KategorieWydatkow.FirstOrDefault(w => w.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow &&
                           w.IdTakiejSamejGrupy == grupa.IdGrupaKategoriaWydatkow);
                    // If the group has no such category, nothing is updated, not even the group
                    // fields on related rows.
                    if (katWydatku != null)
                    {
                        // The related collections come from
                        // ZwrocDanePowiazaneZGrupaKategoriiWydatkow for this group. Each one is
                        // tested for null before use, so any of them may be absent. Rows are
                        // matched again by id inside the loops, so a returned row that carries
                        // neither the group id nor the mirror category id stays unchanged.
                        DanePowiazaneZGrupaKategoriiWydatkow daneWydatkow = ZwrocDanePowiazaneZGrupaKategoriiWydatkow(grupa);

                        // A null or empty collection is skipped, together with its list refresh.
                        if (daneWydatkow.HistoriaZlecenStalych != null && daneWydatkow.HistoriaZlecenStalych.Count() > 0)
                        {
                            // Example: group 7 has mirror category 12. A row with group 7 and
                            // category 12 gets the group name, icon and colour in the first block,
                            // then the group name and weight as its category values in the second.
                            // A row with group 7 and category 13 gets only the group fields. A row
                            // with group 8 and category 12 gets only the category fields.
                            foreach (var historiaZlecenia in daneWydatkow.HistoriaZlecenStalych)
                            {
                                // The marker is read before any field is set. If it was Insert, it
                                // is written back after the edits, so a row not yet saved stays
                                // marked as new whatever the setters do to the marker.
                                RodzajModyfikacji rodzaj = historiaZlecenia.RodzajModyfikacji;
                                // Group fields (name, icon, colour) are set on rows that carry
                                // this group's id.
                                if (historiaZlecenia.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow)
                                {
                                    // BeginUpdate/EndUpdate wrap the edits, and the finally makes
                                    // sure EndUpdate runs even if a setter throws.
                                    historiaZlecenia.BeginUpdate();
                                    // BeginUpdate is called before the try, so the finally covers
                                    // only the field writes and the marker restore.
                                    try
                                    {
                                        // These three fields describe the group a row belongs to,
                                        // which is why they are copied only when the row's group
                                        // id equals the edited group's id.
                                        historiaZlecenia.KategoriaWydatkowNazwaGrupy = grupa.NazwaGrupy;
                                        historiaZlecenia.KategoriaWydatkowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        historiaZlecenia.KategoriaWydatkowKolorGrupy = grupa.Kolor;
                                        // Only the Dodano value is put back. Any other marker
                                        // keeps whatever value the setters left on the row.
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            historiaZlecenia.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        // Each BeginUpdate is paired with exactly one EndUpdate,
                                        // even when a setter throws and the exception leaves the
                                        // method.
                                        historiaZlecenia.EndUpdate();
                                    }
                                }

                                // This test is separate from the group test, so a row can match
                                // both and get both sets of fields in two update blocks.
                                if (historiaZlecenia.IdKategoriaWydatkow == katWydatku.IdKategoriaWydatkow)
                                {
                                    // Rows are compared with the category that FirstOrDefault
                                    // found. If several categories met both conditions, only the
                                    // first one in Widok.KategorieWydatkow is used. katWydatku
                                    // cannot be null at this point because the whole block sits
                                    // under the null check on it.
                                    historiaZlecenia.BeginUpdate();
                                    try
                                    {
                                        // The matched category takes the group's name and weight,
                                        // not the category's own stored values.
                                        historiaZlecenia.NazwaKategorii = grupa.NazwaGrupy;
                                        // WagaKategorii takes grupa.Waga. The Waga of katWydatku
                                        // is never read, so the row shows the group weight even if
                                        // the two differ.
                                        historiaZlecenia.WagaKategorii = grupa.Waga;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            // This uses the marker read before the first block,
                                            // not the value left after it, so a row that went
                                            // through both blocks still gets its original Dodano
                                            // back.
                                            historiaZlecenia.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        historiaZlecenia.EndUpdate();
                                    }
                                }
                            }

                            // Refreshes the bound list once, after all rows are edited, rather
                            // than once per row.
                            Widok.HistoriaZlecenStalych.ResetBindings();
                        }

                        // Spending limits get the group name only, with no icon or colour.
                        if (daneWydatkow.Ograniczenia != null && daneWydatkow.Ograniczenia.Count() > 0)
                        {
                            // Limits are edited row by row like the history rows, with the same
                            // two independent id tests and the same marker handling.
                            foreach (var ograniczenie in daneWydatkow.Ograniczenia)
                            {
                                RodzajModyfikacji rodzaj = ograniczenie.RodzajModyfikacji;
                                // The group test compares the limit's IdGrupaKategoriaWydatkow
                                // with the edited group's id, exactly as for the history rows.
                                if (ograniczenie.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow)
                                {
                                    ograniczenie.BeginUpdate();
                                    try
                                    {
                                        ograniczenie.KategoriaWydatkowNazwaGrupy = grupa.NazwaGrupy;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            ograniczenie.RodzajModyfikacji = rodzaj;
                                        }

                                    }
                                    finally
                                    {
                                        ograniczenie.EndUpdate();
                                    }
                                }
                                // A limit filed under the mirror category also gets the group's
                                // name and weight as its category name and weight, whether or not
                                // it passed the group test above.
                                if (ograniczenie.IdKategoriaWydatkow == katWydatku.IdKategoriaWydatkow)
                                {
                                    ograniczenie.BeginUpdate();
                                    try
                                    {
                                        ograniczenie.NazwaKategorii = grupa.NazwaGrupy;
                                        ograniczenie.WagaKategorii = grupa.Waga;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            ograniczenie.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        ograniczenie.EndUpdate();
                                    }
                                }
                            }
                        }
                        // Planned expenses have no weight field here; only the category name is
                        // set in the category block.
                        if (daneWydatkow.PlanowaneWydatki != null && daneWydatkow.PlanowaneWydatki.Any())
                        {
                            // Any() skips an empty collection just as Count() > 0 does elsewhere,
                            // but it stops at the first element instead of counting them all.
                            foreach (var planowaneWydatki in daneWydatkow.PlanowaneWydatki)
                            {
                                RodzajModyfikacji rodzaj = planowaneWydatki.RodzajModyfikacji;
                                if (planowaneWydatki.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow)
                                {
                                    planowaneWydatki.BeginUpdate();
                                    try
                                    {
                                        // In the group block, planned expenses get the full set of
                                        // group fields: name, icon and colour.
                                        planowaneWydatki.KategoriaWydatkowNazwaGrupy = grupa.NazwaGrupy;
                                        planowaneWydatki.KategoriaWydatkowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        planowaneWydatki.KategoriaWydatkowKolorGrupy = grupa.Kolor;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            planowaneWydatki.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        planowaneWydatki.EndUpdate();
                                    }
                                }
                                // Example: a planned expense in category 12, the mirror of group
                                // 7, ends up with group 7's name in
                                // KategoriaWydatkowNazwaKategorii, and its group fields are set
                                // above if it also carries group id 7.
                                if (planowaneWydatki.IdKategoriaWydatkow == katWydatku.IdKategoriaWydatkow)
                                {
                                    planowaneWydatki.BeginUpdate();
                                    try
                                    {
                                        // This writes the group's name into the category-name
                                        // field, matching what the other row types receive.
                                        planowaneWydatki.KategoriaWydatkowNazwaKategorii = grupa.NazwaGrupy;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            planowaneWydatki.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        planowaneWydatki.EndUpdate();
                                    }
                                }
                            }

                            // The planned-expense list in the view is Widok.vPlanowaneWydatki.
                            // This call runs once, after every planned row has been visited,
                            // whether or not any row matched either test.
                            Widok.vPlanowaneWydatki.ResetBindings();

                        }
                        // Standing orders follow the history pattern: group fields in the first
                        // block, then the group's name and weight as category values in the
                        // second.
                        if (daneWydatkow.ZleceniaStaleWydatkow != null && daneWydatkow.ZleceniaStaleWydatkow.Any())
                        {
                            foreach (var zlecenieStaleWydatki in daneWydatkow.ZleceniaStaleWydatkow)
                            {
                                RodzajModyfikacji rodzaj = zlecenieStaleWydatki.RodzajModyfikacji;
                                // A standing order is matched on its own group id, not on the
                                // group of the category it points to.
                                if (zlecenieStaleWydatki.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow)
                                {
                                    zlecenieStaleWydatki.BeginUpdate();
                                    try
                                    {

                                        zlecenieStaleWydatki.KategoriaWydatkowNazwaGrupy = grupa.NazwaGrupy;
                                        zlecenieStaleWydatki.KategoriaWydatkowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        zlecenieStaleWydatki.KategoriaWydatkowKolorGrupy = grupa.Kolor;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            zlecenieStaleWydatki.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        zlecenieStaleWydatki.EndUpdate();
                                    }
                                }
                                // Here too, the comparison with katWydatku.IdKategoriaWydatkow is
                                // made for every row, including rows that were just updated by the
                                // group test.
                                if (zlecenieStaleWydatki.IdKategoriaWydatkow == katWydatku.IdKategoriaWydatkow)
                                {
                                    zlecenieStaleWydatki.BeginUpdate();
                                    try
                                    {

                                        zlecenieStaleWydatki.NazwaKategorii = grupa.NazwaGrupy;
                                        zlecenieStaleWydatki.WagaKategorii = grupa.Waga;

                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            zlecenieStaleWydatki.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        zlecenieStaleWydatki.EndUpdate();
                                    }
                                }
                            }
                            // The standing-order list is refreshed after the whole collection has
                            // been walked, as long as the collection had at least one item.
                            Widok.ZleceniaStaleWydatkow.ResetBindings();
                        }

                        // Expenses are the only rows here that also take colour and icon in the
                        // category block.
                        if (daneWydatkow.Wydatki != null && daneWydatkow.Wydatki.Count() > 0)
                        {
                            // Each expense goes through both tests in turn, with the marker read
                            // once before either block.
                            foreach (var wydatek in daneWydatkow.Wydatki)
                            {
                                RodzajModyfikacji rodzaj = wydatek.RodzajModyfikacji;
                                if (wydatek.IdGrupaKategoriaWydatkow == grupa.IdGrupaKategoriaWydatkow)
                                {
                                    wydatek.BeginUpdate();
                                    try
                                    {

                                        // Group name, icon and colour are written together, so an
                                        // expense never shows a new group name next to an old
                                        // group icon after this block.
                                        wydatek.KategoriaWydatkowNazwaGrupy = grupa.NazwaGrupy;
                                        wydatek.KategoriaWydatkowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        wydatek.KategoriaWydatkowKolorGrupy = grupa.Kolor;

                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            wydatek.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        wydatek.EndUpdate();
                                    }
                                }
                                // Example: after group 7 is renamed and recoloured, an expense in
                                // mirror category 12 shows the new name and colour both as its
                                // group and as its category. An expense in category 13 of the same
                                // group keeps its own category name, weight, colour and icon.
                                if (wydatek.IdKategoriaWydatkow == katWydatku.IdKategoriaWydatkow)
                                {
                                    wydatek.BeginUpdate();
                                    try
                                    {
                                        wydatek.NazwaKategorii = grupa.NazwaGrupy;
                                        wydatek.WagaKategorii = grupa.Waga;
                                        // The group's colour and icon also become the category
                                        // colour and icon, because the matched category stands for
                                        // the group.
                                        wydatek.KolorKategorii = grupa.Kolor;
                                        wydatek.IkonaKategoriiBinarnie = grupa.IkonaBinarnie;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            wydatek.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        wydatek.EndUpdate();
                                    }
                                }
                            }

                            // vWydatki is refreshed once here, after both blocks have run for
                            // every expense in the collection.
                            Widok.vWydatki.ResetBindings();
                        }
                    }
                }
                else if (encja is KategoriaWydatkow)
                {
                    // A plain category updates only the rows with its own id; group fields stay as
                    // they are.
                    KategoriaWydatkow kWyd = encja as KategoriaWydatkow;
                    // Only rows that ZwrocDanePowiazaneZKategoriaWydatkow returns are touched. The
                    // id check inside each loop still filters them.
                    DanePowiazaneZKategoriaWydatkow daneWydatkow = ZwrocDanePowiazaneZKategoriaWydatkow(kWyd);

                    // This branch never reads Widok.KategorieWydatkow or looks for a mirror
                    // category. Rows are compared directly with kWyd.IdKategoriaWydatkow.
                    if (daneWydatkow.HistoriaZlecenStalych != null && daneWydatkow.HistoriaZlecenStalych.Count() > 0)
                    {
                        foreach (var historiaZlecenia in daneWydatkow.HistoriaZlecenStalych)
                        {
                            // This is the same Insert-marker rule as in the group branch.
                            RodzajModyfikacji rodzaj = historiaZlecenia.RodzajModyfikacji;
                            // There is only one test per row here, so each matching row goes
                            // through a single BeginUpdate/EndUpdate pair.
                            if (historiaZlecenia.IdKategoriaWydatkow == kWyd.IdKategoriaWydatkow)
                            {
                                historiaZlecenia.BeginUpdate();
                                try
                                {
                                    // The values come from the category itself:
                                    // kWyd.NazwaKategorii and kWyd.Waga, never group values.
                                    historiaZlecenia.NazwaKategorii = kWyd.NazwaKategorii;
                                    historiaZlecenia.WagaKategorii = kWyd.Waga;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        historiaZlecenia.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    historiaZlecenia.EndUpdate();
                                }
                            }
                        }
                        // The history list is refreshed once, after the loop, as long as the
                        // collection was not empty.
                        Widok.HistoriaZlecenStalych.ResetBindings();
                    }

                    if (daneWydatkow.Ograniczenia != null && daneWydatkow.Ograniczenia.Count() > 0)
                    {
                        foreach (var ograniczenie in daneWydatkow.Ograniczenia)
                        {
                            RodzajModyfikacji rodzaj = ograniczenie.RodzajModyfikacji;
                            // Limits get the category name and weight, the same two fields as the
                            // history rows.
                            if (ograniczenie.IdKategoriaWydatkow == kWyd.IdKategoriaWydatkow)
                            {
                                ograniczenie.BeginUpdate();
                                try
                                {
                                    ograniczenie.NazwaKategorii = kWyd.NazwaKategorii;
                                    ograniczenie.WagaKategorii = kWyd.Waga;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        ograniczenie.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    ograniczenie.EndUpdate();
                                }
                            }
                        }
                    }

                    if (daneWydatkow.PlanowaneWydatki != null && daneWydatkow.PlanowaneWydatki.Count() > 0)
                    {
                        foreach (var planowaneWydatki in daneWydatkow.PlanowaneWydatki)
                        {
                            RodzajModyfikacji rodzaj = planowaneWydatki.RodzajModyfikacji;
                            // Example: renaming category 13 changes
                            // KategoriaWydatkowNazwaKategorii on each planned expense whose
                            // IdKategoriaWydatkow is 13, and leaves planned expenses in other
                            // categories as they were.
                            if (planowaneWydatki.IdKategoriaWydatkow == kWyd.IdKategoriaWydatkow)
                            {
                                planowaneWydatki.BeginUpdate();
                                try
                                {
                                    // Only the name is read from kWyd for a planned expense. Its
                                    // Waga, Kolor and IkonaBinarnie are not used for these rows.
                                    planowaneWydatki.KategoriaWydatkowNazwaKategorii = kWyd.NazwaKategorii;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        planowaneWydatki.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    planowaneWydatki.EndUpdate();
                                }
                            }
                        }
                        // After the planned-expense loop, its bound list in the view is refreshed
                        // once.
                        Widok.vPlanowaneWydatki.ResetBindings();
                    }

                    if (daneWydatkow.ZleceniaStaleWydatkow != null && daneWydatkow.ZleceniaStaleWydatkow.Count() > 0)
                    {
                        foreach (var zlecenieStaleWydatki in daneWydatkow.ZleceniaStaleWydatkow)
                        {
                            RodzajModyfikacji rodzaj = zlecenieStaleWydatki.RodzajModyfikacji;
                            // Standing orders are matched on category id alone, so a standing
                            // order in another category of the same group is left as it was.
                            if (zlecenieStaleWydatki.IdKategoriaWydatkow == kWyd.IdKategoriaWydatkow)
                            {
                                zlecenieStaleWydatki.BeginUpdate();
                                try
                                {

                                    // Name and weight are set together inside one update block,
                                    // with the marker restored before EndUpdate.
                                    zlecenieStaleWydatki.NazwaKategorii = kWyd.NazwaKategorii;
                                    zlecenieStaleWydatki.WagaKategorii = kWyd.Waga;

                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        zlecenieStaleWydatki.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    zlecenieStaleWydatki.EndUpdate();
                                }
                            }
                        }
                        // The standing-order list is refreshed once, after all its rows have been
                        // visited.
                        Widok.ZleceniaStaleWydatkow.ResetBindings();
                    }

                    if (daneWydatkow.Wydatki != null && daneWydatkow.Wydatki.Count() > 0)
                    {
                        foreach (var wydatek in daneWydatkow.Wydatki)
                        {
                            RodzajModyfikacji rodzaj = wydatek.RodzajModyfikacji;
                            // A row whose category id differs is only read for its marker and is
                            // otherwise left untouched.
                            if (wydatek.IdKategoriaWydatkow == kWyd.IdKategoriaWydatkow)
                            {
                                wydatek.BeginUpdate();
                                try
                                {
                                    // Expenses take name, weight, colour and icon. History, limits
                                    // and standing orders take name and weight only, and planned
                                    // items take the name only.
                                    wydatek.NazwaKategorii = kWyd.NazwaKategorii;
                                    wydatek.WagaKategorii = kWyd.Waga;
                                    // Colour and icon are copied only to expenses. They are the
                                    // only row type in this branch that takes all four category
                                    // values.
                                    wydatek.KolorKategorii = kWyd.Kolor;
                                    wydatek.IkonaKategoriiBinarnie = kWyd.IkonaBinarnie;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        wydatek.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    wydatek.EndUpdate();
                                }
                            }
                        }

                        // This is the last step of the category branch. Each collection that had
                        // items has had its own list refreshed by now.
                        Widok.vWydatki.ResetBindings();
                    }
                }
            }
        }
        /// <summary>
        /// This is the income counterpart of the expense method, with the same rules. The group
        /// branch here has no spending-limit step.
        /// </summary>
        public void OdswiezDanePowiazaneZKategoriaPrzychodow(Encja encja)
        {
            // A null argument returns without any change, as in the expense method.
            if (encja != null)
            {
                // Because this is an else-if chain, a GrupaKategoriaPrzychodow is never also
                // handled by the KategoriaPrzychodow branch below, and any other Encja type passes
                // through both tests and changes nothing.
                if (encja is GrupaKategoriaPrzychodow)
                {
                    // The as cast cannot give null here, because the is test has just passed.
                    GrupaKategoriaPrzychodow grupa = encja as GrupaKategoriaPrzychodow;
                    // The group is resolved through its mirror category in the same way as for
                    // expenses. If there is none, nothing is updated.
                    var katPrzychodu = Widok.KategoriePrzychodow.FirstOrDefault(w => w.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow &&
                           w.IdTakiejSamejGrupy == grupa.IdGrupaKategoriaPrzychodow);
                    // Both the FirstOrDefault lookup and this check mirror the expense method, so
                    // a group without a mirror income category leaves every income list unchanged.
                    if (katPrzychodu != null)
                    {
                        // The variable name comes from the expense method, but the data here is
                        // income data.
                        DanePowiazaneZGrupaKategoriiPrzychodow daneWydatkow = ZwrocDanePowiazaneZGrupaKategoriiPrzychodow(grupa);

                        // Each loop edits only the rows of its own collection and refreshes only
                        // its own list, so the order of the collection blocks does not change the
                        // outcome.
                        if (daneWydatkow.HistoriaZlecenStalych != null && daneWydatkow.HistoriaZlecenStalych.Count() > 0)
                        {
                            foreach (var historiaZlecenia in daneWydatkow.HistoriaZlecenStalych)
                            {
                                // Read before the edits so that an Insert marker can be restored
                                // afterwards.
                                RodzajModyfikacji rodzaj = historiaZlecenia.RodzajModyfikacji;
                                // The group fields are set on history rows that carry this income
                                // group's id, using the income-prefixed properties
                                // KategoriaPrzychodowNazwaGrupy,
                                // KategoriaPrzychodowIkonaGrupyBinarnie and
                                // KategoriaPrzychodowKolorGrupy.
                                if (historiaZlecenia.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow)
                                {
                                    historiaZlecenia.BeginUpdate();
                                    try
                                    {
                                        historiaZlecenia.KategoriaPrzychodowNazwaGrupy = grupa.NazwaGrupy;
                                        historiaZlecenia.KategoriaPrzychodowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        historiaZlecenia.KategoriaPrzychodowKolorGrupy = grupa.Kolor;
                                        // The Dodano marker read before the edits is written back,
                                        // so the row's marker after the block matches the one it
                                        // had before.
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            historiaZlecenia.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        historiaZlecenia.EndUpdate();
                                    }
                                }

                                // A row can match both the group test and the category test and
                                // then receive both sets of fields.
                                if (historiaZlecenia.IdKategoriaPrzychodow == katPrzychodu.IdKategoriaPrzychodow)
                                {
                                    historiaZlecenia.BeginUpdate();
                                    try
                                    {
                                        // As in the expense method, the row's category name
                                        // becomes the group's name and its category weight becomes
                                        // the group's weight.
                                        historiaZlecenia.NazwaKategorii = grupa.NazwaGrupy;
                                        historiaZlecenia.WagaKategorii = grupa.Waga;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            historiaZlecenia.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        historiaZlecenia.EndUpdate();
                                    }
                                }
                            }
                            // The history list is shared by name with the expense method: both
                            // call Widok.HistoriaZlecenStalych.ResetBindings.
                            Widok.HistoriaZlecenStalych.ResetBindings();
                        }
                        // Planned incomes use the same two tests. The group block sets name, icon
                        // and colour, and the category block sets only the name.
                        if (daneWydatkow.PlanowanePrzychody != null && daneWydatkow.PlanowanePrzychody.Count() > 0)
                        {
                            foreach (var planowanePrzychody in daneWydatkow.PlanowanePrzychody)
                            {
                                RodzajModyfikacji rodzaj = planowanePrzychody.RodzajModyfikacji;
                                if (planowanePrzychody.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow)
                                {
                                    planowanePrzychody.BeginUpdate();
                                    try
                                    {
                                        planowanePrzychody.KategoriaPrzychodowNazwaGrupy = grupa.NazwaGrupy;
                                        planowanePrzychody.KategoriaPrzychodowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        planowanePrzychody.KategoriaPrzychodowKolorGrupy = grupa.Kolor;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            planowanePrzychody.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        planowanePrzychody.EndUpdate();
                                    }
                                }
                                // The category test uses katPrzychodu, which is not null anywhere
                                // in this block because of the check above.
                                if (planowanePrzychody.IdKategoriaPrzychodow == katPrzychodu.IdKategoriaPrzychodow)
                                {
                                    planowanePrzychody.BeginUpdate();
                                    try
                                    {
                                        // This writes the group's name into the category-name
                                        // field of a planned income.
                                        planowanePrzychody.KategoriaPrzychodowNazwaKategorii = grupa.NazwaGrupy;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            planowanePrzychody.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        planowanePrzychody.EndUpdate();
                                    }
                                }
                            }

                            // The planned-income list is refreshed once, after every planned
                            // income has been visited.
                            Widok.vPlanowanePrzychody.ResetBindings();

                        }
                        if (daneWydatkow.ZleceniaStalePrzychodow != null && daneWydatkow.ZleceniaStalePrzychodow.Any())
                        {
                            // The loop walks ZleceniaStalePrzychodow. The loop variable's name
                            // does not change the type of row it holds.
                            foreach (var zlecenieStaleWydatki in daneWydatkow.ZleceniaStalePrzychodow)
                            {
                                RodzajModyfikacji rodzaj = zlecenieStaleWydatki.RodzajModyfikacji;
                                if (zlecenieStaleWydatki.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow)
                                {
                                    zlecenieStaleWydatki.BeginUpdate();
                                    try
                                    {

                                        zlecenieStaleWydatki.KategoriaPrzychodowNazwaGrupy = grupa.NazwaGrupy;
                                        zlecenieStaleWydatki.KategoriaPrzychodowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        zlecenieStaleWydatki.KategoriaPrzychodowKolorGrupy = grupa.Kolor;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            zlecenieStaleWydatki.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        zlecenieStaleWydatki.EndUpdate();
                                    }
                                }
                                // A standing order in the mirror income category gets the group's
                                // name and weight as its category name and weight.
                                if (zlecenieStaleWydatki.IdKategoriaPrzychodow == katPrzychodu.IdKategoriaPrzychodow)
                                {
                                    zlecenieStaleWydatki.BeginUpdate();
                                    try
                                    {

                                        zlecenieStaleWydatki.NazwaKategorii = grupa.NazwaGrupy;
                                        zlecenieStaleWydatki.WagaKategorii = grupa.Waga;

                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            zlecenieStaleWydatki.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        zlecenieStaleWydatki.EndUpdate();
                                    }
                                }
                            }
                            // The standing-income list is refreshed once, after the loop, even if
                            // no row matched either test.
                            Widok.ZleceniaStalePrzychodow.ResetBindings();
                        }

                        if (daneWydatkow.Przychody != null && daneWydatkow.Przychody.Count() > 0)
                        {
                            // The loop walks daneWydatkow.Przychody, so wydatek holds an income
                            // row here.
                            foreach (var wydatek in daneWydatkow.Przychody)
                            {
                                RodzajModyfikacji rodzaj = wydatek.RodzajModyfikacji;
                                // Example: income group 3 has mirror category 9. An income with
                                // group 3 and category 9 goes through both blocks, an income with
                                // group 3 and category 10 gets only the group fields, and one with
                                // group 4 and category 9 gets only the category fields.
                                if (wydatek.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow)
                                {
                                    wydatek.BeginUpdate();
                                    try
                                    {

                                        wydatek.KategoriaPrzychodowNazwaGrupy = grupa.NazwaGrupy;
                                        wydatek.KategoriaPrzychodowIkonaGrupyBinarnie = grupa.IkonaBinarnie;
                                        wydatek.KategoriaPrzychodowKolorGrupy = grupa.Kolor;

                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            wydatek.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        wydatek.EndUpdate();
                                    }
                                }
                                // As with expenses, this block writes four category values, more
                                // than any other income row type receives.
                                if (wydatek.IdKategoriaPrzychodow == katPrzychodu.IdKategoriaPrzychodow)
                                {
                                    wydatek.BeginUpdate();
                                    try
                                    {
                                        // The group's name, weight, colour and icon become the
                                        // category values for incomes filed under the mirror
                                        // category.
                                        wydatek.NazwaKategorii = grupa.NazwaGrupy;
                                        wydatek.WagaKategorii = grupa.Waga;
                                        wydatek.KolorKategorii = grupa.Kolor;
                                        wydatek.IkonaKategoriiBinarnie = grupa.IkonaBinarnie;
                                        if (rodzaj == RodzajModyfikacji.Dodano)
                                        {
                                            wydatek.RodzajModyfikacji = rodzaj;
                                        }
                                    }
                                    finally
                                    {
                                        wydatek.EndUpdate();
                                    }
                                }
                            }

                            // vPrzychody is refreshed once, after both blocks have run for every
                            // income in the collection.
                            Widok.vPrzychody.ResetBindings();
                        }
                    }
                }
                else if (encja is KategoriaPrzychodow)
                {
                    // A plain income category updates only the rows that carry its id.
                    KategoriaPrzychodow kPrzych = encja as KategoriaPrzychodow;
                    // The rows come from ZwrocDanePowiazaneZKategoriaPrzychodow. Like the expense
                    // category branch, this one never looks up a mirror category and never touches
                    // group fields.
                    DanePowiazaneZKategoriaPrzychodow daneWydatkow = ZwrocDanePowiazaneZKategoriaPrzychodow(kPrzych);

                    if (daneWydatkow.HistoriaZlecenStalych != null && daneWydatkow.HistoriaZlecenStalych.Count() > 0)
                    {
                        foreach (var historiaZlecenia in daneWydatkow.HistoriaZlecenStalych)
                        {
                            // This is the same Insert-marker rule as above.
                            RodzajModyfikacji rodzaj = historiaZlecenia.RodzajModyfikacji;
                            // Only rows whose IdKategoriaPrzychodow equals the edited category's
                            // id are changed. The others are only read for their marker.
                            if (historiaZlecenia.IdKategoriaPrzychodow == kPrzych.IdKategoriaPrzychodow)
                            {
                                historiaZlecenia.BeginUpdate();
                                try
                                {
                                    // The history rows take the category's own name and weight,
                                    // through the same property names as the expense history rows.
                                    historiaZlecenia.NazwaKategorii = kPrzych.NazwaKategorii;
                                    historiaZlecenia.WagaKategorii = kPrzych.Waga;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        historiaZlecenia.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    historiaZlecenia.EndUpdate();
                                }
                            }
                        }
                        // The history list is refreshed once, after every row has been visited.
                        Widok.HistoriaZlecenStalych.ResetBindings();
                    }

                    if (daneWydatkow.PlanowanePrzychody != null && daneWydatkow.PlanowanePrzychody.Count() > 0)
                    {
                        foreach (var planowaneWydatki in daneWydatkow.PlanowanePrzychody)
                        {
                            RodzajModyfikacji rodzaj = planowaneWydatki.RodzajModyfikacji;
                            // Example: renaming income category 9 updates
                            // KategoriaPrzychodowNazwaKategorii on each planned income with
                            // IdKategoriaPrzychodow 9 and leaves the rest unchanged.
                            if (planowaneWydatki.IdKategoriaPrzychodow == kPrzych.IdKategoriaPrzychodow)
                            {
                                planowaneWydatki.BeginUpdate();
                                try
                                {
                                    // Only the name is read from kPrzych for a planned income. Its
                                    // weight, colour and icon are not used for these rows.
                                    planowaneWydatki.KategoriaPrzychodowNazwaKategorii = kPrzych.NazwaKategorii;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        planowaneWydatki.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    planowaneWydatki.EndUpdate();
                                }
                            }
                        }
                        // The planned-income list is refreshed once the loop has finished.
                        Widok.vPlanowanePrzychody.ResetBindings();
                    }

                    if (daneWydatkow.ZleceniaStalePrzychodow != null && daneWydatkow.ZleceniaStalePrzychodow.Count() > 0)
                    {
                        foreach (var zlecenieStaleWydatki in daneWydatkow.ZleceniaStalePrzychodow)
                        {
                            RodzajModyfikacji rodzaj = zlecenieStaleWydatki.RodzajModyfikacji;
                            // A standing income in another category of the same group does not
                            // match and keeps its values.
                            if (zlecenieStaleWydatki.IdKategoriaPrzychodow == kPrzych.IdKategoriaPrzychodow)
                            {
                                zlecenieStaleWydatki.BeginUpdate();
                                try
                                {

                                    // Name and weight are written together between one
                                    // BeginUpdate/EndUpdate pair.
                                    zlecenieStaleWydatki.NazwaKategorii = kPrzych.NazwaKategorii;
                                    zlecenieStaleWydatki.WagaKategorii = kPrzych.Waga;

                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        zlecenieStaleWydatki.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    zlecenieStaleWydatki.EndUpdate();
                                }
                            }
                        }
                        // The standing-income list is refreshed after the loop, as long as the
                        // collection had items.
                        Widok.ZleceniaStalePrzychodow.ResetBindings();
                    }

                    if (daneWydatkow.Przychody != null && daneWydatkow.Przychody.Count() > 0)
                    {
                        foreach (var wydatek in daneWydatkow.Przychody)
                        {
                            RodzajModyfikacji rodzaj = wydatek.RodzajModyfikacji;
                            // Rows in other categories are left untouched apart from reading their
                            // marker.
                            if (wydatek.IdKategoriaPrzychodow == kPrzych.IdKategoriaPrzychodow)
                            {
                                wydatek.BeginUpdate();
                                try
                                {
                                    // Incomes take all four category values. Other income row
                                    // types take fewer.
                                    wydatek.NazwaKategorii = kPrzych.NazwaKategorii;
                                    wydatek.WagaKategorii = kPrzych.Waga;
                                    wydatek.KolorKategorii = kPrzych.Kolor;
                                    wydatek.IkonaKategoriiBinarnie = kPrzych.IkonaBinarnie;
                                    if (rodzaj == RodzajModyfikacji.Dodano)
                                    {
                                        wydatek.RodzajModyfikacji = rodzaj;
                                    }
                                }
                                finally
                                {
                                    wydatek.EndUpdate();
                                }
                            }
                        }

                        // This is the last refresh of the income category branch. It runs only
                        // when the income collection was neither null nor empty.
                        Widok.vPrzychody.ResetBindings();
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Rebuilds the category tree in the spending-limits view from the model, for the logged-in
        /// user's person group, using that user's sort setting.
        /// </summary>
        private void odswiezDrzewoKategoriWydatkowWOgraniczeniach()
        {
            // The tree is rebuilt only when the limits view exists. Otherwise nothing happens.
            if (Widok.OgraniczeniaWydatkow != null) Widok.OgraniczeniaWydatkow.OdswiezDrzewoKategorii(_model.PobierzGrupyKatWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob),
                                               _model.PobierzWszystkieKategorieWydatkowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob), _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);
        }
    }
}
