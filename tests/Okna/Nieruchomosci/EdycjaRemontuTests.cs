/*
 * Edits a property renovation and checks that the change reaches the data file. A property is
 * added through the presenter and two renovations are inserted straight into the file. The main
 * window is reloaded, and the edit window changes one description, with the module manager swapped
 * for the duration and restored afterwards.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Nieruchomosci
{
    /// <summary>
    /// Remont nieruchomości zmieniony w oknie edycji (otwieranym przez okno główne z zakładki) trafia do pliku danych.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class EdycjaRemontuTests : PlikDanychZOknemGlownym
    {
        [Fact]
        public void RemontZmienionyWOknieEdycjiJestZapisany()
        {
            OtworzOknoGlowne();
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = "Dom";
                // The property is added through the main presenter, so the main view's
                // Nieruchomosci list holds it.
                PrezenterGlowny.DodajNieruchomosc(okno);
            }
            // Both renovations go straight into the data file, bypassing the main window, so the
            // window must be reopened to see them.
            foreach (var opis in new[] { "Malowanie", "Wymiana okien" })
                Baza.InsertNieruchomoscRemont(new NieruchomoscRemont { IdNieruchomosc = WidokGlowny.Nieruchomosci.Single().IdNieruchomosc, IdOsoba = Uzytkownik.IdOsoba,
                    OpisRemontu = opis, RemontZakonczony = true, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            // okno główne otwarte od nowa wczytuje remonty z pliku
            OtworzOknoGlowne();

            var nieruchomosc = WidokGlowny.Nieruchomosci.Single();
            var remont = WidokGlowny.NieruchomosciRemonty.Single(r => r.OpisRemontu == "Malowanie");
            // okno czyta moduły programu (jak po zalogowaniu)
            var ustawienia = BeltaNix.FinanseDomowe2.Program.Ustawienia;
            // The previous manager is kept so the finally block can restore it for the other tests
            // sharing this collection.
            var dawnyManager = ustawienia.ManagerModulow;
            ustawienia.ManagerModulow = new BeltaNix.FinanseDomowe2.ManagerModulow(WersjaProgramu.Demo, Uzytkownik);
            try
            {
                using (var zalaczniki = new ZarzadzanieZalacznikami(WidokGlowny))
                using (var okno = new FormDodajEdytujNieruchomoscRemont(TrybPracyOkna.Edycja, Baza, Uzytkownik, nieruchomosc, WidokGlowny.vWydatki, zalaczniki, remont))
                {
                    // The window starts with the stored description, which shows it was filled
                    // from the passed renovation.
                    Assert.Equal("Malowanie", okno.OpisRemontu);
                    okno.OpisRemontu = "Malowanie ścian";
                    // A null check result means the edited window is valid.
                    Assert.Null(SprawdzenieOkna(okno));
                    PrezenterGlowny.EdytujNieruchomoscRemont(remont, okno);
                }
            }
            finally
            {
                // The temporary manager is disposed before the previous one is put back, even when
                // the edit fails.
                ustawienia.ManagerModulow.Dispose();
                ustawienia.ManagerModulow = dawnyManager;
            }

            // The edited renovation has its new text and the other is unchanged. Ordering by text
            // gives M before W.
            Assert.Equal(new[] { "Malowanie ścian", "Wymiana okien" }, ZPliku(b => b.PobierzvNieruchomoscRemonty()).Select(r => r.OpisRemontu).OrderBy(o => o));
        }
    }
}
