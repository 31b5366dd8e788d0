/*
 * Checks through the real "remove expense place" dialog that clicking the already checked "delete
 * data" option a second time leaves it checked, and that OK then removes both the place and its
 * expense from the data file.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// W oknie Usuń miejsce wydatku zaznaczona opcja (grupa radiowa, RadioGroupIndex) kliknięta jeszcze raz zostaje
    /// zaznaczona, jak w DevExpress; Usuń robi z wydatkiem miejsca to, co ona każe.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void ZaznaczonaOpcjaKliknietaJeszczeRazZostajeZaznaczona()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            var lidl = new MiejsceWydatku { Nazwa = "Lidl", IdGrupaOsob = Grupa.IdGrupaOsob, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertMiejsceWydatku(lidl);
            // An expense of 45.50 tied to the place gives the chosen option data to delete. The
            // assertions at the end expect it to be gone together with the place.
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdMiejsceWydatku = lidl.IdMiejsceWydatku, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = portfel.IdWaluta, Kwota = 45.50m, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
                zOknem<FormUsunMiejsceWydatku>(() => menuWiersza(okno, "Miejsca wydatków", "Lidl", "Usuń miejsce wydatku").Items.Cast<ToolStripItem>().Single(i => i.Text == "Usuń miejsce wydatku").PerformClick(), dialog =>
                {
                    // "usuń" kliknięte myszą dwa razy: zaznaczone, potem kliknięte zaznaczone
                    var usunDane = pole<CheckEdit>(dialog, "checkEditUsunDane");
                    // The CheckEdit's inner CheckBox is clicked, so real mouse input drives the
                    // change instead of setting Checked directly. Single fails the test if there
                    // is not exactly one.
                    var kratka = wszystkie(usunDane).OfType<CheckBox>().Single();
                    for (int i = 0; i < 2; i++)
                    {
                        // x = 8 targets the glyph at the left edge, at half the height. Pass 0
                        // checks the option, and pass 1 clicks it while it is already checked.
                        kliknijMysza(kratka, new Point(8, kratka.Height / 2));
                        Application.DoEvents();
                    }
                    Assert.True(usunDane.Checked);
                    // The related-links option must stay off. Only one option of the group may be
                    // selected.
                    Assert.False(pole<CheckEdit>(dialog, "checkEditUsunPowiazania").Checked);
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
            // The file is read after the dialog closes. Neither the expense nor the place may
            // remain.
            Assert.Empty(ZPliku(b => b.PobierzvWydatki()));
            Assert.Empty(ZPliku(b => b.PobierzMiejscaWydatkow()));
        }
    }
}
