using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using BeltaNix.FinanseDomowe2.Properties;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Kontrolki
{
    /// <summary>
    /// Okna programu na kontrolkach zastępczych DevExpress: błędy spotkane w użyciu (issue 21).
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class KontrolkiWUzyciuTests : PlikDanychZOknemGlownym
    {
        private static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void ImportHistoriiRachunkuOtwartyDrugiRazZaznaczaOstatniBank()
        {
            OtworzOknoGlowne();
            // pierwszy import zapamiętał bank; drugi kreator w tym samym uruchomieniu zaznacza go już w konstruktorze
            Settings.Default.FormImportDanych_OstatnioUzytyBank = (int)ZrodloImportowanychDanych.HistoriaRachunkuBankowego_mBank;
            var import = new ImportHistoriaRachunkuBankowego(Baza, WidokGlowny);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                Application.DoEvents();
                var widok = pole<DevExpress.XtraGrid.Views.Grid.GridView>(import, "gridViewBanki");
                Assert.Equal(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_mBank,
                    ((DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank)widok.GetFocusedRow()).ZrodloImportowanychDanych);
                okno.Close();
            }
        }

        [Fact]
        public void DokumentZapisanyZDwomaWpisanymiZnacznikami()
        {
            OtworzOknoGlowne();
            var osoba = WidokGlowny.Osoby.Single();
            using (var zalaczniki = new ZarzadzanieZalacznikami(WidokGlowny))
            using (var okno = new FormDodajDokument(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, zalaczniki, osoba))
            {
                okno.Show();
                okno.Nazwa = "Umowa najmu";
                // wpisanie znaczników: każdy jest sprawdzany przez okno (powtórzony odrzucony)
                pole<TokenEdit>(okno, "tagiTokenEdit").InnerControl.Text = "dom, najem, dom";
                PrezenterGlowny.DodajDokument(okno, Grupa.IdGrupaOsob);
                okno.Close();
            }
            Assert.Equal("dom, najem", ZPliku(b => b.PobierzDokumenty()).Single().Tagi);
        }
    }
}
