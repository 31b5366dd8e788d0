/*
 * Runs the main window's savings, debt, receivable, deposit and deposit-schedule operations end to
 * end. Each test fills a dialog in code, requires ZatwierdzOkno to return null, and then hands the
 * dialog to PrezenterGlowny. The constructor seeds Portfel (1000, cash, default) and Konto (2000,
 * bank account), so every lookup by name starts from those two entries. Results are checked
 * through WidokGlowny, the main view's in-memory lists, and through ZPliku, which reads the data
 * file back. Where both are checked, the view and the saved data must agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Oszczednosci
{
    /// <summary>
    /// Operacje oszczędności, długów, wierzytelności i lokat dołączone do okna głównego: okna, które otwiera
    /// okno główne, oddają wynik prezenterowi okna głównego nad plikiem danych z portfelem (1000) i kontem (2000).
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class PolaczoneOperacjeOszczednosciTests : PlikDanychZOknemGlownym
    {
        public PolaczoneOperacjeOszczednosciTests()
        {
            // The seed is written to the file before the main window is opened, so the window
            // starts with Portfel and Konto already present.
            Baza.ZapiszOszczednosci(new[] { nowa("Portfel", 1000m, TypZasobuFinansowego.Gotowka, true), nowa("Konto", 2000m, TypZasobuFinansowego.KontoBankowe, false) });
            OtworzOknoGlowne();
        }

        /// <summary>
        /// Builds an active entry that can be paid from, in the user's group and currency. Its
        /// starting balance goes into KolumnaFloat1. It is dated ten days back, earlier than any
        /// operation a test adds now, so the seeded balance sorts first in a history ordered by
        /// DataDodania.
        /// </summary>
        private Oszczednosc nowa(string nazwa, decimal kwota, TypZasobuFinansowego typ, bool domyslna) => new Oszczednosc
        {
            Nazwa = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now.AddDays(-10), KolumnaFloat1 = kwota,
            TypZasobuFinansowego = typ, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = domyslna, Aktywna = true,
            GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano
        };

        /// <summary>
        /// Looks an entry up by name in the main view's list. Single throws if the name is missing
        /// or appears twice, so names within one test must be unique.
        /// </summary>
        private vOszczednosc oszczednosc(string nazwa) => WidokGlowny.Oszczednosci.Single(o => o.Nazwa == nazwa);

        /// <summary>
        /// The same lookup against the data read back through ZPliku, used to check what was saved
        /// rather than what the view shows.
        /// </summary>
        private vOszczednosc zPliku(string nazwa) => ZPliku(b => b.PobierzvOszczednosci()).Single(o => o.Nazwa == nazwa);

        /// <summary>
        /// Transfers kwota from entry z to entry na through the transfer dialog and the presenter.
        /// The target is taken from the dialog's own DostepneOszczednosciNa, so na must be one the
        /// dialog offers. StanyOszczednosciIDluguPoDwochOperacjach relies on a debt being offered
        /// there.
        /// </summary>
        private void przelej(string z, string na, decimal kwota)
        {
            using (var okno = new FormPrzelewPieniedzy(Baza, WidokGlowny.Oszczednosci, Uzytkownik, OszczednosAlboDlug.Oszczednosc, oszczednosc(z), WidokGlowny.HistoriaPrzelewowOszczednosci))
            {
                okno.OszczednoscNa = okno.DostepneOszczednosciNa.Single(o => o.Nazwa == na);
                okno.Kwota = kwota;
                // A non-null result from ZatwierdzOkno fails the test before the presenter is
                // called.
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.PrzelejPieniadzeMiedzyOszczednosciami(okno);
            }
        }

        /// <summary>
        /// Adds a deposit funded from Portfel, so every deposit made by this helper draws on the
        /// same entry.
        /// </summary>
        private void dodajLokate(string nazwa, decimal kwota)
        {
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.Nazwa = nazwa;
                okno.Kwota = kwota;
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajLokate(okno);
            }
        }

        /// <summary>
        /// Adds a deposit schedule for a bank. The interest rate is set on the control named
        /// calcEditOprocentowanie, searched for through the whole control tree. Single requires
        /// exactly one such control.
        /// </summary>
        private void dodajHarmonogram(string nazwa, string bank)
        {
            using (var okno = new FormDodajEdytujHarmonogramLokaty(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = nazwa;
                okno.Bank = bank;
                ((DevExpress.XtraEditors.CalcEdit)okno.Controls.Find("calcEditOprocentowanie", true).Single()).EditValue = 5m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajHarmonogramLokaty(okno);
            }
        }

        [Fact]
        public void MenuOknaGlownegoMiesciSieWDomyslnymRozmiarze()
        {
            // The module manager is swapped for a fresh one and the original is put back in
            // finally, so later tests keep the program-wide settings they started with.
            var ustawienia = BeltaNix.FinanseDomowe2.Program.Ustawienia;
            var moduly = ustawienia.ManagerModulow;
            ustawienia.ManagerModulow = new BeltaNix.FinanseDomowe2.ManagerModulow(BeltaNix.FinanseDomowe2.Program.WersjaProgramu, Uzytkownik);
            try
            {
                // The menu must fit in a 600×400 window. Show and DoEvents let the menu lay out
                // before its item bounds are read.
                using (var okno = new FormGlowny(Baza, Uzytkownik) { Size = new System.Drawing.Size(600, 400) })
                {
                    okno.Show();
                    Application.DoEvents();
                    var menu = okno.MainMenuStrip;
                    // Every top-level menu item must sit on the main strip, not in overflow, and
                    // end inside the strip's display rectangle. The item's text names the one that
                    // fails.
                    Assert.All(menu.Items.OfType<ToolStripMenuItem>(), m => Assert.True(m.Placement == ToolStripItemPlacement.Main && m.Bounds.Right <= menu.DisplayRectangle.Right, m.Text));
                }
            }
            finally
            {
                ustawienia.ManagerModulow = moduly;
            }
        }

        [Fact]
        public void DodajGotowkeWlaczaDodajPoPodaniuNazwy()
        {
            // The OK button is found by name in the control tree. It starts disabled and must
            // become enabled once a name and an initial amount are set.
            using (var okno = new FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                var dodaj = okno.Controls.Find("btn_OK", true).Single();
                Assert.False(dodaj.Enabled);
                okno.Nazwa = "Skarbonka";
                okno.KwotaPoczatkowa = 300m;
                Assert.True(dodaj.Enabled);
            }
        }

        [Fact]
        public void SubkontaGotowkiIKontaDodanePrzezOknaSubkont()
        {
            // Sub-accounts go through each dialog's sub-account mode, with the parent taken from
            // the main view. Cash and bank sub-accounts use different presenter methods, and the
            // bank one also takes the user's person id.
            using (var okno = new FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna.DodawanieSubkonta, Baza, Uzytkownik) { OszczednoscNadrzedna = oszczednosc("Portfel") })
            {
                okno.Nazwa = "Na wakacje";
                okno.KwotaPoczatkowa = 100m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajSubkontoDlaGotowki(okno);
            }
            using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.DodawanieSubkonta, Baza, Uzytkownik) { OszczednoscNadrzedna = oszczednosc("Konto") })
            {
                okno.Nazwa = "Oszczędnościowe";
                okno.KwotaPoczatkowa = 700m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajSubkontoDlaKontaBankowego(okno, Uzytkownik.IdOsoba);
            }
            // The saved data, not the view, must link each new entry to its parent.
            Assert.Equal(zPliku("Portfel").IdOszczednosc, zPliku("Na wakacje").IdOszczednoscNadrzedna);
            Assert.Equal(zPliku("Konto").IdOszczednosc, zPliku("Oszczędnościowe").IdOszczednoscNadrzedna);
        }

        [Fact]
        public void OszczednoscZamienionaNaSubkontoIZPowrotemOrazNaKontoBankowe()
        {
            // The conversions reach the file only through ZapiszDane. Because the checks read the
            // file, each group of changes is followed by a save.
            PrezenterGlowny.KonwertujOszczednoscNaSubkonto(oszczednosc("Portfel"), oszczednosc("Konto"));
            PrezenterGlowny.ZapiszDane();
            Assert.Equal(zPliku("Konto").IdOszczednosc, zPliku("Portfel").IdOszczednoscNadrzedna);

            // Turning Portfel back into a top-level entry and changing its type are saved
            // together, and both changes must show in the file.
            PrezenterGlowny.KonwertujOszczednoscNaNieSubkonto(oszczednosc("Portfel"));
            PrezenterGlowny.KonwertujOszczednoscNaInnyTyp(oszczednosc("Portfel"), TypZasobuFinansowego.KontoBankowe);
            PrezenterGlowny.ZapiszDane();
            Assert.Null(zPliku("Portfel").IdOszczednoscNadrzedna);
            Assert.Equal(TypZasobuFinansowego.KontoBankowe, zPliku("Portfel").TypZasobuFinansowego);
        }

        [Fact]
        public void DomyslnaOszczednoscPodanaPierwszaWNowymWydatku()
        {
            // Setting Konto as default must clear the flag on Portfel, leaving exactly one default
            // in the file. A new expense dialog opened on the main view must then preselect Konto.
            PrezenterGlowny.UstawDomyslnaOszczednosc(oszczednosc("Konto"));
            Assert.Equal(new[] { "Konto" }, ZPliku(b => b.PobierzvOszczednosci()).Where(o => o.Domyslna).Select(o => o.Nazwa));
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, Baza, (DralaVel.FinanseDomowe2.Interfejsy.IDaneDoDodawaniaEdycjiWydatku)WidokGlowny))
                Assert.Equal("Konto", okno.Oszczednosc?.Nazwa);
        }

        [Fact]
        public void UsuniecieJedynejSplatyPrzywracaStatusDoOddania()
        {
            // Lends 200 from the first available entry, records a partial return of 80 that is not
            // a return in full, then deletes that only repayment.
            using (var okno = new FormDodajEdytujWierzytelnosc(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.KomuPozyczono = "Adam";
                okno.KwotaPozyczona = 200m;
                okno.Oszczednosc = okno.DostepneOszczednosci.First();
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajWierzytelnosc(okno);
            }
            using (var okno = new FormZwrotWierzytelnosci(Baza, WidokGlowny.Oszczednosci, Uzytkownik, WidokGlowny.Wierzytelnosci.Single()))
            {
                okno.KwotaZwrocona = 80m;
                okno.OddanaWCalosci = false;
                okno.Oszczednosc = okno.DostepneOszczednosci.First();
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.ZmienStatusWierzytelnosci(okno);
            }
            var splata = WidokGlowny.WierzytelnosciHistoriaSplat.Single();
            // The deletion dialog gets the data linked to this repayment from the presenter. No
            // ZatwierdzOkno call comes before the presenter here.
            using (var okno = new FormUsunZwrotWierzytelnosci(PrezenterGlowny.ZwrocDanePowiazaneZWierzytelnoscaHistoriaSplaty(splata), splata))
                PrezenterGlowny.UsunZwrotWierzytelnosciWierzytelnosc(okno);
            // With its only repayment gone, the receivable must be back to DoOddania both in the
            // saved data and in the main view.
            Assert.Equal(StatusWierzytelnosci.DoOddania, ZPliku(b => b.PobierzvWierzytelnosci()).Single().Status);
            Assert.Equal(StatusWierzytelnosci.DoOddania, WidokGlowny.Wierzytelnosci.Single().Status);
        }

        [Fact]
        public void EdycjaKorektyZmieniaSaldo()
        {
            // A correction of Portfel from 1000 to 1200 is added and then edited down to 900. The
            // OK button must stay enabled in edit mode.
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, oszczednosc("Portfel"), WidokGlowny.Oszczednosci))
            {
                okno.Kwota = 1200m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajKorekteOszczednosci(okno);
            }
            var korekta = WidokGlowny.KorektyOszczednosci.Single();
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Edycja, Baza, Uzytkownik, oszczednosc("Portfel"), WidokGlowny.Oszczednosci, korekta))
            {
                okno.Kwota = 900m;
                Assert.True(okno.Controls.Find("btn_OK", true).Single().Enabled);
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.EdytujKorekteOszczednosci(korekta, okno);
            }
            // The stored size is the difference from the balance before any correction: 900 − 1000
            // = −100. Portfel's current balance in the view must be 900.
            Assert.Equal(-100m, ZPliku(b => b.PobierzvKorektyOszczednosci()).Single().WielkoscKorekty);
            Assert.Equal(900m, oszczednosc("Portfel").KwotaAktualna);
        }

        [Fact]
        public void EdycjaKorektyPrzerwanaPrzyKopiowaniuNieZapisujePolowyZmian()
        {
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, oszczednosc("Portfel"), WidokGlowny.Oszczednosci))
            {
                okno.Kwota = 1200m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajKorekteOszczednosci(okno);
            }
            var korekta = WidokGlowny.KorektyOszczednosci.Single();
            // Editing with no entry selected makes the presenter throw. Afterwards the file must
            // still hold the one correction, still tied to Portfel, so nothing from the failed
            // edit was written.
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Edycja, Baza, Uzytkownik, oszczednosc("Portfel"), WidokGlowny.Oszczednosci, korekta))
            {
                // Bez oszczędności kopiowanie z okna rzuca po przepisaniu IdOszczednosc (-1).
                okno.Oszczednosc = null;
                Assert.Throws<NullReferenceException>(() => PrezenterGlowny.EdytujKorekteOszczednosci(korekta, okno));
            }
            Assert.Equal(new[] { oszczednosc("Portfel").IdOszczednosc }, ZPliku(b => b.PobierzvKorektyOszczednosci()).Select(k => k.IdOszczednosc));
        }

        [Fact]
        public void StanyOszczednosciIDluguPoDwochOperacjach()
        {
            // Adds a debt of 1000 named Pożyczka, then transfers 100 and 250 from Portfel to it.
            using (var okno = new FormDodajEdytujDlug(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.vDlugi, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.Nazwa = "Pożyczka";
                okno.KwotaCalegoDlugu = 1000m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajDlug(okno, Uzytkownik.IdGrupaOsob);
            }
            przelej("Portfel", "Pożyczka", 100m);
            przelej("Portfel", "Pożyczka", 250m);

            var portfel = oszczednosc("Portfel");
            // Ordered by DataDodania, Portfel's history starts at the seeded 1000 and goes 1000 →
            // 900 → 650. The debt's history shows the same figures, since its 1000 is reduced by
            // the same two payments.
            using (var okno = new FormStanyJednejOszczednosci(Baza, Uzytkownik, portfel, PrezenterGlowny.PobierzStanyOszczednosci(portfel)))
                Assert.Equal(new[] { 1000m, 900m, 650m }, okno.StanyOszczednosci.OrderBy(s => s.DataDodania).Select(s => s.SaldoPoOperacji));
            var dlug = WidokGlowny.vDlugi.Single();
            using (var okno = new FormStanyJednegoDlugu(Baza, Uzytkownik, dlug, PrezenterGlowny.PobierzStanyDlugu(dlug)))
                Assert.Equal(new[] { 1000m, 900m, 650m }, okno.StanyDlugu.OrderBy(s => s.DataDodania).Select(s => s.SaldoPoOperacji));
        }

        [Fact]
        public void LokataAktywowanaIDwieUsunieteNaraz()
        {
            dodajLokate("A", 100m);
            dodajLokate("B", 150m);
            // Deposit A is deactivated directly on the view row and saved, then reactivated
            // through the presenter and saved again. The file must then show every deposit active.
            var a = WidokGlowny.Lokaty.Single(l => l.Nazwa == "A");
            a.Aktywna = false;
            PrezenterGlowny.ZapiszDane();
            PrezenterGlowny.AktywujLokate(a);
            PrezenterGlowny.ZapiszDane();
            Assert.All(ZPliku(b => b.PobierzLokaty()), l => Assert.True(l.Aktywna));

            // Both deposits are passed to one deletion dialog, so a single presenter call must
            // remove all of them from the file and from the view.
            using (var okno = new FormUsunLokaty(PrezenterGlowny.ZwrocDanePowiazaneZeWszystkimiLokatami(), WidokGlowny.Lokaty.ToList()))
            {
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.UsunLokaty(okno);
            }
            Assert.Empty(ZPliku(b => b.PobierzLokaty()));
            Assert.Empty(WidokGlowny.Lokaty);
        }

        [Fact]
        public void HarmonogramUsunietyAPotemHarmonogramyBanku()
        {
            // Two schedules are added for one bank and one for another. Deleting the other bank's
            // single schedule must leave exactly the two rows of the first bank.
            dodajHarmonogram("Roczna", "PKO");
            dodajHarmonogram("Półroczna", "PKO");
            dodajHarmonogram("Konto", "ING");
            var ing = WidokGlowny.HarmonogramyLokat.Single(h => h.Bank == "ING");
            using (var okno = new FormUsunHarmonogramLokaty(PrezenterGlowny.ZwrocDanePowiazaneZHarmonogramemLokaty(ing), ing))
            {
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.UsunHarmonogramLokaty(okno);
            }
            Assert.Equal(new[] { "PKO", "PKO" }, ZPliku(b => b.PobierzHarmonogramyLokat()).Select(h => h.Bank));

            // The bank-wide deletion gathers every remaining schedule of that bank through
            // ZwrocDanePowiazaneZHarmonogramamiLokatDlaBanku and removes them in one step, leaving
            // no schedules in the file.
            var dane = PrezenterGlowny.ZwrocDanePowiazaneZHarmonogramamiLokatDlaBanku("PKO");
            using (var okno = new FormUsunHarmonogramyLokat(dane, dane.Harmonogramy.ToList()))
            {
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.UsunHarmonogramyLokat(okno);
            }
            Assert.Empty(ZPliku(b => b.PobierzHarmonogramyLokat()));
        }
    }
}
