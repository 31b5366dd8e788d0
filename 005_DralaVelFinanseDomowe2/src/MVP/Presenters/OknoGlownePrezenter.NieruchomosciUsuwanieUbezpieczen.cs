/*
 * Removes a set of property insurance entries from the view's bound list in two passes. The first
 * pass marks each matching list item for deletion. Then ZapiszDane runs. The second pass removes
 * the items from the list and, if requested, deletes their attachments. List-change notifications
 * are switched off for the whole operation and restored in finally, followed by one binding reset.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        /// <summary>Oznacza ubezpieczenia nieruchomości jako usunięte, zapisuje dane i usuwa je z kolekcji</summary>
        /// <param name="ubezpieczeniaNieruchomosciDoUsuniecia">Ubezpieczenia do usunięcia</param>
        /// <param name="usunZalaczniki">Czy usunąć także załączniki ubezpieczeń</param>
        private void usunKolekcjeUbezpieczenNieruchomosci(IEnumerable<vNieruchomoscUbezpieczenie> ubezpieczeniaNieruchomosciDoUsuniecia, Boolean usunZalaczniki)
        {
            // A null argument does nothing, while an empty one still saves and resets the
            // bindings.
            if (ubezpieczeniaNieruchomosciDoUsuniecia != null)
            {
                // The previous flag is kept so finally restores it instead of forcing it on.
                var rle = Widok.NieruchomosciUbezpieczenia.RaiseListChangedEvents;

                Widok.NieruchomosciUbezpieczenia.RaiseListChangedEvents = false;

                try
                {
                    // oznacz ubezpieczenia nieruchomości jako usunięte
                    foreach (var nieruchomoscUbezpieczenie in ubezpieczeniaNieruchomosciDoUsuniecia)
                    {
                        var nieruchomoscUbezpieczenieDoUsuniecia =
                            Widok.NieruchomosciUbezpieczenia
                                .FirstOrDefault(w => w.IdUbezpieczenie == nieruchomoscUbezpieczenie.IdUbezpieczenie);

                        if (nieruchomoscUbezpieczenieDoUsuniecia != null)
                        {
                            // An item still marked Dodano was never saved, so it returns to
                            // BezZmian rather than becoming Usunieto.
                            if (nieruchomoscUbezpieczenieDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                nieruchomoscUbezpieczenieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                nieruchomoscUbezpieczenieDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }

                    }

                    // Saving runs while the marked items are still in the list, before the second
                    // pass removes them.
                    ZapiszDane();

                    using (var zalaczniki = new ZarzadzanieZalacznikami(Widok))
                    {
                        foreach (var nieruchomoscUbezpieczenie in ubezpieczeniaNieruchomosciDoUsuniecia)
                        {
                            var nieruchomoscUbezpieczenieDoUsuniecia =
                                Widok.NieruchomosciUbezpieczenia
                                    .FirstOrDefault(w => w.IdUbezpieczenie == nieruchomoscUbezpieczenie.IdUbezpieczenie);

                            // usuń ubezpieczenie z kolekcji
                            if (nieruchomoscUbezpieczenieDoUsuniecia != null)
                                Widok.NieruchomosciUbezpieczenia.Remove(nieruchomoscUbezpieczenieDoUsuniecia);

                            // This uses the argument item rather than the list match, so
                            // attachments are removed even when no list item matched.
                            if (usunZalaczniki)
                                zalaczniki.UsunZalacznik(nieruchomoscUbezpieczenie);
                        }
                    }
                }
                finally
                {
                    Widok.NieruchomosciUbezpieczenia.RaiseListChangedEvents = rle;
                    // One reset refreshes bound controls for all removals at once, and it also
                    // runs if saving throws.
                    Widok.NieruchomosciUbezpieczenia.ResetBindings();
                }
            }
        }
    }
}
