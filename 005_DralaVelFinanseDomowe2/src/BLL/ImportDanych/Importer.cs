/*
 * Wraps one Import instance, chosen by data source, and gives callers two ordered step lists. The
 * constructor gets the Import from ImportFactory, builds KrokiOdczytuDanych by pairing each read
 * step with a lambda that calls the matching Import method, and then removes the steps the Import
 * reports as skipped. Importuj runs a separate list, the write steps returned by the Import, and
 * never runs the read steps itself. Dispose releases the Import and empties the read list.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych

{
    public class Importer : IDisposable
    {
        public Import Imp { get; private set; }

        /// <summary>
        /// Kroki odczytu danych i następująca po nich akcja
        /// </summary>
        public List<KeyValuePair<KrokOdczytuDanych, Action>> KrokiOdczytuDanych { get; private set; }

        /// <summary>
        /// Both helpers run after Imp is assigned. usunKrokiPomijane needs the list built by
        /// ustalKolejnoscKrokow and asks Imp which steps to drop.
        /// </summary>
        public Importer(DAL.BazaDanych.BazaDanych bazaDocelowa, ZrodloImportowanychDanych zrodloImportowanychDanych, OpcjeImportuDanych opcjeImportu)
        {
            Imp = ImportFactory.Inicjuj(
                bazaDocelowa: bazaDocelowa,
                zrodloImportowanychDanych: zrodloImportowanychDanych,
                opcjeImportu: opcjeImportu);

            //ustalanie kolejności kroków odczytu danych
            this.ustalKolejnoscKrokow(opcjeImportu);
            //usuwanie pominiętych kroków
            this.usunKrokiPomijane();
        }

        /// <summary>
        /// Steps are added in the order that callers walking the list invoke them: connection
        /// first, then currencies, people groups and people, the category and place lists, savings
        /// and the later records, with the post-read action last. The lambdas read the Imp property
        /// when they are invoked, not when they are added. They also capture opcjeImportu for the
        /// first and last steps.
        /// </summary>
        private void ustalKolejnoscKrokow(OpcjeImportuDanych opcjeImportu)
        {
            KrokiOdczytuDanych = new List<KeyValuePair<KrokOdczytuDanych, Action>>();

            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.PoloczenieZeZrodlemDanych, () => Imp.PolaczZeZrodlemDanych(opcjeImportu)));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytWalut, () => Imp.PoberzWaluty()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytGrupOsob, () => Imp.PobierzGrupyOsob()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytOsob, () => Imp.PobierzOsoby()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytKategoriiWydatkow, () => Imp.PobierzKategorieWydatkow()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytKategoriiPrzychodow, () => Imp.PobierzKategoriePrzychodow()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytMiejscWydatkow, () => Imp.PobierzMiejscaWydatkow()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytMiejscPrzychodow, () => Imp.PobierzMiejscaPrzychodow()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytOszczednosci, () => Imp.PobierzOszczednosci()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytDlugow, () => Imp.PobierzDlugi()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytHarmonogramowLokat, () => Imp.PobierzHarmonogramyLokat()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytLokat, () => Imp.PobierzLokaty()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytZlecenStalych, () => Imp.PobierzZleceniaStale()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytPlanowanychPlatnosci, () => Imp.PobierzPlanowanePlatnosci()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytWydatkow, () => Imp.PobierzWydatki()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytPrzychodow, () => Imp.PobierzPrzychody()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytHistoriiZlecenStalych, () => Imp.PobierzHistorieZlecenStalych()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytHistoriiPrzelewow, () => Imp.PobierzHistoriePrzelewow()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytOgraniczen, () => Imp.PobierzOgraniczenia()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.OdczytWierzytelnosci, () => Imp.PobierzWierzytelnosci()));
            KrokiOdczytuDanych.Add(new KeyValuePair<KrokOdczytuDanych, Action>(KrokOdczytuDanych.AkcjaWykonywanaPoOdczycieDanych, () => Imp.WykonajPoPobraniuDanych(opcjeImportu)));
        }

        private void usunKrokiPomijane()
        {
            // Without an Import, every read step stays in the list.
            if (Imp != null && KrokiOdczytuDanych != null)
            {
                Imp.ZwrocKrokiOdczytuDanychDoPominiecia().ForEach(krok =>
                {
                    // Only the first pair with this key is found. If none exists, FirstOrDefault
                    // yields a default pair that equals no entry, so Remove does nothing. A step
                    // listed twice for skipping is therefore removed once.
                    var krokDoPominiecia = KrokiOdczytuDanych.FirstOrDefault(f => f.Key == krok);

                    KrokiOdczytuDanych.Remove(krokDoPominiecia);
                });
            }
        }

        /// <summary>
        /// Both properties are nulled after release, so a second call skips both blocks.
        /// </summary>
        public void Dispose()
        {
            if (this.Imp != null)
            {
                Imp.Dispose();
                Imp = null;
            }

            if (this.KrokiOdczytuDanych != null)
            {
                KrokiOdczytuDanych.Clear();
                KrokiOdczytuDanych = null;
            }
        }

        /// <summary>
        /// Returns true only when the Import supplied at least one write step, after invoking each
        /// step in list order. An exception from a step propagates, and the steps before it have
        /// already run. A null or empty list returns false without doing anything.
        /// </summary>
        public bool Importuj()
        {
            var kroki = Imp.ZwrocKrokiZapisuDoBazyDanych();
            if (kroki != null && kroki.Count > 0)
            {
                foreach (var krok in kroki)
                {
                    krok.Value.Invoke();
                }
                return true;
            }
            return false;
        }
    }
}
